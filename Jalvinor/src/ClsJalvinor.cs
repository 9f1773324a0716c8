/*
 * Holds the state of one metering device and supplies two small helpers for the user interface.
 * ClsJalvinor has no methods of its own: its public fields and fixed-size arrays are all allocated
 * by field initializers, so callers fill and read them by index. Clsbool wraps one bool and raises
 * an event on every assignment. CornerCell is a FarPoint Spread cell type that draws a fixed label
 * in place of the cell's own value.
 */
using System;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvinor
{
    /// <summary>
    /// Wraps a bool so listeners are notified through ValueChanged each time StrValue is assigned.
    /// </summary>
    class Clsbool
    {
        #region ---
        private bool strValue;

        /// <summary>
        /// Raised from the StrValue setter on every assignment, even when the new value equals the
        /// old one.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// A plain field that is separate from StrValue: changing it raises no event, and assigning
        /// StrValue does not change it.
        /// </summary>
        public bool LedOn = false;

        public Clsbool()
        {
        }

        public bool StrValue
        {
            get
            {
                return this.strValue;
            }

            // Stores the value before raising the event, so a handler that reads StrValue sees the
            // new value and not the old one.
            set
            {
                this.strValue = value;
                this.OnValueChange();
            }
        }

        private void OnValueChange()
        {
            if (ValueChanged != null)
            {
                // The event arguments are passed as null, so handlers must not dereference their
                // EventArgs parameter.
                ValueChanged(this, null);
            }
        }
        #endregion
    }

    
   
    // 最新DSP数据结构
    public class ClsJalvinor
    {
        /// <summary>
        /// Scalar fields start at zero, and string fields start as null until they are assigned.
        /// </summary>
        public float F1;
        public float Es;
        public int WifiStatus;
        public int GprsSignal;
        public float Deviation_F;
        public decimal VCDC;
        public decimal PGVPercent;
        public decimal PGFPercent;
        public int APorDO;
        public int ConnectionMode;
        public int F;
        public int I_inModel;
        public int TransformerModel;
        public int U_Two;
        public int I_Two;
        public int In_Two;
        public long U_One;
        public long I_One;
        public long In_One;
        public int SaveInterval;
        public int DI_TimeDelay;
        public long Impulse;
        public int DST;
        public int DSTZone;
        public int RateType;
        public int WiFi_Type;
        public int WiFi_EncryptionMode;
        public string WiFi_SSID_Str;
        public int WiFi_WEP_PW_Length;
        public int WiFi_I01;
        public string WiFi_WEP_PW_Str;
        public string WiFi_WAP_PW_Str;
        public string WiFi_Version;
        public int GPRS_DHCP;
        public int GPRS_ConnectMode;
        public int GPRS_Port;
        public string GPRS_DomainName;
        public string GPRS_ServiceCenter;
        public string GPRS_AdminPW;
        public string GPRS_LocalNumber;
        public string GPRS_DeviceID;
        public string GPRS_CompanyName;
        public string GPRS_UserCode;
        public string GPRS_ANP;
        public string GPRS_APN_UserName;
        public string GPRS_APN_UserCode;
        public string GPRS_HertTime;
        public string GPRS_Password;
        public int GPRS_Language;
        public int MBUS_Version;
        public int MBUS_Medium;
        public int MBUS_BaudRate;
        public int MBUS_Address;
        public long BACNet_ID;
        public int BACNet_BaudRate;
        public int BACNet_Address;
        public int BACNet_Node;

        /// <summary>
        /// 实时数据部分
        /// </summary>
        public float[,] U1 = new float[2, 3];               // 0x3010~0x3015：三相三线电压1(2个额定电压等级) 
        public float[] I1 = new float[4];                   // 0x3016~0x3019：A-C 相电流1 + Intn 电流1
        public float[] P1 = new float[4];                  // 0x301A~0x301D：x1, y2, z1, j1
        public float[] Q1 = new float[4];                // 0x301E~0x3021：x1, y2, z1, j1
        public float[] S1 = new float[4];                // 0x3022~0x3025：x1, y2, z1, j1
        public float[] PF1 = new float[4];                  // 0x3026~0x3029：x1, y2, z1, j1
        public float[,] Epq1 = new float[2, 2];                 // 0x302A~0x302B：正反向有功电能1, 正反向无功电能1
        public float[] Eq_4Quadrant1 = new float[4];                // 0x302C~0x302F：Q1, Q2, Q3, Q4
        public float[,] FWEpq = new float[2, 2];         // 0x3030~0x3031：基波正反向有功电能, 基波正反向无功电能
        public float[,,] EpqABC = new float[2, 2, 3];        // 正向/反向有无功电能A/B/C相
        /// <summary>
        /// Holds 2 × 13 × 5 = 130 floats; the first index selects one of two groups and the last
        /// selects one of five slots.
        /// </summary>
        public float[,,] Epq_RateMonth = new float[2, 13, 5];       // 0x3034~0x30ED：0.Datadelta、1.当前、2.上月、3.结算前一日 正反向有无功电能
        public float[,] EpqBackup=new float[2,2];                   // 正反向有无功备份量
        /// <summary>
        /// Inside this class, the name DateTime used in an expression binds to this int array. In
        /// the type positions of the nested structs below, it still names System.DateTime.
        /// </summary>
        public int[] DateTime = new int[8];                         // 0x30EE ~ 0x30F5：年月日时分秒
        /// <summary>
        /// Starts as 32 '0' characters, so code that reads by character position finds '0' before
        /// any status update arrives.
        /// </summary>
        public string DOStatus = "00000000000000000000000000000000"; // DO 开出状态
        public string DIStatus = "00000000000000000000000000000000"; // DI 开入状态
        /// <summary>
        /// This string and the other status strings below start as 16 '0' characters rather than
        /// empty.
        /// </summary>
        public string MeterSystemStatus = "0000000000000000";       // 装置系统状态
        public string ModuleStatus = "0000000000000000";            // 模块的配置情况
        public int[] ModuleInfo = new int[4];                       // 模块的详细信息
        public long[] DI_PulseNumber = new long[2];                 // DI脉冲计数器
        public decimal[] DI_PulseData = new decimal[2];             // DI脉冲数据

        // 模块的软硬件版本
        public string[,] ModuleInfoVer = new string[4, 2];

        // 最大4种
        public decimal[, ,] AoValue = new decimal[4, 2, 2];         // 双AO的数值
        public int[,] Pt = new int[4, 2];                 // PT100 温度 [模块][通道] (0.1 ℃, 32767 = 无)
        public long[,] DiPulse = new long[4, 4];                    // 脉冲计数值(最多存在4个模块8个DI口)
        // 最大2个
        public string[] DpStatus = { "0000000000000000", "0000000000000000" }; // 双DP的端口情况
        public string SocketStatus = "0000000000000000";            // 485串口的工作情况
        public string GprsStatus = "0000000000000000";              // GPRS 的工作情况



        public float[, ,,] U_MaxMin = new float[4, 2, 2, 3];        // 电压上下限[4 最大模块数][2 运行与遥测测量][最大值的最大值/最小值的最小值]
        public float[, ,] I_MaxMin = new float[4, 2, 4];            // ABC 相及零序电流最大值[模块数][运行与遥测测量][ABC 零序电流最大值]
        // 每种类型的测量都有总路的出值路放左方而分路放右方。
        public float[, , ,] PQS_MaxMin = new float[4, 2, 3, 4];     // PQS 最大值　[模块数][运行与遥测测量][工作时间段PQS ][最大值]
        public float[, ,] PF_MaxMin = new float[4, 2, 4];           // 功率因数　[模块数][运行与遥测测量][最大值]
        public float[,] F_MaxMin = new float[4, 2];                   // 频率　[模块数][运行与遥测测量][最大值]
        public float[, ,,] THD_MaxMin = new float[4, 2, 2, 3];       // 2全部谐波含有率与``畸变性畸变率的最大值
        public float[,] Demand_Value = new float[6, 6];              // 6三相 Pb Qb Sb Pp Qp Sp 2路
        public short[] TDD = new short[3];        // 总谐波电流成分同负载最大电流的比[分路个数]
        public float[,] PMZI = new float[2, 4];              // 模块正反向有功，正反向无功有功，无功不平衡度
        public float[] Avg_UIPQS = new float[6];                   // 平均运行参数
        public float[,] Deviation_U = new float[2, 3];               // 三相偏差度
        public float[,,] FRHR = new float[2, 2, 3];                 // 频率和各次谐波畸变率
        public float[,] JB_PQSPF = new float[4, 4];                 // 继保测量最大值 模块 i pqs pf 
        public long[] RunTime = new long[2];                      // 秒
        public float[,] VoltageQ = new float[3, 3];                 // 电压正负零序

        // 遥测测量中UKPR Ik 不平衡度 负载率
        public decimal[,] Phase = new decimal[2, 3];
        public decimal[] UKPR = new decimal[3];
        public decimal[] IK = new decimal[3];
        public decimal[] Percent_I = new decimal[3];
        public decimal[] Percent_Load = new decimal[1];

        public decimal[,] THD = new decimal[2, 3];   // 谐波含有率与畸变率 总路使用
        /// <summary>
        /// Holds 63 × 2 × 3 = 378 decimals; the first index ranges from 0 to 62.
        /// </summary>
        public decimal[, ,] HR = new decimal[63, 2, 3];     // 各次谐波畸变率 总路使用
        /// <summary>
        /// 校表数据部分
        /// </summary>
        public string MeterType = string.Empty;                     // 装置类型标志
        /// <summary>
        /// This field and MeterType start as empty strings, not null, so they can be compared or
        /// concatenated before a value is loaded.
        /// </summary>
        public string SoftWareVersion = string.Empty;               // 装置软件版本

        /// <summary>
        /// 波形数据部分
        /// </summary>
        public short[, ,] WaveData = new short[2, 3, 32];           // 分路(2Max)*相(3Max)*波形点(32Max)

        /// <summary>
        /// 统计记录数据部分
        /// </summary>
        public string[,] MeterRecordLog = new string[5, 2];         // 掉电/通讯) 复位-恢复 (时间+类型)
        public int[] RecordNum = new int[13];                       // 记录条数 
        /// <summary>
        /// Holds 12 capacities. The 16 matches the length of SOE and the second dimension of
        /// URecord, and the 192 matches the first dimension of SOEEvent and the second of
        /// UIPRecord.
        /// </summary>
        public int[] RecordMaxNum = new int[] { 32, 16, 16, 16, 192/*Vmax为单位48 * 4*/, 192, 192, 192, 192, 192, 16, 16 };
        /// <summary>
        /// Every element is null until it is assigned, so readers must allow for null cells.
        /// </summary>
        public string[,] SOEEvent = new string[192, 5];             // SOE事件
        /// <summary>
        /// RecordSOE is a struct, so all 16 entries exist from the start, with a DateTime.MinValue
        /// timestamp and zero fields.
        /// </summary>
        public RecordSOE[] SOE = new RecordSOE[16];                  // SOE

        /// <summary>
        /// Struct elements are already present; an unused slot shows DateTime.MinValue for both
        /// dtBegin and dtEnd.
        /// </summary>
        public Record[,] URecord = new Record[3, 16];                // 电压数据越限记录
        public Record[,] UIPRecord = new Record[7, 192];             // UI PQS PF unbalance

        /// <summary>
        /// 0x7D0 * 16 = 32000 structs. Each holds an 8-byte DateTime and 30 floats, about 128
        /// bytes, so this array alone takes roughly 4 MB for every ClsJalvinor instance.
        /// </summary>
        public Data[] DataRcd = new Data[0x7D0 * 16];               // 为数据记录中最大量的参数

        public string[,] GZLB_DateTime = new string[10, 2];          // 故障录波时间
        public float[, ,] GZLB_Extremum = new float[10, 3, 3];       // 故障录波时间数据
        /// <summary>
        /// Holds 10 × 10 × 2 × 3 × 80 = 48000 ints, about 192 KB, allocated whether or not any
        /// fault wave is ever loaded.
        /// </summary>
        public int[, , , ,] GZLB_Wave = new int[10, 10, 2, 3, 80]; // 故障录波波形数据
        public string[] GZLB_GZLX = new string[10];                  // 故障录波类型

        public string[,] SDLB_DateTime = new string[1, 2];           // 手动录波时间
        public float[, ,] SDLB_Extremum = new float[1, 3, 3];        // 手动录波时间数据[分路][相电压最大值最小值][相位]
        /// <summary>
        /// Has the same inner shape as GZLB_Wave but only one record in the first dimension.
        /// </summary>
        public int[, , , ,] SDLB_Wave = new int[1, 10, 2, 3, 80];  // 手动录波波形数据

        /// <summary>
        /// 系统设置部分
        /// </summary>
        public int[,] RS485 = new int[3, 3];                        // RS485-0、1、2 波特率、校验方式、保护控制字
        public int[] HistorySaveType = new int[6];                  // 对历史记录值的保存    1 : 保存  0 ： 不保存
        public int[] UserDefineType = new int[60];                  // 用户自定义记录中的数据项
        public int[,] Demand = new int[1, 4];                       // 需量周期, 滑差时间、间隔时间、求和方式
        public decimal[,] Qualified_UpDown = new decimal[2, 2];     // 电压合格范围 上下限[7%-10%]
        public decimal[,] LimitValue = new decimal[9, 2];           // 限制值
        // 限值
        // 电压越限统计阀值和告警阀值 3种方式 2个参数[4%-95%]
        public int[,] ThresholdHZL_U = new int[3, 2];
        // 故障录波阀值 3种情况 2个参数
        public int[,] ThresholdHZL_GZLB = new int[3, 2];
        
        public int[] Enabled = new int[3];                          // 故障录波开启、保存A电压波形、保存A电流波形使能

        // 脉冲设置
        public int[,] DI = new int[18, 2];                          // 18路DI: [0, -]无功积累方式 [1, 1]依据一次计算[2, 2]依据二次计算
        public decimal[] DI_PulseConstant = new decimal[2];         // DI1/DI2的脉冲常数

        // 节假日设置
        public int[,] PublicHoliday = new int[20, 2];               // 公共假日带放假或案件公史
        public int[,] AdjustHoliday = new int[60, 3];               // 调休日带放假或案件公史

        // 费率设置
        public int[, ,] ExpenseRate_Day = new int[4, 12, 3];        // 第1至第12日切换时间段三个数	
        public int[] ExpenseRate_Month = new int[12];               // 第1至第12月切换日分别用哪个日时段
        public int[] ExpenseRate_Week = new int[8];                 // 第1至第7周 和周末用哪个月时段

        public int[] CopyMeterDateTime = new int[2];                // 抄表日

        public int[, ,] AO = new int[4, 2, 4];                    // 4个模块 × 2个AO × 参数个数(最多4组)(模拟量输出类型 + 最大值 + 最小值 + 保持值)
        public int[,] DO = new int[10, 6];                        // DO总数10个 × 6(ChannelNum, KeepTime, Year[0], Year[1], Mouth, Day)
        /// <summary>
        /// Both entries are created here, so TCPIP[0] and TCPIP[1] are never null after
        /// construction, and their inner arrays already exist.
        /// </summary>
        public NetSetting[] TCPIP = { new NetSetting(), new NetSetting() };        
        /// <summary>
        /// Fixed-length byte buffers of 32, 16 and 32 bytes. Writing more bytes than these lengths
        /// throws IndexOutOfRangeException.
        /// </summary>
        public byte[] WiFi_SSID = new byte[32];
        public byte[] WiFi_WEP_PW = new byte[16];
        public byte[] WiFi_WAP_PW = new byte[32];

        public int[] GPRS_LocalIP = new int[4];        // 本地IP
        public int[] GPRS_RemoteIP = new int[4];       // 远地IP
        public int[] GPRS_WorkMode = new int[4];       // 工作方式
        public string[] GPRS_UserNumber = new string[3];
        public int[] MBUS_ID = new int[4];
        public int[] MBUS_Manuf = new int[4];

        // PWM出口
        public int[,] PWM = new int[8, 4];             // 脉宽 按 8个通道 × 4个int(Low a b c) 来存储

        /// <summary>
        /// A reference type, so TCPIP entries are shared when the array or its elements are copied,
        /// and edits are seen through every reference.
        /// </summary>
        public class NetSetting
        {
            public int DHCP;
            public int ConnectMode;
            public int Port;

            public int[] LocalIP = new int[4];        // 本地IP
            public int[] RemoteIP = new int[4];       // 远地IP
            public int[] SubnetMask = new int[4];     // 子网掩码
            public int[] Gateway = new int[4];        // 网关

            /// <summary>
            /// Six string slots that are all null until they are filled.
            /// </summary>
            public string[] MACAddress = new string[6];     // MAC地址
        }

        /// <summary>
        /// One row of a data record: a start timestamp and 30 float slots, numbered from fValue1 to
        /// fValue30.
        /// </summary>
        public struct Data
        {
            public DateTime dtBegin;
            public float fValue1, fValue2, fValue3, fValue4, fValue5;
            public float fValue6, fValue7, fValue8, fValue9, fValue10;
            public float fValue11, fValue12, fValue13, fValue14, fValue15;
            public float fValue16, fValue17, fValue18, fValue19, fValue20;
            public float fValue21, fValue22, fValue23, fValue24, fValue25;
            public float fValue26, fValue27, fValue28, fValue29, fValue30;
        }

        /// <summary>
        /// A limit record with start and end times, three float values and a one-byte type code.
        /// </summary>
        public struct Record
        {
            public DateTime dtBegin;
            public DateTime dtEnd;
            public float fValue1;
            public float fValue2;
            public float fValue3;
            public byte type;
        }

        // Epq和当前日 月才有
        public struct RecordSOE
        {
            public DateTime dtBegin;
            public byte iv;         // 电压电流
            public byte istate;     // DI1：正常-  开关-
            public byte itype;      // 无功定义1-II；2- III；3- I；4- IV||Ip- S
            public int ivalue;      // 效值
        }
        #region---
        /// <summary>
        /// All allocation happens in the field initializers, which run before this empty body, so
        /// every array is ready once construction returns.
        /// </summary>
        public ClsJalvinor()
        {

        }
        #endregion 
    }

    /// <summary>
    /// A Spread cell type that always shows the name passed to its constructor and ignores the
    /// value stored in the cell.
    /// </summary>
    class CornerCell : GeneralCellType
    {
        private string strName;

        public CornerCell(string strName)
        {
            this.strName = strName;
        }

        /// <summary>
        /// Replaces the value argument with strName and otherwise passes the appearance, selection,
        /// lock and zoom settings through unchanged. Every cell that uses one instance therefore
        /// draws the same text, and a null name is passed on as null.
        /// </summary>
        public override void PaintCell(Graphics g, Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            base.PaintCell(g, r, appearance, strName, isSelected, isLocked, zoomFactor);
        }

    }  
}
