/*
 * Public Get methods fetch one byte buffer through Read (holding registers) or ReadFile (file
 * records). They decode it with helpers that all take word offsets (W, U, L, F, Text, Bits, Time,
 * Version) and copy results into ClsJalvinor arrays through Fill, which walks a multi-dimensional
 * array in row-major order by way of Index. Set methods do the reverse: they flatten fields into a
 * List<int> of 16-bit words with Ints, Long, Text and Net, then hand the list to Write. Read and
 * Write split long blocks into requests of at most 120 registers. The two enums at the end name
 * the wiring codes and the indexes of the tariff schedule.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Jalvinor
{
    /// <summary>
    /// 仪表通讯协议: the meter's register map as the forms use it. Each method reads or writes one
    /// block of holding registers (function 03 / 16) or file records (function 20) through
    /// SharingFunction.GETorSET / GETorSETRecord, and fills or sends the ClsJalvinor fields the
    /// forms show or took from the user. An empty strIP selects the serial link, as in
    /// SharingFunction. A failed exchange returns false with the reason in strMsg; the fields then
    /// keep their old values.
    /// Formats: "F" = IEEE float in two registers (high word first), "W" = signed 16-bit,
    /// "L" = signed 32-bit in two registers (high word first), text = two ASCII characters per
    /// register (high byte first), bit strings = character i is bit i ('0'/'1').
    /// </summary>
    public static class Jalvinor
    {
        #region 实时数据 (real-time values)
        /// <summary>
        /// 获取实时数据 0x1000, 52 F: U1[2,3] I1[4] P1[4] Q1[4] S1[4] PF1[4] F1 Epq1[2,2] Es
        /// Eq_4Quadrant1[4] FWEpq[2,2] EpqABC[2,2,3]. Units V, A, kW, kvar, kVA, Hz, kWh, kvarh, kVAh.
        /// </summary>
        public static bool GetFirstValue(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // 52 floats at two registers each make 104 registers, which fits in a single request.
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x1000, 104, ref strMsg);
            if (b == null) return false;
            // Each Floats call consumes two words per array element and returns the word where the
            // next field starts. U1, with 6 elements, covers words 0 to 11, so I1 begins at word
            // 12. Scalars such as F1 and Es are read with F and the cursor is advanced by hand.
            int i = Floats(b, 0, cls.U1);
            i = Floats(b, i, cls.I1); i = Floats(b, i, cls.P1); i = Floats(b, i, cls.Q1);
            i = Floats(b, i, cls.S1); i = Floats(b, i, cls.PF1);
            cls.F1 = F(b, i); i += 2;
            i = Floats(b, i, cls.Epq1);
            cls.Es = F(b, i); i += 2;
            i = Floats(b, i, cls.Eq_4Quadrant1); i = Floats(b, i, cls.FWEpq);
            // EpqABC ends exactly at word 104, the end of the block, so the returned cursor is not
            // needed.
            Floats(b, i, cls.EpqABC);
            return true;
        }
        /// <summary>
        /// 获取电能备份量 0x1070, 4 F: EpqBackup[2,2]
        /// </summary>
        public static bool GetMEBack(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // Four floats, eight registers; Floats fills the whole EpqBackup array.
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x1070, 8, ref strMsg);
            if (b == null) return false;
            Floats(b, 0, cls.EpqBackup);
            return true;
        }
        /// <summary>
        /// 获取电能质量1 0x1080, 41 F: Avg_UIPQS[6] JB_PQSPF[4,4] Deviation_U[2,3] FRHR[2,2,3] Deviation_F
        /// </summary>
        public static bool GetPowerQuality1(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x1080, 82, ref strMsg);
            if (b == null) return false;
            // The cursor runs through Avg_UIPQS (words 0 to 11), JB_PQSPF (12 to 43), Deviation_U
            // (44 to 55) and FRHR (56 to 79), leaving Deviation_F at words 80 and 81.
            int i = Floats(b, 0, cls.Avg_UIPQS);
            i = Floats(b, i, cls.JB_PQSPF); i = Floats(b, i, cls.Deviation_U); i = Floats(b, i, cls.FRHR);
            cls.Deviation_F = F(b, i);
            return true;
        }
        /// <summary>
        /// 获取电能质量2 0x10E0, 36 F: Phase[2,3] (°) UKPR[3] IK[3] Percent_I[3] Percent_Load[1] PMZI[2,4]
        /// VCDC PGVPercent PGFPercent VoltageQ[3,3]
        /// </summary>
        public static bool GetPowerQuality2(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x10E0, 72, ref strMsg);
            if (b == null) return false;
            int i = Floats(b, 0, cls.Phase);
            i = Floats(b, i, cls.UKPR); i = Floats(b, i, cls.IK); i = Floats(b, i, cls.Percent_I);
            i = Floats(b, i, cls.Percent_Load); i = Floats(b, i, cls.PMZI);
            // After the six arrays the cursor is at word 48. VCDC, PGVPercent and PGFPercent are
            // the floats at words 48, 50 and 52, cast to decimal; a NaN or infinite float would
            // make that cast throw OverflowException. VoltageQ then fills words 54 to 71.
            cls.VCDC = (decimal)F(b, i); cls.PGVPercent = (decimal)F(b, i + 2); cls.PGFPercent = (decimal)F(b, i + 4);
            Floats(b, i + 6, cls.VoltageQ);
            return true;
        }
        /// <summary>
        /// 获取TDD 0x1130, 3 W: TDD[3] (0.01 %)
        /// </summary>
        public static bool GetTDD(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x1130, 3, ref strMsg);
            if (b == null) return false;
            // TDD is stored as raw signed words in 0.01 % steps, unlike THD and HR below, which
            // are scaled as they are read.
            Fill(cls.TDD, 0, 3, k => W(b, k));
            return true;
        }
        /// <summary>
        /// 获取谐波 0x1140, 384 W in 0.01 %: THD[2,3] then HR[63,2,3] (order 1..63; [order-1, U/I, phase])
        /// </summary>
        public static bool GetHarmonicWave(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // 384 registers take four requests: 120 each at 0x1140, 0x11B8 and 0x1230, then 24 at
            // 0x12A8.
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x1140, 384, ref strMsg);
            if (b == null) return false;
            // Scaling by 0.01 turns a raw 250 into 2.5. HR starts at word 6 and follows its
            // row-major order, so HR[2,1,1] is flat 2*6 + 1*3 + 1 = 16 and is read from word 22.
            Fill(cls.THD, 0, 6, k => W(b, k) * 0.01);
            Fill(cls.HR, 0, 378, k => W(b, 6 + k) * 0.01);
            return true;
        }
        /// <summary>
        /// 获取极值 0x12C0, 120 F: U_MaxMin[4,2,2,3] I_MaxMin[4,2,4], then per [period, max/min]
        /// the totals PQS_MaxMin[.,.,0..2,3] (3), PF_MaxMin[.,.,3] and F_MaxMin[.,.]
        /// </summary>
        public static bool GetMaxMin(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // 240 registers are read in two requests, 120 from 0x12C0 and 120 from 0x1338.
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x12C0, 240, ref strMsg);
            if (b == null) return false;
            // U_MaxMin (48 floats) and I_MaxMin (32 floats) take words 0 to 159, leaving the
            // cursor at 160 for the loop.
            int i = Floats(b, 0, cls.U_MaxMin);
            i = Floats(b, i, cls.I_MaxMin);
            // The loop reads eight 10-word groups, one per [period, max/min]: three PQS totals,
            // then the PF total at +6, then F at +8. 160 + 8*10 = 240 closes the block. Only index
            // 3 of the last dimension of PQS_MaxMin and PF_MaxMin is written here; their other
            // elements keep whatever they held before.
            for (int j = 0; j < 4; j++)
                for (int k = 0; k < 2; k++, i += 10)
                {
                    for (int m = 0; m < 3; m++)
                        cls.PQS_MaxMin[j, k, m, 3] = F(b, i + m * 2);
                    cls.PF_MaxMin[j, k, 3] = F(b, i + 6);
                    cls.F_MaxMin[j, k] = F(b, i + 8);
                }
            return true;
        }
        /// <summary>
        /// 获取需量 0x13B0, 36 F: Demand_Value[6,6] ([column, row] as the demand sheet shows it)
        /// </summary>
        public static bool GetDemandValue(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x13B0, 72, ref strMsg);
            if (b == null) return false;
            // Floats fills the whole Demand_Value array, so its 36 elements line up with the 72
            // registers read.
            Floats(b, 0, cls.Demand_Value);
            return true;
        }
        /// <summary>
        /// 获取月冻结电能 0x1400, 65 F: Epq_RateMonth[0,13,5] (month × total/sharp/peak/shoulder/off-peak)
        /// </summary>
        public static bool GetMEMonth(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x1400, 130, ref strMsg);
            if (b == null) return false;
            // Element k comes from the float at word 2k. Only flat elements 0 to 64 of
            // Epq_RateMonth are filled, which is 13 rows of 5 under first index 0.
            Fill(cls.Epq_RateMonth, 0, 65, k => F(b, k * 2));
            return true;
        }
        /// <summary>
        /// 获取波形 0x1490, 192 W: WaveData[2,3,32] (U in 0.1 V, I in mA)
        /// </summary>
        public static bool GetWave(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x1490, 192, ref strMsg);
            if (b == null) return false;
            // WaveData is filled row-major as [U/I, phase, sample] with raw signed words. For
            // example, WaveData[1,2,5] is flat 1*96 + 2*32 + 5 = 165 and comes from word 165.
            Fill(cls.WaveData, 0, 192, k => W(b, k));
            return true;
        }
        /// <summary>
        /// 获取系统信息 0x1550, 13 W: ModuleInfo[4], DIStatus (L bits), DOStatus (L bits),
        /// MeterSystemStatus (W bits), DI_PulseNumber[2] (L)
        /// </summary>
        public static bool GetSystemInfo_M(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // Thirteen registers are read: four module words, two 32-bit status pairs, one status
            // word and two 32-bit counters.
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x1550, 13, ref strMsg);
            if (b == null) return false;
            Fill(cls.ModuleInfo, 0, 4, k => W(b, k));
            // DIStatus and DOStatus are the 32-bit values at words 4 and 6. Bits turns each into
            // 32 characters with bit 0 first, so a value of 5 begins "101" followed by zeros.
            // MeterSystemStatus is unsigned word 8, and the pulse counters are the 32-bit values
            // at words 9 and 11.
            cls.DIStatus = Bits(L(b, 4), 32);
            cls.DOStatus = Bits(L(b, 6), 32);
            cls.MeterSystemStatus = Bits(U(b, 8), 16);
            cls.DI_PulseNumber[0] = L(b, 9);
            cls.DI_PulseNumber[1] = L(b, 11);
            return true;
        }
        /// <summary>
        /// 获取模块信息1 0x1560, 40 W: ModuleInfoVer[4,2] (W, high byte "." low byte), DiPulse[4,4] (L)
        /// </summary>
        public static bool GetModuleInfo_1(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x1560, 40, ref strMsg);
            if (b == null) return false;
            // Version word k goes to ModuleInfoVer[k/2, k%2], so word 5 lands in [2,1]. A word of
            // 0x0105 reads as "1.05".
            for (int k = 0; k < 8; k++)
                cls.ModuleInfoVer[k / 2, k % 2] = Version(b, k);
            // The 16 counters are 32-bit pairs from word 8, counter k at word 8 + 2k, so the block
            // ends at word 39.
            Fill(cls.DiPulse, 0, 16, k => L(b, 8 + k * 2));
            return true;
        }
        /// <summary>
        /// 获取模块信息2 0x1590, 24 W: AoValue[4,2,2] (µA, [module, AO/AI, channel]), Pt[4,2] (0.1 ℃, 32767 = none)
        /// </summary>
        public static bool GetModuleInfo_2(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x1590, 24, ref strMsg);
            if (b == null) return false;
            // AoValue is read unsigned, giving values 0 to 65535. Pt, words 16 to 23, is read
            // signed, so values below zero keep their sign.
            Fill(cls.AoValue, 0, 16, k => U(b, k));
            Fill(cls.Pt, 0, 8, k => W(b, 16 + k));
            return true;
        }
        /// <summary>
        /// 获取模块信息3 0x15B0, 6 W: SocketStatus (bits), DpStatus[2] (bits), WifiStatus, GprsStatus (bits), GprsSignal
        /// </summary>
        public static bool GetModuleInfo_3(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x15B0, 6, ref strMsg);
            if (b == null) return false;
            // Every status word here except WifiStatus and GprsSignal is read unsigned and
            // expanded into 16 bit characters; those two stay plain signed words.
            cls.SocketStatus = Bits(U(b, 0), 16);
            cls.DpStatus[0] = Bits(U(b, 1), 16);
            cls.DpStatus[1] = Bits(U(b, 2), 16);
            cls.WifiStatus = W(b, 3);
            cls.GprsStatus = Bits(U(b, 4), 16);
            cls.GprsSignal = W(b, 5);
            return true;
        }
        /// <summary>
        /// 获取仪表记录 0x15C0, 36 W: RecordNum[0..11], MeterRecordLog[5] (time 3 W + count W each), RunTime[2] (L, s).
        /// RecordNum[12] is read by the caller from 0x06FD.
        /// </summary>
        public static bool GetMeterRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x15C0, 36, ref strMsg);
            if (b == null) return false;
            // RecordNum 0 to 11 are unsigned words 0 to 11. RecordNum[12] is not touched here.
            Fill(cls.RecordNum, 0, 12, k => U(b, k));
            for (int k = 0; k < 5; k++)
            {
                // Log entry k starts at word 12 + 4k: a three-word time without milliseconds, then
                // the count at 15 + 4k. An entry whose month byte is 0 formats as "0001-01-01
                // 00:00:00", because Time returns DateTime.MinValue for it.
                cls.MeterRecordLog[k, 0] = Time(b, 12 + k * 4, false).ToString("yyyy-MM-dd HH:mm:ss");
                cls.MeterRecordLog[k, 1] = U(b, 15 + k * 4).ToString();
            }
            // The two run-time counters are 32-bit values at words 32 and 34, which close the
            // 36-word block.
            cls.RunTime[0] = L(b, 32);
            cls.RunTime[1] = L(b, 34);
            return true;
        }
        #endregion

        #region 记录 (file records, function 20; the record number is row 0 column 1 of iArrFile)
        /// <summary>
        /// SOE事件 file 0, 12 W: time (4 W), DI state, DI change, DO state, DO change (L bits each)
        /// </summary>
        public static bool GetSOEEvent(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            // ReadFile returns all requested record words in one buffer, sized from the length
            // column of iArrFile.
            byte[] b = ReadFile(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, ref strMsg);
            if (b == null) return false;
            // The record number in row 0, column 1 of iArrFile selects which SOEEvent row this
            // record fills.
            int iRec = iArrFile[0, 1];
            cls.SOEEvent[iRec, 0] = Time(b, 0, true).ToString("yyyy-MM-dd HH:mm:ss.fff");
            // The time uses four words, including milliseconds. Columns 1 to 4 come from the
            // 32-bit values at words 4, 6, 8 and 10, each rendered as 32 bit characters.
            for (int k = 1; k < 5; k++)
                cls.SOEEvent[iRec, k] = Bits(L(b, 2 + k * 2), 32);
            return true;
        }
        /// <summary>
        /// 电压暂升 file 1, 9 W: begin (4 W), end (4 W), U (0.1 V) → URecord[0, n]
        /// </summary>
        public static bool GetUZSRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            // The three voltage-event files share one layout; the row argument 0, 1 or 2 only
            // chooses the row of URecord.
            return URecord(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls, 0, ref strMsg);
        }
        /// <summary>
        /// 电压暂降 file 2, as GetUZSRecord → URecord[1, n]
        /// </summary>
        public static bool GetUZJRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            return URecord(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls, 1, ref strMsg);
        }
        /// <summary>
        /// 电压中断 file 3, as GetUZSRecord → URecord[2, n]
        /// </summary>
        public static bool GetUZDRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            return URecord(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls, 2, ref strMsg);
        }
        /// <summary>
        /// 历史数据 file 4, 38 W: time (3 W), fValue1..19 (W), fValue20..24 (L), fValue25..30 (W);
        /// raw, the viewer scales them
        /// </summary>
        public static bool GetDataRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            // Each call decodes one 38-word history record into DataRcd at the record number from
            // iArrFile.
            byte[] b = ReadFile(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, ref strMsg);
            if (b == null) return false;
            // Holding the record as object lets FieldInfo.SetValue change it in place even if Data
            // is a value type; the cast on the assignment below unboxes the finished record.
            object o = new ClsJalvinor.Data { dtBegin = Time(b, 0, false) };
            for (int k = 1; k <= 30; k++)
                typeof(ClsJalvinor.Data).GetField("fValue" + k).SetValue(o, (float)(k < 20 ? W(b, 2 + k) : k < 25 ? L(b, 22 + (k - 20) * 2) : W(b, 7 + k)));
            cls.DataRcd[iArrFile[0, 1]] = (ClsJalvinor.Data)o;
            return true;
        }
        /// <summary>
        /// 故障录波 file 6, record = recording (high byte) and block (low byte). Block 0, 18 W: begin,
        /// end (4 W each), GZLB_Extremum[n,3,3] (U 0.1 V, I mA), GZLB_GZLX (bits); blocks 1..60, 80 W
        /// each: GZLB_Wave[n, (block-1)/6, (block-1)%6/3, (block-1)%3, 0..79]
        /// </summary>
        public static bool GetGZLB(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            // Passing GZLB_GZLX makes Recording also decode the type word at 17 of block 0.
            // GetSDLB passes null, so its 17-word block 0 is never read past word 16.
            return Recording(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls.GZLB_DateTime, cls.GZLB_Extremum, cls.GZLB_Wave, cls.GZLB_GZLX, ref strMsg);
        }
        /// <summary>
        /// 手动录波 file 7, as GetGZLB without the type word (block 0 is 17 W) → SDLB_*
        /// </summary>
        public static bool GetSDLB(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            return Recording(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls.SDLB_DateTime, cls.SDLB_Extremum, cls.SDLB_Wave, null, ref strMsg);
        }
        /// <summary>
        /// 过压记录 file 8, 9 W: begin, end (3 W each), U1..U3 (0.1 V) → UIPRecord[0, n]
        /// </summary>
        public static bool GetUUpRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            // All six over/under files use UIPRecord and differ only in row and scale: 0.1 for
            // voltage (rows 0 and 1), 0.001 for current (rows 2 and 3) and 1 for power (rows 4 and
            // 5).
            return UIPRecord(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls, 0, 0.1f, ref strMsg);
        }
        /// <summary>
        /// 欠压记录 file 9, as GetUUpRecord → UIPRecord[1, n]
        /// </summary>
        public static bool GetUDownRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            return UIPRecord(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls, 1, 0.1f, ref strMsg);
        }
        /// <summary>
        /// 过流记录 file 10, as GetUUpRecord with I1..I3 (mA) → UIPRecord[2, n]
        /// </summary>
        public static bool GetIUpRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            // With a scale of 0.001, a raw 1500 is stored as 1.5.
            return UIPRecord(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls, 2, 0.001f, ref strMsg);
        }
        /// <summary>
        /// 欠流记录 file 11, as GetIUpRecord → UIPRecord[3, n]
        /// </summary>
        public static bool GetIDownRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            return UIPRecord(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls, 3, 0.001f, ref strMsg);
        }
        /// <summary>
        /// 过载记录 file 12, as GetUUpRecord with P, Q, S (W, var, VA) → UIPRecord[4, n]
        /// </summary>
        public static bool GetPQSUpRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            return UIPRecord(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls, 4, 1f, ref strMsg);
        }
        /// <summary>
        /// 欠载记录 file 13, as GetPQSUpRecord → UIPRecord[5, n]
        /// </summary>
        public static bool GetPQSDownRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            return UIPRecord(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, cls, 5, 1f, ref strMsg);
        }
        /// <summary>
        /// RVC记录 file 14, 11 W: begin, end (4 W each), phase (0..2), two values (0.1 V) → UIPRecord[6, n]
        /// </summary>
        public static bool GetRVC(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = ReadFile(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, ref strMsg);
            if (b == null) return false;
            // RVC times carry milliseconds (four words each), unlike the three-word times of the
            // other UIPRecord rows. The phase word is cast to byte, and the two signed values at
            // words 9 and 10 are scaled by 0.1.
            cls.UIPRecord[6, iArrFile[0, 1]] = new ClsJalvinor.Record { dtBegin = Time(b, 0, true), dtEnd = Time(b, 4, true), type = (byte)W(b, 8), fValue1 = W(b, 9) * 0.1f, fValue2 = W(b, 10) * 0.1f };
            return true;
        }
        /// <summary>
        /// SOE暂降记录 file 15, 7 W: time (3 W), iv, istate, itype, ivalue (0.1 V)
        /// </summary>
        public static bool GetSOERecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = ReadFile(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, ref strMsg);
            if (b == null) return false;
            // The three-word time has no milliseconds. The three small codes are truncated to
            // byte, and ivalue, the signed word at 6, is kept raw.
            cls.SOE[iArrFile[0, 1]] = new ClsJalvinor.RecordSOE { dtBegin = Time(b, 0, false), iv = (byte)W(b, 3), istate = (byte)W(b, 4), itype = (byte)W(b, 5), ivalue = W(b, 6) };
            return true;
        }
        #endregion

        #region 参数设置 (setup groups; Get reads and Set writes the same block)
        /// <summary>
        /// 信号输入 0x2000, 11 W: ConnectionMode (0 3P4W, 1 3P3W, 2 1P2W), F (0 50Hz, 1 60Hz), U_One (L), U_Two,
        /// I_One (L), I_Two, In_One (L), In_Two
        /// </summary>
        public static bool GetSignalInput(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2000, 11, ref strMsg);
            if (b == null) return false;
            // Words 2 to 3, 5 to 6 and 8 to 9 are 32-bit primary values, each followed directly by
            // its single-word secondary value.
            cls.ConnectionMode = W(b, 0); cls.F = W(b, 1);
            cls.U_One = L(b, 2); cls.U_Two = W(b, 4);
            cls.I_One = L(b, 5); cls.I_Two = W(b, 7);
            cls.In_One = L(b, 8); cls.In_Two = W(b, 10);
            return true;
        }
        public static bool SetSignalInput(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // The 11 words are rebuilt in the same order GetSignalInput reads them: two single
            // words, then three groups of a two-word value and one word.
            List<int> w = new List<int> { cls.ConnectionMode, cls.F };
            Long(w, cls.U_One); w.Add(cls.U_Two);
            Long(w, cls.I_One); w.Add(cls.I_Two);
            Long(w, cls.In_One); w.Add(cls.In_Two);
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2000, w, ref strMsg);
        }
        /// <summary>
        /// 仪表时钟 0x2010, 6 W: DateTime[0..5] = year, month, day, hour, minute, second
        /// (set by SharingFunction.SetDataTime)
        /// </summary>
        public static bool GetDateTime(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2010, 6, ref strMsg);
            if (b == null) return false;
            // The six clock words are stored raw, year first.
            Fill(cls.DateTime, 0, 6, k => W(b, k));
            return true;
        }
        /// <summary>
        /// 夏令时与脉冲常数 0x2018, 4 W: DST (0x55 on), DSTZone, Impulse (L)
        /// </summary>
        public static bool GetDST_IMP(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2018, 4, ref strMsg);
            if (b == null) return false;
            // Impulse is the 32-bit value in words 2 and 3.
            cls.DST = W(b, 0); cls.DSTZone = W(b, 1); cls.Impulse = L(b, 2);
            return true;
        }
        public static bool SetDST_IMP(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // Produces the same four words GetDST_IMP reads: DST, DSTZone, then Impulse split into
            // its high and low words.
            List<int> w = new List<int> { cls.DST, cls.DSTZone };
            Long(w, cls.Impulse);
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2018, w, ref strMsg);
        }
        /// <summary>
        /// 模拟量输出 0x2020, 32 W: AO[4,2,4] (quantity code, type, zero, full scale)
        /// </summary>
        public static bool GetAO(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // AO is filled row-major. For example, AO[1,1,1] is flat 1*8 + 1*4 + 1 = 13 and comes
            // from register 0x2020 + 13 = 0x202D.
            return GetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2020, cls.AO, 0, 32, ref strMsg);
        }
        public static bool SetAO(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // SetAO writes the 32 elements back in the same flat order.
            return SetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2020, cls.AO, 0, 32, ref strMsg);
        }
        /// <summary>
        /// 本机开入 0x2040, 5 W: DI[0..1, 0..1], DI_TimeDelay
        /// </summary>
        public static bool GetDI(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2040, 5, ref strMsg);
            if (b == null) return false;
            // DI[0..1, 0..1] are the first four flat elements; DI_TimeDelay is word 4.
            Fill(cls.DI, 0, 4, k => W(b, k));
            cls.DI_TimeDelay = W(b, 4);
            return true;
        }
        public static bool SetDI(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // Ints reads the same four flat elements, and the delay word is appended after them to
            // match the read layout.
            List<int> w = Ints(cls.DI, 0, 4);
            w.Add(cls.DI_TimeDelay);
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2040, w, ref strMsg);
        }
        /// <summary>
        /// 模块开入 0x2048, 32 W: DI[2..17, 0..1]
        /// </summary>
        public static bool GetDI_M(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // With two columns per row, iFrom 4 is DI[2,0]. This block continues the same array
            // that GetDI fills from element 0, with 32 words for rows 2 to 17.
            return GetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2048, cls.DI, 4, 32, ref strMsg);
        }
        public static bool SetDI_M(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            return SetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2048, cls.DI, 4, 32, ref strMsg);
        }
        /// <summary>
        /// 本机开出 0x2068, 12 W: DO[0..1, 0..5]
        /// </summary>
        public static bool GetDO(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // With six columns per row, DO flat 0 to 11 are rows 0 and 1.
            return GetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2068, cls.DO, 0, 12, ref strMsg);
        }
        public static bool SetDO(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            return SetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2068, cls.DO, 0, 12, ref strMsg);
        }
        /// <summary>
        /// 模块开出 0x2074, 48 W: DO[2..9, 0..5]
        /// </summary>
        public static bool GetDO_M(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // iFrom 12 is DO[2,0], so these 48 words cover rows 2 to 9 and continue where GetDO
            // stops.
            return GetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2074, cls.DO, 12, 48, ref strMsg);
        }
        public static bool SetDO_M(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            return SetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2074, cls.DO, 12, 48, ref strMsg);
        }
        /// <summary>
        /// 需量参数 0x20A4, 4 W: Demand[0, 0..3]
        /// </summary>
        public static bool GetDemand(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // Flat elements 0 to 3 are Demand[0, 0..3].
            return GetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x20A4, cls.Demand, 0, 4, ref strMsg);
        }
        public static bool SetDemand(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            return SetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x20A4, cls.Demand, 0, 4, ref strMsg);
        }
        /// <summary>
        /// 历史记录参数 0x20A8, 7 W: HistorySaveType[6], SaveInterval
        /// </summary>
        public static bool GetHistorySaveType(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x20A8, 7, ref strMsg);
            if (b == null) return false;
            // Six type words are followed by SaveInterval at word 6.
            Fill(cls.HistorySaveType, 0, 6, k => W(b, k));
            cls.SaveInterval = W(b, 6);
            return true;
        }
        public static bool SetHistorySaveType(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            List<int> w = Ints(cls.HistorySaveType, 0, 6);
            w.Add(cls.SaveInterval);
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x20A8, w, ref strMsg);
        }
        /// <summary>
        /// 用户自定义记录项 0x20B0, 60 W: UserDefineType[60]
        /// </summary>
        public static bool GetUserDefineType(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // 60 registers fit in one request.
            return GetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x20B0, cls.UserDefineType, 0, 60, ref strMsg);
        }
        public static bool SetUserDefineType(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            return SetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x20B0, cls.UserDefineType, 0, 60, ref strMsg);
        }
        /// <summary>
        /// 电能质量参数 0x20F0, 37 W: LimitValue[9,2], Qualified_UpDown[2,2], ThresholdHZL_U[3,2],
        /// ThresholdHZL_GZLB[3,2], Enabled[3] (raw; the form scales them). RVC thresholds are 0x0844.
        /// </summary>
        public static bool GetPowerGridQuality(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x20F0, 37, ref strMsg);
            if (b == null) return false;
            // The groups follow one another: LimitValue in words 0 to 17, Qualified_UpDown 18 to
            // 21, ThresholdHZL_U 22 to 27, ThresholdHZL_GZLB 28 to 33 and Enabled 34 to 36, all
            // raw signed words.
            Fill(cls.LimitValue, 0, 18, k => W(b, k));
            Fill(cls.Qualified_UpDown, 0, 4, k => W(b, 18 + k));
            Fill(cls.ThresholdHZL_U, 0, 6, k => W(b, 22 + k));
            Fill(cls.ThresholdHZL_GZLB, 0, 6, k => W(b, 28 + k));
            Fill(cls.Enabled, 0, 3, k => W(b, 34 + k));
            return true;
        }
        public static bool SetPowerQuality(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // SetPowerQuality writes the five groups back in the same order and sizes, 37 words
            // from 0x20F0.
            List<int> w = Ints(cls.LimitValue, 0, 18);
            w.AddRange(Ints(cls.Qualified_UpDown, 0, 4));
            w.AddRange(Ints(cls.ThresholdHZL_U, 0, 6));
            w.AddRange(Ints(cls.ThresholdHZL_GZLB, 0, 6));
            w.AddRange(Ints(cls.Enabled, 0, 3));
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x20F0, w, ref strMsg);
        }
        /// <summary>
        /// 复费率 0x09F9, 166 W, ending on the copy date register 0x0A9E: ExpenseRate_Day[4,12,3]
        /// (hour, minute, tariff), ExpenseRate_Month[12], ExpenseRate_Week[8], RateType,
        /// CopyMeterDateTime (day * 256 + hour, as FrmSetup.SetCopyDate writes it)
        /// </summary>
        public static bool GetNewExpenseRate(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // 166 registers take two requests, 120 from 0x09F9 and 46 from 0x0A71. The last
            // register, 0x09F9 + 165 = 0x0A9E, holds the copy date.
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x09F9, 166, ref strMsg);
            if (b == null) return false;
            // ExpenseRate_Day is flat in [tariff, day period, time point] order. Tariff 1, period
            // 2, minute (index 1) is flat 1*36 + 2*3 + 1 = 43, read from word 43, which is
            // register 0x0A24.
            Fill(cls.ExpenseRate_Day, 0, 144, k => W(b, k));
            Fill(cls.ExpenseRate_Month, 0, 12, k => W(b, 144 + k));
            Fill(cls.ExpenseRate_Week, 0, 8, k => W(b, 156 + k));
            cls.RateType = W(b, 164);
            // The copy-date word is split into its high byte (day) and low byte (hour). Day 10,
            // hour 6 is stored as 10*256 + 6 = 2566.
            cls.CopyMeterDateTime[0] = U(b, 165) >> 8;
            cls.CopyMeterDateTime[1] = U(b, 165) & 0xFF;
            return true;
        }
        public static bool SetNewExpenseRate(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            List<int> w = Ints(cls.ExpenseRate_Day, 0, 144);
            // AddRange takes every element of ExpenseRate_Month and ExpenseRate_Week, so their
            // lengths, 12 and 8, fix the word count at 144 + 12 + 8 + 2 = 166.
            w.AddRange(cls.ExpenseRate_Month);
            w.AddRange(cls.ExpenseRate_Week);
            w.Add(cls.RateType);
            // Recombines day and hour exactly as GetNewExpenseRate splits them.
            w.Add(cls.CopyMeterDateTime[0] * 256 + cls.CopyMeterDateTime[1]);
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x09F9, w, ref strMsg);
        }
        /// <summary>
        /// 复费率 (old two-period form): the same block as GetNewExpenseRate
        /// </summary>
        public static bool GetExpenseRate(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // The old form reads and writes the same 166-register block through GetNewExpenseRate
            // and SetNewExpenseRate.
            return GetNewExpenseRate(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, cls, ref strMsg);
        }
        public static bool SetExpenseRate(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            return SetNewExpenseRate(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, cls, ref strMsg);
        }
        /// <summary>
        /// 公共假日 0x2120, 40 W: PublicHoliday[20,2] (month, day)
        /// </summary>
        public static bool GetPublicHoliday(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // 40 words: 20 rows of month and day, row-major.
            return GetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2120, cls.PublicHoliday, 0, 40, ref strMsg);
        }
        public static bool SetPublicHoliday(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            return SetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2120, cls.PublicHoliday, 0, 40, ref strMsg);
        }
        /// <summary>
        /// 调休日 0x2150, 180 W: AdjustHoliday[60,3] (year % 100, month, day)
        /// </summary>
        public static bool GetAdjustHoliday(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // 180 registers take two requests, at 0x2150 and at 0x21C8.
            return GetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2150, cls.AdjustHoliday, 0, 180, ref strMsg);
        }
        public static bool SetAdjustHoliday(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            return SetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2150, cls.AdjustHoliday, 0, 180, ref strMsg);
        }
        /// <summary>
        /// 本机RS485 0x2210, 3 W: RS485[0, 0..2] (address, baud rate, format)
        /// </summary>
        public static bool GetCommParameter(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // Flat 0 to 2 is row 0 of RS485, the meter's own port.
            return GetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2210, cls.RS485, 0, 3, ref strMsg);
        }
        public static bool SetCommParameter(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            return SetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2210, cls.RS485, 0, 3, ref strMsg);
        }
        /// <summary>
        /// 模块通讯口 (RS485 / DP) 0x2214, 6 W: RS485[1..2, 0..2]
        /// </summary>
        public static bool GetCommParameter_M(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // With three columns per row, iFrom 3 is RS485[1,0], so the six words fill rows 1 and
            // 2. SetDPParameter writes the same rows back.
            return GetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2214, cls.RS485, 3, 6, ref strMsg);
        }
        public static bool SetDPParameter(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            return SetInts(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2214, cls.RS485, 3, 6, ref strMsg);
        }
        /// <summary>
        /// 以太网模块 0x2220, 25 W: TCPIP[0] DHCP, ConnectMode, Port, LocalIP[4], RemoteIP[4],
        /// SubnetMask[4], Gateway[4] (written), MACAddress[6] (read only)
        /// </summary>
        public static bool GetTCPIP(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2220, 25, ref strMsg);
            if (b == null) return false;
            // Net decodes the 19 setting words from word 0 and takes the six MAC words from word
            // 19, which ends the 25-word block.
            Net(b, cls.TCPIP[0], 19);
            return true;
        }
        public static bool SetTCPIP(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // Net(cls.TCPIP[0]) yields only the 19 setting words, so the MAC registers are not
            // written.
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2220, Net(cls.TCPIP[0]), ref strMsg);
        }
        /// <summary>
        /// WiFi模块 0x2240, 70 W: TCPIP[1] as GetTCPIP without MAC (19 W), WiFi_Type,
        /// WiFi_EncryptionMode, WiFi_WEP_PW_Length, WiFi_I01, SSID (16 W text), WEP key (8 W text),
        /// WPA key (16 W text) (written), MACAddress[6], WiFi_Version (read only)
        /// </summary>
        public static bool GetWiFi(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2240, 70, ref strMsg);
            if (b == null) return false;
            // The WiFi block reuses Net for words 0 to 18, with the MAC at 63 to 68.
            Net(b, cls.TCPIP[1], 63);
            cls.WiFi_Type = W(b, 19); cls.WiFi_EncryptionMode = W(b, 20);
            cls.WiFi_WEP_PW_Length = W(b, 21); cls.WiFi_I01 = W(b, 22);
            // The texts start at words 23, 39 and 47 and span 16, 8 and 16 words. Text strips
            // trailing NUL padding from each.
            cls.WiFi_SSID_Str = Text(b, 23, 16);
            cls.WiFi_WEP_PW_Str = Text(b, 39, 8);
            cls.WiFi_WAP_PW_Str = Text(b, 47, 16);
            cls.WiFi_Version = Version(b, 69);
            return true;
        }
        public static bool SetWiFi(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // Writes 19 + 4 + 16 + 8 + 16 = 63 words from 0x2240, stopping before the MAC and
            // version. Each text is cut or zero-padded to its word count, two characters per word.
            List<int> w = Net(cls.TCPIP[1]);
            w.AddRange(new int[] { cls.WiFi_Type, cls.WiFi_EncryptionMode, cls.WiFi_WEP_PW_Length, cls.WiFi_I01 });
            Text(w, cls.WiFi_SSID_Str, 16);
            Text(w, cls.WiFi_WEP_PW_Str, 8);
            Text(w, cls.WiFi_WAP_PW_Str, 16);
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2240, w, ref strMsg);
        }
        /// <summary>
        /// GPRS模块 0x2290, 105 W: GPRS_WorkMode[4], GPRS_Port, GPRS_RemoteIP[4], then 8 W texts:
        /// DeviceID, LocalNumber, DomainName, ServiceCenter, AdminPW, UserNumber[3], ANP,
        /// APN_UserCode, APN_UserName, HertTime
        /// </summary>
        public static bool GetGPRS(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2290, 105, ref strMsg);
            if (b == null) return false;
            // Words 0 to 3 are the work modes, word 4 the unsigned port, and words 5 to 8 the
            // remote address. Twelve 8-word texts follow, text k starting at word 9 + 8k, for 9 +
            // 96 = 105 words in all.
            Fill(cls.GPRS_WorkMode, 0, 4, k => W(b, k));
            cls.GPRS_Port = U(b, 4);
            Fill(cls.GPRS_RemoteIP, 0, 4, k => W(b, 5 + k));
            string[] s = new string[12];
            for (int k = 0; k < 12; k++)
                s[k] = Text(b, 9 + k * 8, 8);
            cls.GPRS_DeviceID = s[0]; cls.GPRS_LocalNumber = s[1]; cls.GPRS_DomainName = s[2]; cls.GPRS_ServiceCenter = s[3];
            // Texts 5, 6 and 7 are copied into GPRS_UserNumber[0..2].
            cls.GPRS_AdminPW = s[4]; Array.Copy(s, 5, cls.GPRS_UserNumber, 0, 3); cls.GPRS_ANP = s[8];
            cls.GPRS_APN_UserCode = s[9]; cls.GPRS_APN_UserName = s[10]; cls.GPRS_HertTime = s[11];
            return true;
        }
        public static bool SetGPRS(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // Rebuilds all 105 words in read order. The list constructor copies the four work-mode
            // words first.
            List<int> w = new List<int>(cls.GPRS_WorkMode);
            w.Add(cls.GPRS_Port);
            w.AddRange(cls.GPRS_RemoteIP);
            // Each of the twelve strings is packed into exactly 8 words, so a longer string is cut
            // and a null one is written as zeros.
            foreach (string s in new string[] { cls.GPRS_DeviceID, cls.GPRS_LocalNumber, cls.GPRS_DomainName, cls.GPRS_ServiceCenter, cls.GPRS_AdminPW,
                cls.GPRS_UserNumber[0], cls.GPRS_UserNumber[1], cls.GPRS_UserNumber[2], cls.GPRS_ANP, cls.GPRS_APN_UserCode, cls.GPRS_APN_UserName, cls.GPRS_HertTime })
                Text(w, s, 8);
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2290, w, ref strMsg);
        }
        /// <summary>
        /// M-Bus模块 0x2300, 12 W: MBUS_ID[4], MBUS_Manuf[4] (bytes), MBUS_Version (×100), MBUS_Medium,
        /// MBUS_BaudRate, MBUS_Address
        /// </summary>
        public static bool GetMBUS(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2300, 12, ref strMsg);
            if (b == null) return false;
            // The ID and manufacturer fields are four raw words each, from words 0 and 4.
            Fill(cls.MBUS_ID, 0, 4, k => W(b, k));
            Fill(cls.MBUS_Manuf, 0, 4, k => W(b, 4 + k));
            cls.MBUS_Version = W(b, 8); cls.MBUS_Medium = W(b, 9); cls.MBUS_BaudRate = W(b, 10); cls.MBUS_Address = W(b, 11);
            return true;
        }
        public static bool SetMBUS(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            // Writes the same 12 words in read order: ID, manufacturer, then the four single
            // words.
            List<int> w = new List<int>(cls.MBUS_ID);
            w.AddRange(cls.MBUS_Manuf);
            w.AddRange(new int[] { cls.MBUS_Version, cls.MBUS_Medium, cls.MBUS_BaudRate, cls.MBUS_Address });
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2300, w, ref strMsg);
        }
        /// <summary>
        /// BACnet MS/TP 0x2310, 5 W: BACNet_ID (L), BACNet_BaudRate, BACNet_Address, BACNet_Node
        /// </summary>
        public static bool GetBACNet(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2310, 5, ref strMsg);
            if (b == null) return false;
            // BACNet_ID is the 32-bit value in words 0 and 1; the other three follow as single
            // words.
            cls.BACNet_ID = L(b, 0); cls.BACNet_BaudRate = W(b, 2); cls.BACNet_Address = W(b, 3); cls.BACNet_Node = W(b, 4);
            return true;
        }
        public static bool SetBACNet(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ClsJalvinor cls, ref string strMsg)
        {
            List<int> w = new List<int>();
            Long(w, cls.BACNet_ID);
            w.AddRange(new int[] { cls.BACNet_BaudRate, cls.BACNet_Address, cls.BACNet_Node });
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2310, w, ref strMsg);
        }
        #endregion

        #region 校准与清除 (channel text "Xm-n": module m, channel n; PWM row 2m + n - 3)
        /// <summary>
        /// 读取AO校准值 0x2320, 32 L: PWM[8,4] (row, full-scale index); reads the channel's row
        /// </summary>
        public static bool GetPMW(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strChannel, ClsJalvinor cls, ref string strMsg)
        {
            // Channel "X2-1" gives row 2*2 + 1 - 3 = 2, so the eight registers read start at
            // 0x2320 + 16 = 0x2330.
            int iRow = Channel(strChannel)[2];
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2320 + iRow * 8, 8, ref strMsg);
            if (b == null) return false;
            // The four 32-bit values at words 0, 2, 4 and 6 fill PWM flat 4*row to 4*row + 3,
            // which is PWM[row, 0..3].
            Fill(cls.PWM, iRow * 4, 4, k => L(b, k * 2));
            return true;
        }
        /// <summary>
        /// 设置AO校准值: writes iValue (L) to PWM[row, iFullScale]
        /// </summary>
        public static bool SetAOCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strChannel, int iValue, int iFullScale, ref string strMsg)
        {
            List<int> w = new List<int>();
            Long(w, iValue);
            // Each PWM row has four two-register values. Row 2 with full-scale index 1 therefore
            // writes its two words to 0x2320 + 16 + 2 = 0x2332.
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2320 + Channel(strChannel)[2] * 8 + iFullScale * 2, w, ref strMsg);
        }
        /// <summary>
        /// 保存AO校准 0x2360, 2 W: PWM row, full-scale index
        /// </summary>
        public static bool SetAOSaveCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strChannel, int iFullScale, ref string strMsg)
        {
            // Only the PWM row and the full-scale index are sent; the value itself is written by
            // SetAOCalibration.
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2360, new List<int> { Channel(strChannel)[2], iFullScale }, ref strMsg);
        }
        /// <summary>
        /// AI零点校准 0x2362, 2 W: module, channel
        /// </summary>
        public static bool SetCalibrationZero(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strChannel, ref string strMsg)
        {
            int[] c = Channel(strChannel);
            // The module and channel numbers parsed from the text are sent here, not the PWM row.
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2362, new List<int> { c[0], c[1] }, ref strMsg);
        }
        /// <summary>
        /// AI满度校准 0x2364, 2 W: module, channel
        /// </summary>
        public static bool SetCalibrationFull(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strChannel, ref string strMsg)
        {
            int[] c = Channel(strChannel);
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2364, new List<int> { c[0], c[1] }, ref strMsg);
        }
        /// <summary>
        /// 清除记录 0x2366, 2 W: iChannel, iType (1 Epq, 2 Demand, 3 Max, 4 Event, 5 SOE, 6 Alarm,
        /// 7 Pulse count, 8 Load curve, 9 RVC)
        /// </summary>
        public static bool SetClear(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int iChannel, int iType, ref string strMsg)
        {
            // Both words are written as given in a single request.
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2366, new List<int> { iChannel, iType }, ref strMsg);
        }
        /// <summary>
        /// 电流屏蔽值 0x2368, 2 W: iRated, iValue (0.1 mA)
        /// </summary>
        public static bool SetUIPBZ(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int iRated, int iValue, ref string strMsg)
        {
            // The rated value and the masking value go out as two words in one request.
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, 0x2368, new List<int> { iRated, iValue }, ref strMsg);
        }
        #endregion

        #region 内部函数
        /// <summary>
        /// Reads iCount holding registers from iAddress, at most 120 per request; null on failure.
        /// </summary>
        private static byte[] Read(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int iAddress, int iCount, ref string strMsg)
        {
            // The result holds two bytes per register. Each chunk of at most 120 registers is
            // copied to byte offset 2i, so chunk order is kept.
            byte[] values = new byte[iCount * 2];
            for (int i = 0; i < iCount; i += 120)
            {
                byte[] block = new byte[Math.Min(120, iCount - i) * 2];
                // Uses function "03" with the chunk's start address as four upper-case hex digits;
                // 0x1140 + 120 gives "11B8". Any failed chunk returns null and discards what was
                // already read, so callers get all the data or none.
                if (!SharingFunction.GETorSET(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, "03", (iAddress + i).ToString("X4"), null, ref block, ref strMsg))
                    return null;
                Array.Copy(block, 0, values, i * 2, block.Length);
            }
            return values;
        }
        /// <summary>
        /// Writes the words from iAddress, at most 120 registers per request.
        /// </summary>
        private static bool Write(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int iAddress, List<int> words, ref string strMsg)
        {
            // Each chunk of at most 120 words is sent as a separate function "16" request from
            // iAddress + i. If a later chunk fails, false is returned after the earlier chunks
            // have already been written.
            for (int i = 0; i < words.Count; i += 120)
            {
                byte[] block = new byte[Math.Min(120, words.Count - i) * 2];
                for (int k = 0; k < block.Length / 2; k++)
                {
                    // Each word keeps only its low 16 bits, high byte first: 0x1234 becomes 0x12,
                    // 0x34, and -1 becomes 0xFF, 0xFF.
                    block[k * 2] = (byte)(words[i + k] >> 8);
                    block[k * 2 + 1] = (byte)words[i + k];
                }
                if (!SharingFunction.GETorSET(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, "16", (iAddress + i).ToString("X4"), null, ref block, ref strMsg))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the file records of iArrFile (rows {file, record, length}); null on failure.
        /// </summary>
        private static byte[] ReadFile(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ref string strMsg)
        {
            // The buffer is sized by summing the length column (index 2) of every row, at two
            // bytes per word.
            int iCount = 0;
            for (int i = 0; i < iArrFile.GetLength(0); i++)
                iCount += iArrFile[i, 2];
            byte[] values = new byte[iCount * 2];
            // The rows and the "0" argument are passed unchanged to GETorSETRecord with function
            // "20"; failure gives null.
            return SharingFunction.GETorSETRecord(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, "20", "0", iArrFile, ref values, ref strMsg) ? values : null;
        }
        private static bool GetInts(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int iAddress, Array arr, int iFrom, int iCount, ref string strMsg)
        {
            byte[] b = Read(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iAddress, iCount, ref strMsg);
            if (b == null) return false;
            // Generic read for blocks of plain signed words, placed at flat index iFrom onward.
            Fill(arr, iFrom, iCount, k => W(b, k));
            return true;
        }
        private static bool SetInts(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int iAddress, Array arr, int iFrom, int iCount, ref string strMsg)
        {
            // Generic write of iCount flat elements from iFrom, the mirror of GetInts.
            return Write(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iAddress, Ints(arr, iFrom, iCount), ref strMsg);
        }
        private static bool URecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, int iRow, ref string strMsg)
        {
            byte[] b = ReadFile(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, ref strMsg);
            if (b == null) return false;
            // Both times carry milliseconds (four words each, at words 0 and 4). The value is the
            // unsigned word at 8 scaled by 0.1, so a raw 2205 gives 220.5.
            cls.URecord[iRow, iArrFile[0, 1]] = new ClsJalvinor.Record { dtBegin = Time(b, 0, true), dtEnd = Time(b, 4, true), fValue1 = U(b, 8) * 0.1f };
            return true;
        }
        private static bool UIPRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, ClsJalvinor cls, int iRow, float fScale, ref string strMsg)
        {
            byte[] b = ReadFile(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, ref strMsg);
            if (b == null) return false;
            // Three-word times without milliseconds start at words 0 and 3. The three signed
            // values at words 6 to 8 are each multiplied by fScale.
            cls.UIPRecord[iRow, iArrFile[0, 1]] = new ClsJalvinor.Record { dtBegin = Time(b, 0, false), dtEnd = Time(b, 3, false), fValue1 = W(b, 6) * fScale, fValue2 = W(b, 7) * fScale, fValue3 = W(b, 8) * fScale };
            return true;
        }
        /// <summary>
        /// One block of a fault (GZLB) or manual (SDLB) recording; strType is null for SDLB.
        /// </summary>
        private static bool Recording(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int[,] iArrFile, string[,] strDateTime, float[,,] fExtremum, int[,,,,] iWave, string[] strType, ref string strMsg)
        {
            byte[] b = ReadFile(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, iArrFile, ref strMsg);
            if (b == null) return false;
            // The record number packs the recording into its high byte and the block into its low
            // byte: 0x0203 means recording 2, block 3.
            int iRec = iArrFile[0, 1] >> 8, iBlock = iArrFile[0, 1] & 0xFF;
            if (iBlock == 0)
            {
                strDateTime[iRec, 0] = Time(b, 0, true).ToString("yyyy-MM-dd HH:mm:ss.fff");
                strDateTime[iRec, 1] = Time(b, 4, true).ToString("yyyy-MM-dd HH:mm:ss.fff");
                // Nine signed words from word 8 fill fExtremum[rec, k/3, k%3]. The first six (rows
                // 0 and 1) are scaled by 0.1 and the last three by 0.001.
                for (int k = 0; k < 9; k++)
                    fExtremum[iRec, k / 3, k % 3] = W(b, 8 + k) * (k < 6 ? 0.1f : 0.001f);
                if (strType != null)
                    strType[iRec] = Bits(U(b, 17), 16);
            }
            else
            {
                // Block b from 1 to 60 maps n = b - 1 to [n/6, n%6/3, n%3]: block 3 gives [0,0,2]
                // and block 60 gives [9,1,2]. Each block holds 80 raw signed samples.
                int n = iBlock - 1;
                for (int k = 0; k < 80; k++)
                    iWave[iRec, n / 6, n % 6 / 3, n % 3, k] = W(b, k);
            }
            return true;
        }
        /// <summary>
        /// Fills the flat (row-major) elements iFrom..iFrom+iCount-1 of arr with value(k), converted to its element type.
        /// </summary>
        private static void Fill(Array arr, int iFrom, int iCount, Func<int, double> value)
        {
            // Convert.ChangeType turns each double into the element type. For integer types it
            // rounds to nearest with halves to even and throws OverflowException when the value
            // does not fit.
            Type t = arr.GetType().GetElementType();
            for (int k = 0; k < iCount; k++)
                arr.SetValue(Convert.ChangeType(value(k), t), Index(arr, iFrom + k));
        }
        /// <summary>
        /// Fills the whole float array from the floats starting at word i; returns the next word.
        /// </summary>
        private static int Floats(byte[] b, int i, Array arr)
        {
            // Element k comes from word i + 2k; the return value is the word just past the array,
            // which lets callers chain fields.
            Fill(arr, 0, arr.Length, k => F(b, i + k * 2));
            // An array of n elements advances the cursor by 2n words.
            return i + arr.Length * 2;
        }
        /// <summary>
        /// Reads iCount elements from flat index iFrom in row-major order and converts each with
        /// Convert.ToInt32.
        /// </summary>
        private static List<int> Ints(Array arr, int iFrom, int iCount)
        {
            List<int> w = new List<int>();
            for (int k = 0; k < iCount; k++)
                w.Add(Convert.ToInt32(arr.GetValue(Index(arr, iFrom + k))));
            return w;
        }
        private static int[] Index(Array arr, int k)
        {
            // Turns a flat row-major index into one index per dimension, dividing from the last
            // dimension inward. In a [4,2,4] array, 13 gives [1,1,1].
            int[] idx = new int[arr.Rank];
            for (int r = arr.Rank - 1; r >= 0; r--)
            {
                idx[r] = k % arr.GetLength(r);
                k /= arr.GetLength(r);
            }
            return idx;
        }
        /// <summary>
        /// i is a word index, so the byte offset is 2i. W is a signed 16-bit value, U an unsigned
        /// 16-bit value, L a signed 32-bit value over two words and F a float over two words, all
        /// decoded by BaseData.BaseData.
        /// </summary>
        private static int W(byte[] b, int i) { return BaseData.BaseData.ByteToInt16(b, i * 2); }
        private static int U(byte[] b, int i) { return BaseData.BaseData.ByteToUInt16(b, i * 2); }
        private static long L(byte[] b, int i) { return BaseData.BaseData.ByteToInt32(b, i * 2); }
        private static float F(byte[] b, int i) { return BaseData.BaseData.ByteToFloatInverse(b, i * 2); }
        private static void Long(List<int> w, long v)
        {
            // Splits v into its high and low 16-bit words, high first: 100000 (0x186A0) becomes 1
            // and 0x86A0 (34464).
            w.Add((int)(v >> 16) & 0xFFFF);
            w.Add((int)v & 0xFFFF);
        }
        private static string Text(byte[] b, int i, int iWords)
        {
            // Decodes iWords*2 bytes from byte 2i with Encoding.Default and drops trailing NUL
            // padding.
            return Encoding.Default.GetString(b, i * 2, iWords * 2).TrimEnd('\0');
        }
        private static void Text(List<int> w, string s, int iWords)
        {
            byte[] t = new byte[iWords * 2];
            // At most iWords*2 characters are encoded into a zero-filled buffer, and a null string
            // counts as empty. Each byte pair is packed high byte first, so "AB" in 8 words gives
            // 0x4142 followed by seven zero words.
            Encoding.Default.GetBytes(s ?? "", 0, Math.Min((s ?? "").Length, t.Length), t, 0);
            for (int k = 0; k < iWords; k++)
                w.Add(t[k * 2] << 8 | t[k * 2 + 1]);
        }
        /// <summary>
        /// Bit i of value as character i ('1' set, '0' clear).
        /// </summary>
        private static string Bits(long value, int n)
        {
            // Character i is bit i, lowest first, so value 5 with n = 4 gives "1010".
            char[] c = new char[n];
            for (int i = 0; i < n; i++)
                c[i] = ((value >> i) & 1) == 1 ? '1' : '0';
            return new string(c);
        }
        private static string Version(byte[] b, int i)
        {
            // The high byte is the major part and the low byte is padded to two digits: word
            // 0x0105 gives "1.05".
            return b[i * 2] + "." + b[i * 2 + 1].ToString("00");
        }
        /// <summary>
        /// yy MM dd HH mm ss in three words, then milliseconds in a fourth when blMs; month 0 gives DateTime.MinValue.
        /// </summary>
        private static DateTime Time(byte[] b, int i, bool blMs)
        {
            i *= 2;
            // i has been doubled into a byte offset; the bytes are year - 2000, month, day, hour,
            // minute and second. A zero month byte returns DateTime.MinValue before any DateTime
            // is built.
            if (b[i + 1] == 0) return DateTime.MinValue;
            // Any other out-of-range byte makes the DateTime constructor throw. With blMs, the
            // unsigned word after the six bytes adds that many milliseconds.
            return new DateTime(2000 + b[i], b[i + 1], b[i + 2], b[i + 3], b[i + 4], b[i + 5]).AddMilliseconds(blMs ? BaseData.BaseData.ByteToUInt16(b, i + 6) : 0);
        }
        /// <summary>
        /// The 19 network words from word 0 and the MAC address (6 W) from word iMac.
        /// </summary>
        private static void Net(byte[] b, ClsJalvinor.NetSetting net, int iMac)
        {
            // Port is read unsigned, so values up to 65535 keep their value. The four address
            // arrays take words 3 to 6, 7 to 10, 11 to 14 and 15 to 18.
            net.DHCP = W(b, 0); net.ConnectMode = W(b, 1); net.Port = U(b, 2);
            for (int k = 0; k < 4; k++)
            {
                net.LocalIP[k] = W(b, 3 + k); net.RemoteIP[k] = W(b, 7 + k);
                net.SubnetMask[k] = W(b, 11 + k); net.Gateway[k] = W(b, 15 + k);
            }
            // Each MAC word is formatted as upper-case hex with at least two digits.
            for (int k = 0; k < 6; k++)
                net.MACAddress[k] = U(b, iMac + k).ToString("X2");
        }
        private static List<int> Net(ClsJalvinor.NetSetting net)
        {
            // Produces the 19 setting words in the order the reading Net decodes them, without the
            // MAC.
            List<int> w = new List<int> { net.DHCP, net.ConnectMode, net.Port };
            w.AddRange(net.LocalIP); w.AddRange(net.RemoteIP); w.AddRange(net.SubnetMask); w.AddRange(net.Gateway);
            return w;
        }
        /// <summary>
        /// "Xm-n" → { m, n, 2m + n - 3 }
        /// </summary>
        private static int[] Channel(string strChannel)
        {
            // "X2-1" splits into "", "2" and "1", so the numbers are at indexes 1 and 2.
            string[] s = strChannel.Split('X', '-');
            // m from 1 to 4 and n from 1 to 2 give rows 0 to 7 of PWM. Text in any other shape
            // makes the array index or int.Parse throw.
            int m = int.Parse(s[1]), n = int.Parse(s[2]);
            return new int[] { m, n, 2 * m + n - 3 };
        }
        #endregion
    }

    /// <summary>
    /// 接线方式: the wiring code of ClsJalvinor.ConnectionMode (register 0x2000)
    /// </summary>
    public enum ConnectionMode_Enum
    {
        /// <summary>
        /// The values are the codes read from and written to word 0 of the signal-input block.
        /// </summary>
        ThreePhaseFourWire = 0,     // 3P4W
        ThreePhaseThreeWire = 1,    // 3P3W
        TwoWorkingPhases = 2        // 1P2W
    }

    /// <summary>
    /// Indexes of ClsJalvinor.ExpenseRate_Day[tariff period, day period, time point]. The name wins
    /// over System.Enum inside namespace Jalvinor, where FrmSetup uses it.
    /// </summary>
    public static class Enum
    {
        /// <summary>
        /// Index into the first dimension of ExpenseRate_Day, which has four entries; each step
        /// along it moves 36 words in the register block.
        /// </summary>
        public enum DEfrContractTariff
        {
            C_CONTRACT_TARIFF_PEEK = 0,
            C_CONTRACT_TARIFF_SHOULDER = 1,
            C_CONTRACT_TARIFF_OFFPEAK = 2,
            C_CONTRACT_TARIFF_THREE = 3
        }
        /// <summary>
        /// Index into the last dimension of ExpenseRate_Day: each time point holds an hour, a
        /// minute and a tariff, three consecutive words.
        /// </summary>
        public enum DEfrTimePoint
        {
            C_TIMEPOINT_HOUR = 0,
            C_TIMEPOINT_MINUTE = 1,
            C_TIMEPOINT_TARIFF = 2
        }
    }
}
