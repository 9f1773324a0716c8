/*
 * Reads setup values from a connected device through the Jalvinor calls and copies them into the
 * FrmSetup grids, numeric boxes and text boxes. Each method passes the same GlobalClass connection
 * settings, lets the call fill the shared GlobalClass.clsJalvinor object, and only then reads that
 * object's fields, scaling or formatting them for display. Every method returns true when its
 * reads succeed and false when a read fails or an exception is caught and logged. Some methods
 * write into the same sheets, cells or boxes, so whichever runs last decides what the user sees.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BaseData;
using Language;

namespace Jalvinor
{
    public partial class FrmSetup : Form
    {
        #region 获取数字量输出状态
        /// <summary>
        /// Reads the device status and shows ten output states as buttons in column 7 of
        /// fpDO_Sheet1, one row per output. A failed read shows a localized message and returns
        /// false, and any exception is logged and also returns false.
        /// </summary>
        private bool GetDOStatus()
        {
            try
            {
                // strTemp is passed by ref so the call can hand back text, but this method never
                // shows it.
                string strTemp = "";
                // The connection settings all come from GlobalClass. The result is written into
                // the shared GlobalClass.clsJalvinor object, which later reads also use.
                if (Jalvinor.GetSystemInfo_M(GlobalClass.strIP,
                                                   GlobalClass.iPort,
                                                   GlobalClass.strPortName,
                                                   GlobalClass.iBaudRate,
                                                   GlobalClass.iDataBits,
                                                   GlobalClass.strParity,
                                                   GlobalClass.strStopBits,
                                                   GlobalClass.iWriteTimeOut,
                                                   GlobalClass.iReadTimeOut,
                                                   GlobalClass.strAddress,
                                                   GlobalClass.clsJalvinor,
                                                   ref strTemp))
                {
                    // Five passes of two give flat indices i*2+j from 0 to 9, so DOStatus needs at
                    // least ten entries. For example, i=3 and j=1 read entry 7 and write row 7. A
                    // shorter DOStatus throws IndexOutOfRangeException, which the outer catch
                    // logs, and rows already written stay updated.
                    for (int i = 0; i < 5; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            if (GlobalClass.clsJalvinor.DOStatus != null && GlobalClass.clsJalvinor.DOStatus != null)
                            {
                                // Entry '0' gives a transparent button labelled with the Public/ON
                                // text and a null Tag. Any other character gives a dark gray
                                // button labelled with Public/OFF2 and Tag 1, so the cell's Tag
                                // records which state is shown.
                                if (GlobalClass.clsJalvinor.DOStatus[i * 2 + j] == '0')
                                {
                                    this.fpDO_Sheet1.Cells[i * 2 + j, 7].Tag = null;
                                    // A new ButtonCellType is built for each cell so that every
                                    // row carries its own color and label.
                                    ButtonCellType button = new ButtonCellType();
                                    button.ButtonColor = Color.Transparent;
                                    button.Text = ini.ReadValue("Public", "ON");
                                    this.fpDO_Sheet1.Cells[i * 2 + j, 7].CellType = button;
                                }
                                else
                                {
                                    this.fpDO_Sheet1.Cells[i * 2 + j, 7].Tag = 1;
                                    ButtonCellType button = new ButtonCellType();
                                    button.ButtonColor = Color.DarkGray;
                                    button.Text = ini.ReadValue("Public", "OFF2");
                                    this.fpDO_Sheet1.Cells[i * 2 + j, 7].CellType = button;

                                }
                            }
                        }
                    }
                }
                else
                {
                    // Only this failure path and the first failure path of GetHistorySaveType show
                    // a message box, and the other reads return false silently.
                    MessageBox.Show(ini.ReadValue("Message", "FailToObtainReplayOutputState"));
                    return false;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                // Exceptions, including index errors from a short DOStatus, are logged along with
                // GlobalClass.blWriteLog and reported to the caller as false.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetDOStatus():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取需量
        /// <summary>
        /// Reads demand values into row 0 of sheetView2. Columns 0 to 3 copy Demand[0,0..3]
        /// directly, and column 4 holds a product computed here. A failed read returns false with
        /// no message.
        /// </summary>
        private bool GetDemand()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetDemand(GlobalClass.strIP,
                                                  GlobalClass.iPort,
                                                  GlobalClass.strPortName,
                                                  GlobalClass.iBaudRate,
                                                  GlobalClass.iDataBits,
                                                  GlobalClass.strParity,
                                                  GlobalClass.strStopBits,
                                                  GlobalClass.iWriteTimeOut,
                                                  GlobalClass.iReadTimeOut,
                                                  GlobalClass.strAddress,
                                                  GlobalClass.clsJalvinor,
                                                  ref strTemp))
                {
                    for (int i = 0; i < 4; i++)
                        this.sheetView2.Cells[0, i].Value = GlobalClass.clsJalvinor.Demand[0, i];
                    // Column 4 is Demand[0,2] times Demand[0,3], so 5 and 3 give 15. This value is
                    // computed locally and not read from the device.
                    this.sheetView2.Cells[0, 4].Value = GlobalClass.clsJalvinor.Demand[0, 2] *
                                                        GlobalClass.clsJalvinor.Demand[0, 3];
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetMeterParameter():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取历史数据保存方式
        /// <summary>
        /// Makes two reads in order. The save-type read fills six rows of fpHistorySaveType_Sheet1
        /// and numericUpDown1, then the user-define read fills sixty rows of fpSpread1_Sheet1. If
        /// the second read fails, the first sheet stays updated but the method still returns false.
        /// </summary>
        private bool GetHistorySaveType()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetHistorySaveType(GlobalClass.strIP,
                                                  GlobalClass.iPort,
                                                  GlobalClass.strPortName,
                                                  GlobalClass.iBaudRate,
                                                  GlobalClass.iDataBits,
                                                  GlobalClass.strParity,
                                                  GlobalClass.strStopBits,
                                                  GlobalClass.iWriteTimeOut,
                                                  GlobalClass.iReadTimeOut,
                                                  GlobalClass.strAddress,
                                                  GlobalClass.clsJalvinor,
                                                  ref strTemp))
                {
                    // The six save-type entries go into column 0, one per row, so HistorySaveType
                    // needs at least six entries.
                    for (int i = 0; i < 6; i++)
                    {
                        fpHistorySaveType_Sheet1.Cells[i, 0].Value = GlobalClass.clsJalvinor.HistorySaveType[i];
                    }
                    // NumericUpDown rejects a value outside its Minimum..Maximum range with
                    // ArgumentOutOfRangeException. Here that exception lands in the outer catch,
                    // so the user-define read is skipped and false is returned.
                    this.numericUpDown1.Value = (decimal)GlobalClass.clsJalvinor.SaveInterval;
                    // Reuses strTemp from the first call. A failure here returns false without a
                    // message, unlike a failure of the first read.
                    if (Jalvinor.GetUserDefineType(GlobalClass.strIP,
                                                 GlobalClass.iPort,
                                                 GlobalClass.strPortName,
                                                 GlobalClass.iBaudRate,
                                                 GlobalClass.iDataBits,
                                                 GlobalClass.strParity,
                                                 GlobalClass.strStopBits,
                                                 GlobalClass.iWriteTimeOut,
                                                 GlobalClass.iReadTimeOut,
                                                 GlobalClass.strAddress,
                                                 GlobalClass.clsJalvinor,
                                                 ref strTemp))
                    {
                        // Sixty entries fill column 1, and column 2 of the same row gets a flag
                        // derived from each entry.
                        for (int i = 0; i < 60; i++)
                        {
                            this.fpSpread1_Sheet1.Cells[i, 1].Value = GlobalClass.clsJalvinor.UserDefineType[i];
                            // Entries of 102 or more set the flag to 1 and lower ones set it to 0,
                            // so 101 gives 0 and 102 gives 1.
                            if (GlobalClass.clsJalvinor.UserDefineType[i] >= 102)
                                fpSpread1_Sheet1.Cells[i, 2].Value = 1;
                            else
                                fpSpread1_Sheet1.Cells[i, 2].Value = 0;
                        }
                        return true;
                    }
                    return false;
                }
                // strTemp is shown only when the first read fails, so it carries whatever text
                // that call left there.
                MessageBox.Show(strTemp);
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetHistorySaveType():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取时段控制费率
        /// <summary>
        /// Reads the rate table and fills twelve rows of fpExpenseRate_Sheet1 plus the nud_day and
        /// nud_hour boxes. It writes only columns 0 to 4. GetNewExpenseRate writes columns 1 to 8
        /// of the same sheet and the same two boxes, so whichever of the two runs last decides what
        /// is shown there.
        /// </summary>
        private bool GetExpenseRate()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetExpenseRate(GlobalClass.strIP,
                                                GlobalClass.iPort,
                                                GlobalClass.strPortName,
                                                GlobalClass.iBaudRate,
                                                GlobalClass.iDataBits,
                                                GlobalClass.strParity,
                                                GlobalClass.strStopBits,
                                                GlobalClass.iWriteTimeOut,
                                                GlobalClass.iReadTimeOut,
                                                GlobalClass.strAddress,
                                                GlobalClass.clsJalvinor,
                                                ref strTemp))
                {
                    // For each row i, column 0 gets the month entry, columns 1 and 2 get the first
                    // time point and its value, and columns 3 and 4 get the second time point and
                    // its value.
                    for (int i = 0; i < 12; i++)
                    {
                        fpExpenseRate_Sheet1.Cells[i, 0].Value = GlobalClass.clsJalvinor.ExpenseRate_Month[i];
                        // Indices 0 and 1 of the last dimension are joined as two-digit fields
                        // with a colon, so 7 and 5 become "07:05". Index 2 is copied as it is.
                        fpExpenseRate_Sheet1.Cells[i, 1].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[0, i, 0].ToString("00") + ":" + GlobalClass.clsJalvinor.ExpenseRate_Day[0, i, 1].ToString("00");
                        fpExpenseRate_Sheet1.Cells[i, 2].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[0, i, 2];
                        fpExpenseRate_Sheet1.Cells[i, 3].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[1, i, 0].ToString("00") + ":" + GlobalClass.clsJalvinor.ExpenseRate_Day[1, i, 1].ToString("00");
                        fpExpenseRate_Sheet1.Cells[i, 4].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[1, i, 2];
                    }
                    // Each box gets its own try, so a bad day value does not stop the hour from
                    // being set. An out-of-range value, or any exception while reading
                    // CopyMeterDateTime, falls back to that box's Minimum.
                    try
                    {
                        this.nud_day.Value = GlobalClass.clsJalvinor.CopyMeterDateTime[0];
                    }
                    catch { nud_day.Value = nud_day.Minimum; }
                    // This is the same fallback as for the day box, applied independently to the
                    // hour.
                    try
                    {
                        this.nud_hour.Value = GlobalClass.clsJalvinor.CopyMeterDateTime[1];
                    }
                    catch { nud_hour.Value = nud_hour.Minimum; }
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix610:GetPeriodOfTime():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取新时段控制费率
        /// <summary>
        /// Reads the extended rate table. It has four time points per row instead of two, the month
        /// entries moved to their own sheet, eight week entries, and a rate type shown in
        /// cbo_RateType. ExpenseRate_Day therefore needs at least four entries in its first
        /// dimension and twelve in its second.
        /// </summary>
        private bool GetNewExpenseRate()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetNewExpenseRate(GlobalClass.strIP,
                                                GlobalClass.iPort,
                                                GlobalClass.strPortName,
                                                GlobalClass.iBaudRate,
                                                GlobalClass.iDataBits,
                                                GlobalClass.strParity,
                                                GlobalClass.strStopBits,
                                                GlobalClass.iWriteTimeOut,
                                                GlobalClass.iReadTimeOut,
                                                GlobalClass.strAddress,
                                                GlobalClass.clsJalvinor,
                                                ref strTemp))
                {

                    // The column pairs (1,2), (3,4), (5,6) and (7,8) take time points 0 to 3. For
                    // point k, the "hh:mm" text goes in column 2k+1 and its value in column 2k+2,
                    // so k=2 fills columns 5 and 6. Column 0 is not written here, so it keeps
                    // whatever an earlier GetExpenseRate put there.
                    for (int i = 0; i < 12; i++)
                    {
                        fpExpenseRate_Sheet1.Cells[i, 1].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[0, i, 0].ToString("00") + ":" + GlobalClass.clsJalvinor.ExpenseRate_Day[0, i, 1].ToString("00");
                        fpExpenseRate_Sheet1.Cells[i, 2].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[0, i, 2];
                        fpExpenseRate_Sheet1.Cells[i, 3].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[1, i, 0].ToString("00") + ":" + GlobalClass.clsJalvinor.ExpenseRate_Day[1, i, 1].ToString("00");
                        fpExpenseRate_Sheet1.Cells[i, 4].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[1, i, 2];
                        fpExpenseRate_Sheet1.Cells[i, 5].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[2, i, 0].ToString("00") + ":" + GlobalClass.clsJalvinor.ExpenseRate_Day[2, i, 1].ToString("00");
                        fpExpenseRate_Sheet1.Cells[i, 6].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[2, i, 2];
                        fpExpenseRate_Sheet1.Cells[i, 7].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[3, i, 0].ToString("00") + ":" + GlobalClass.clsJalvinor.ExpenseRate_Day[3, i, 1].ToString("00");
                        fpExpenseRate_Sheet1.Cells[i, 8].Value = GlobalClass.clsJalvinor.ExpenseRate_Day[3, i, 2];
                    }
                    // The twelve month entries go to fp_MonthTariffs_Sheet1, not to column 0 of
                    // the rate sheet.
                    for (int i = 0; i < 12; i++)
                        fp_MonthTariffs_Sheet1.Cells[i, 0].Value = GlobalClass.clsJalvinor.ExpenseRate_Month[i];
                    // The eight week entries go to fp_WeekTariffs_Sheet1, one per row.
                    for (int i = 0; i < 8; i++)
                        fp_WeekTariffs_Sheet1.Cells[i, 0].Value = GlobalClass.clsJalvinor.ExpenseRate_Week[i];
                    // 0x55 = week tariff (index 0), as SetNewExpenseRate writes it
                    cbo_RateType.SelectedIndex = GlobalClass.clsJalvinor.RateType == 0x55 ? 0 : 1;
                    // This uses the same per-box fallback to Minimum as GetExpenseRate, so a bad
                    // day value leaves the hour box unaffected.
                    try
                    {
                        this.nud_day.Value = GlobalClass.clsJalvinor.CopyMeterDateTime[0];
                    }
                    catch { nud_day.Value = nud_day.Minimum; }
                    try
                    {
                        this.nud_hour.Value = GlobalClass.clsJalvinor.CopyMeterDateTime[1];
                    }
                    catch { nud_hour.Value = nud_hour.Minimum; }
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix610:GetPeriodOfTime():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取公共假日
        /// <summary>
        /// Fills column 0 of fp_ExpenserateHoliday_Sheet1 with twenty holiday entries. Column 1 of
        /// the same sheet belongs to GetAdjustHoliday, so the two reads do not overwrite each
        /// other's cells.
        /// </summary>
        private bool GetPublicHoliday()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetPublicHoliday(GlobalClass.strIP,
                                                GlobalClass.iPort,
                                                GlobalClass.strPortName,
                                                GlobalClass.iBaudRate,
                                                GlobalClass.iDataBits,
                                                GlobalClass.strParity,
                                                GlobalClass.strStopBits,
                                                GlobalClass.iWriteTimeOut,
                                                GlobalClass.iReadTimeOut,
                                                GlobalClass.strAddress,
                                                GlobalClass.clsJalvinor,
                                                ref strTemp))
                {

                    for (int i = 0; i < 20; i++)
                    {

                        // Each row joins PublicHoliday[i,0] and PublicHoliday[i,1] as two-digit
                        // fields with a dash, so 1 and 5 become "01-05". Values of 100 or more
                        // print all their digits.
                        fp_ExpenserateHoliday_Sheet1.Cells[i, 0].Value = GlobalClass.clsJalvinor.PublicHoliday[i, 0].ToString("00") + "-" + GlobalClass.clsJalvinor.PublicHoliday[i, 1].ToString("00");
                    }


                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix610:GetPublicHoliday():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取调休日
        /// <summary>
        /// Fills column 1 of fp_ExpenserateHoliday_Sheet1 with sixty entries. That sheet therefore
        /// needs at least sixty rows, while GetPublicHoliday uses only the first twenty.
        /// </summary>
        private bool GetAdjustHoliday()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetAdjustHoliday(GlobalClass.strIP,
                                                GlobalClass.iPort,
                                                GlobalClass.strPortName,
                                                GlobalClass.iBaudRate,
                                                GlobalClass.iDataBits,
                                                GlobalClass.strParity,
                                                GlobalClass.strStopBits,
                                                GlobalClass.iWriteTimeOut,
                                                GlobalClass.iReadTimeOut,
                                                GlobalClass.strAddress,
                                                GlobalClass.clsJalvinor,
                                                ref strTemp))
                {

                    for (int i = 0; i < 60; i++)
                    {

                        // The custom format "2000" treats the leading 2 as a literal and the three
                        // zeros as digit placeholders. So AdjustHoliday[i,0] = 24 prints as "2024"
                        // and 5 prints as "2005". The other two fields print as two digits, so 3
                        // becomes "03".
                        fp_ExpenserateHoliday_Sheet1.Cells[i, 1].Value = GlobalClass.clsJalvinor.AdjustHoliday[i, 0].ToString("2000") + "-" + GlobalClass.clsJalvinor.AdjustHoliday[i, 1].ToString("00") + "-" + GlobalClass.clsJalvinor.AdjustHoliday[i, 2].ToString("00");
                    }


                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix610:GetPublicHoliday():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取电能质量参数
        /// <summary>
        /// Reads the power-quality settings, then makes a second raw request for two ushort values.
        /// It spreads the results over fp_RVC, fpLimit_Sheet1, fpUpDown_Sheet1 and fpPGQ_Sheet1,
        /// applying a scale factor per item to turn device counts into displayed decimals.
        /// </summary>
        private bool GetPowerGridQuality()
        {
            try
            {
                string strTemp = "";
                // fTemp holds the scale factor for the current limit item in the loop below.
                decimal fTemp;
                // usShow is sized for the two values that the second request returns through ref.
                ushort[] usShow = new ushort[2];
                if (Jalvinor.GetPowerGridQuality(GlobalClass.strIP,
                                                GlobalClass.iPort,
                                                GlobalClass.strPortName,
                                                GlobalClass.iBaudRate,
                                                GlobalClass.iDataBits,
                                                GlobalClass.strParity,
                                                GlobalClass.strStopBits,
                                                GlobalClass.iWriteTimeOut,
                                                GlobalClass.iReadTimeOut,
                                                GlobalClass.strAddress,
                                                GlobalClass.clsJalvinor,
                                                ref strTemp))
                {
                    // Waits 150 ms after the driver read before the second request goes out on the
                    // same connection settings.
                    System.Threading.Thread.Sleep(150);
                    // This request does not go through clsJalvinor. It passes "03" and "844" with
                    // no data and returns its values in usShow.
                    bool blrun = SharingFunction.GETorSET(GlobalClass.strIP,
             GlobalClass.iPort,
                                        GlobalClass.strPortName,
                                        GlobalClass.iBaudRate,
                                        GlobalClass.iDataBits,
                                        GlobalClass.strParity,
                                        GlobalClass.strStopBits,
                                        GlobalClass.iWriteTimeOut,
                                        GlobalClass.iReadTimeOut,
                                        GlobalClass.strAddress,
                                        "03", "844", null, ref usShow, ref strTemp);

                    // Each raw count is scaled by 0.1 and shown with one decimal, so 2305 becomes
                    // "230.5".
                    fp_RVC.Sheets[0].Cells[0, 0].Value = ((float)usShow[0] * 0.1).ToString("F1");
                    fp_RVC.Sheets[0].Cells[1, 0].Value = ((float)usShow[1] * 0.1).ToString("F1");
                    // Six limit items map to a grid of three rows by four columns. Item i goes to
                    // row i/2, with its two values in columns (i%2)*2 and (i%2)*2+1. For i=3 that
                    // is row 1, columns 2 and 3.
                    for (int i = 0; i < 6; i++)
                    {
                        // Items 0 and 1 scale by 0.1, items 2 and 3 by 0.001, and items 4 and 5
                        // are shown unscaled. So a raw 1500 for item 2 shows as 1.5.
                        if (i == 0 || i == 1)
                            fTemp = 0.1M;
                        else if (i == 2 || i == 3)
                            fTemp = 0.001M;
                        else
                            fTemp = 1;
                        this.fpLimit_Sheet1.Cells[i / 2, (i % 2) * 2].Value = GlobalClass.clsJalvinor.LimitValue[i, 0] * fTemp;
                        this.fpLimit_Sheet1.Cells[i / 2, (i % 2) * 2 + 1].Value = GlobalClass.clsJalvinor.LimitValue[i, 1] * fTemp;
                    }
                    // Row 0 of fpUpDown_Sheet1 scales by 0.1 and row 1 by 0.01, so a raw 75 shows
                    // as 7.5 in row 0 and 0.75 in row 1.
                    for (int i = 0; i < 2; i++)
                    {
                        this.fpUpDown_Sheet1.Cells[0, i].Value = GlobalClass.clsJalvinor.Qualified_UpDown[0, i] * 0.1M;
                        this.fpUpDown_Sheet1.Cells[1, i].Value = GlobalClass.clsJalvinor.Qualified_UpDown[1, i] * 0.01M;
                    }
                    // Rows 0 to 2 hold the ThresholdHZL_U pairs and rows 3 to 5 hold the
                    // ThresholdHZL_GZLB pairs, with column j being the member of each pair.
                    for (int i = 0; i < 3; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            this.fpPGQ_Sheet1.Cells[i, j].Value = (float)GlobalClass.clsJalvinor.ThresholdHZL_U[i, j] * 0.1;
                            // Only the third GZLB pair, in row 5, uses 0.001, and the others use
                            // 0.1. So a raw 50 shows as 0.05 in row 5 and as 5 in rows 3 and 4.
                            if (i == 2)
                                this.fpPGQ_Sheet1.Cells[3 + i, j].Value = (float)GlobalClass.clsJalvinor.ThresholdHZL_GZLB[i, j] * 0.001;
                            else
                                this.fpPGQ_Sheet1.Cells[3 + i, j].Value = (float)GlobalClass.clsJalvinor.ThresholdHZL_GZLB[i, j] * 0.1;

                        }
                    }
                    // Rows 6 and 7 show the two enable flags as booleans: 0 is false and any other
                    // value is true.
                    this.fpPGQ_Sheet1.Cells[6, 0].Value = GlobalClass.clsJalvinor.Enabled[0] == 0 ? false : true;
                    this.fpPGQ_Sheet1.Cells[7, 0].Value = GlobalClass.clsJalvinor.Enabled[1] == 0 ? false : true;
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix610:GetPowerGridQuality():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取RS485参数 
        /// <summary>
        /// Fills three rows of fpSerialPort_Sheet1 from two reads. GetCommParameter supplies row 0
        /// of RS485, and GetCommParameter_M supplies rows 1 and 2. If the first read succeeds and
        /// the second fails, row 0 is already updated but false is returned.
        /// </summary>
        private bool GetCommParameter()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetCommParameter(GlobalClass.strIP,
                                                  GlobalClass.iPort,
                                                  GlobalClass.strPortName,
                                                  GlobalClass.iBaudRate,
                                                  GlobalClass.iDataBits,
                                                  GlobalClass.strParity,
                                                  GlobalClass.strStopBits,
                                                  GlobalClass.iWriteTimeOut,
                                                  GlobalClass.iReadTimeOut,
                                                  GlobalClass.strAddress,
                                                  GlobalClass.clsJalvinor,
                                                  ref strTemp))
                {
                    // Only RS485 row 0 is taken from the first read, into sheet row 0, columns 0
                    // to 2.
                    for (int i = 0; i < 1; i++)
                    {
                        for (int j = 0; j < 3; j++)
                            this.fpSerialPort_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.RS485[i, j];
                    }
                    if (Jalvinor.GetCommParameter_M(GlobalClass.strIP,
                                                  GlobalClass.iPort,
                                                  GlobalClass.strPortName,
                                                  GlobalClass.iBaudRate,
                                                  GlobalClass.iDataBits,
                                                  GlobalClass.strParity,
                                                  GlobalClass.strStopBits,
                                                  GlobalClass.iWriteTimeOut,
                                                  GlobalClass.iReadTimeOut,
                                                  GlobalClass.strAddress,
                                                  GlobalClass.clsJalvinor,
                                                  ref strTemp))
                    {
                        // Rows 1 and 2 of RS485 come from the second read and map to the same
                        // sheet rows, so RS485 needs three rows of at least three columns.
                        for (int i = 1; i < 3; i++)
                        {
                            for (int j = 0; j < 3; j++)
                                this.fpSerialPort_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.RS485[i, j];
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetCommParameter():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取DP通信参数
        /// <summary>
        /// Uses the same GetCommParameter_M read as the second half of GetCommParameter. It shows
        /// only column 0 of RS485 rows 1 and 2, in rows 0 and 1 of fpDP_Sheet1. No earlier call is
        /// needed, because this read fills the rows it uses.
        /// </summary>
        private bool GetDPParameter()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetCommParameter_M(GlobalClass.strIP,
                                                  GlobalClass.iPort,
                                                  GlobalClass.strPortName,
                                                  GlobalClass.iBaudRate,
                                                  GlobalClass.iDataBits,
                                                  GlobalClass.strParity,
                                                  GlobalClass.strStopBits,
                                                  GlobalClass.iWriteTimeOut,
                                                  GlobalClass.iReadTimeOut,
                                                  GlobalClass.strAddress,
                                                  GlobalClass.clsJalvinor,
                                                  ref strTemp))
                {
                    // Sheet row i takes RS485[i + 1, 0]. The one-row offset skips RS485 row 0,
                    // which only GetCommParameter's first read fills.
                    for (int i = 0; i < 2; i++)
                    {
                        for (int j = 0; j < 1; j++)
                            this.fpDP_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.RS485[i + 1, j];
                    }

                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetDPParameter():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取TCP/IP
        /// <summary>
        /// Shows the wired network settings from TCPIP[0] in three grid rows and five masked text
        /// boxes for the addresses and MAC.
        /// </summary>
        private bool GetTCPIP()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetTCPIP(GlobalClass.strIP,
                                                  GlobalClass.iPort,
                                                  GlobalClass.strPortName,
                                                  GlobalClass.iBaudRate,
                                                  GlobalClass.iDataBits,
                                                  GlobalClass.strParity,
                                                  GlobalClass.strStopBits,
                                                  GlobalClass.iWriteTimeOut,
                                                  GlobalClass.iReadTimeOut,
                                                  GlobalClass.strAddress,
                                                  GlobalClass.clsJalvinor,
                                                  ref strTemp))
                {
                    this.fpTCPIP_Sheet1.Cells[0, 0].Value = GlobalClass.clsJalvinor.TCPIP[0].DHCP;
                    // Row 1 is set to the constant 0 here rather than read from the device,
                    // whereas GetWiFi fills the matching row from ConnectMode.
                    this.fpTCPIP_Sheet1.Cells[1, 0].Value = 0;
                    // The ushort cast keeps only the low 16 bits, so the cell value lies between 0
                    // and 65535.
                    this.fpTCPIP_Sheet1.Cells[2, 0].Value = (ushort)GlobalClass.clsJalvinor.TCPIP[0].Port;
                    this.mtxt_LocalIP.Text = GlobalClass.clsJalvinor.TCPIP[0].LocalIP[0] + "." + GlobalClass.clsJalvinor.TCPIP[0].LocalIP[1] + "." + GlobalClass.clsJalvinor.TCPIP[0].LocalIP[2] + "." + GlobalClass.clsJalvinor.TCPIP[0].LocalIP[3];
                    this.mtxt_RemoteIP.Text = GlobalClass.clsJalvinor.TCPIP[0].RemoteIP[0] + "." + GlobalClass.clsJalvinor.TCPIP[0].RemoteIP[1] + "." + GlobalClass.clsJalvinor.TCPIP[0].RemoteIP[2] + "." + GlobalClass.clsJalvinor.TCPIP[0].RemoteIP[3];
                    this.mtxt_SubnetMask.Text = GlobalClass.clsJalvinor.TCPIP[0].SubnetMask[0] + "." + GlobalClass.clsJalvinor.TCPIP[0].SubnetMask[1] + "." + GlobalClass.clsJalvinor.TCPIP[0].SubnetMask[2] + "." + GlobalClass.clsJalvinor.TCPIP[0].SubnetMask[3];
                    this.mtxt_Gateway.Text = GlobalClass.clsJalvinor.TCPIP[0].Gateway[0] + "." + GlobalClass.clsJalvinor.TCPIP[0].Gateway[1] + "." + GlobalClass.clsJalvinor.TCPIP[0].Gateway[2] + "." + GlobalClass.clsJalvinor.TCPIP[0].Gateway[3];
                    // The six MAC parts are joined with dashes, each in its default ToString form.
                    this.mtxt_MACAddress.Text = GlobalClass.clsJalvinor.TCPIP[0].MACAddress[0] + "-"
                        + GlobalClass.clsJalvinor.TCPIP[0].MACAddress[1] + "-" + GlobalClass.clsJalvinor.TCPIP[0].MACAddress[2] + "-" + GlobalClass.clsJalvinor.TCPIP[0].MACAddress[3]
                        + "-" + GlobalClass.clsJalvinor.TCPIP[0].MACAddress[4] + "-" + GlobalClass.clsJalvinor.TCPIP[0].MACAddress[5];
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetTCPIP():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取Wi-Fi
        /// <summary>
        /// Shows the Wi-Fi settings from TCPIP[1] and the WiFi_* fields. It fills grid rows 0 to 2,
        /// 8, 10 to 12 and 15 of fpWiFi_Sheet1, plus the address, SSID and password text boxes.
        /// </summary>
        private bool GetWiFi()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetWiFi(GlobalClass.strIP,
                                                  GlobalClass.iPort,
                                                  GlobalClass.strPortName,
                                                  GlobalClass.iBaudRate,
                                                  GlobalClass.iDataBits,
                                                  GlobalClass.strParity,
                                                  GlobalClass.strStopBits,
                                                  GlobalClass.iWriteTimeOut,
                                                  GlobalClass.iReadTimeOut,
                                                  GlobalClass.strAddress,
                                                  GlobalClass.clsJalvinor,
                                                  ref strTemp))
                {
                    this.fpWiFi_Sheet1.Cells[0, 0].Value = GlobalClass.clsJalvinor.TCPIP[1].DHCP;
                    this.fpWiFi_Sheet1.Cells[1, 0].Value = GlobalClass.clsJalvinor.TCPIP[1].ConnectMode;
                    this.fpWiFi_Sheet1.Cells[2, 0].Value = GlobalClass.clsJalvinor.TCPIP[1].Port;
                    string strIPText = GlobalClass.clsJalvinor.TCPIP[1].LocalIP[0] + "." + GlobalClass.clsJalvinor.TCPIP[1].LocalIP[1] + "." + GlobalClass.clsJalvinor.TCPIP[1].LocalIP[2] + "." + GlobalClass.clsJalvinor.TCPIP[1].LocalIP[3];
                    if (strIPText == "0.0.0.0")
                        this.mtxt_LocalIP_Wifi.Text = "...";
                    else
                        this.mtxt_LocalIP_Wifi.Text = strIPText;
                    strIPText = GlobalClass.clsJalvinor.TCPIP[1].RemoteIP[0] + "." + GlobalClass.clsJalvinor.TCPIP[1].RemoteIP[1] + "." + GlobalClass.clsJalvinor.TCPIP[1].RemoteIP[2] + "." + GlobalClass.clsJalvinor.TCPIP[1].RemoteIP[3];

                    if (strIPText == "0.0.0.0")
                        this.mtxt_RemoteIP_Wifi.Text = "...";
                    else
                        this.mtxt_RemoteIP_Wifi.Text = strIPText;
                    strIPText = GlobalClass.clsJalvinor.TCPIP[1].SubnetMask[0] + "." + GlobalClass.clsJalvinor.TCPIP[1].SubnetMask[1] + "." + GlobalClass.clsJalvinor.TCPIP[1].SubnetMask[2] + "." + GlobalClass.clsJalvinor.TCPIP[1].SubnetMask[3];

                    if (strIPText == "0.0.0.0")
                        this.mtxt_SubnetMask_Wifi.Text = "...";
                    else
                        this.mtxt_SubnetMask_Wifi.Text = strIPText;
                    strIPText = GlobalClass.clsJalvinor.TCPIP[1].Gateway[0] + "." + GlobalClass.clsJalvinor.TCPIP[1].Gateway[1] + "." + GlobalClass.clsJalvinor.TCPIP[1].Gateway[2] + "." + GlobalClass.clsJalvinor.TCPIP[1].Gateway[3];

                    if (strIPText == "0.0.0.0")
                        this.mtxt_Gateway_Wifi.Text = "...";
                    else
                        this.mtxt_Gateway_Wifi.Text = strIPText;
                    this.mtxt_MACAddress_Wifi.Text = GlobalClass.clsJalvinor.TCPIP[1].MACAddress[0] + "-"
                    + GlobalClass.clsJalvinor.TCPIP[1].MACAddress[1] + "-" + GlobalClass.clsJalvinor.TCPIP[1].MACAddress[2] + "-" + GlobalClass.clsJalvinor.TCPIP[1].MACAddress[3]
                    + "-" + GlobalClass.clsJalvinor.TCPIP[1].MACAddress[4] + "-" + GlobalClass.clsJalvinor.TCPIP[1].MACAddress[5];
                    // Row 8 is set to the constant 1, not read from the device.
                    fpWiFi_Sheet1.Cells[8, 0].Value = 1;
                    this.mtxt_SSID.Text = GlobalClass.clsJalvinor.WiFi_SSID_Str;
                    // The encryption mode is placed in row 10 before WiFiEncryptionModeChanged(10)
                    // runs, so that call finds the device value already in the cell.
                    fpWiFi_Sheet1.Cells[10, 0].Value = GlobalClass.clsJalvinor.WiFi_EncryptionMode;
                    WiFiEncryptionModeChanged(10);

                    // Only lengths 0, 1 and 2 are copied to row 11, and any other value leaves row
                    // 11 as it was before this read.
                    switch (GlobalClass.clsJalvinor.WiFi_WEP_PW_Length)
                    {
                        case 0:
                            this.fpWiFi_Sheet1.Cells[11, 0].Value = 0;
                            break;
                        case 1:
                            this.fpWiFi_Sheet1.Cells[11, 0].Value = 1;
                            break;
                        case 2:
                            this.fpWiFi_Sheet1.Cells[11, 0].Value = 2;
                            break;
                    }
                    // Rows 12 and 15 take WiFi_I01 and WiFi_Version unchanged.
                    fpWiFi_Sheet1.Cells[12, 0].Value = GlobalClass.clsJalvinor.WiFi_I01;
                    // Both password boxes are filled with the device strings as they are.
                    this.mtxt_WEPPW.Text = GlobalClass.clsJalvinor.WiFi_WEP_PW_Str;
                    this.mtxt_WAPPW.Text = GlobalClass.clsJalvinor.WiFi_WAP_PW_Str;
                    fpWiFi_Sheet1.Cells[15, 0].Value = GlobalClass.clsJalvinor.WiFi_Version;
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetTCPIP():" + ex.ToString());
                return false;
            }
        }
        #endregion
        #region 获取GPRS
        /// <summary>
        /// Shows the GPRS settings from the GPRS_* fields in rows 0, 1, 5, 6 and 15 of
        /// fpGPRS_Sheet1 and a set of text boxes.
        /// </summary>
        private bool GetGPRS()
        {
            try
            {
                string strTemp = "";
                if (Jalvinor.GetGPRS(GlobalClass.strIP,
                                                  GlobalClass.iPort,
                                                  GlobalClass.strPortName,
                                                  GlobalClass.iBaudRate,
                                                  GlobalClass.iDataBits,
                                                  GlobalClass.strParity,
                                                  GlobalClass.strStopBits,
                                                  GlobalClass.iWriteTimeOut,
                                                  GlobalClass.iReadTimeOut,
                                                  GlobalClass.strAddress,
                                                  GlobalClass.clsJalvinor,
                                                  ref strTemp))
                {
                    // Row 0 is set to the constant 1, while rows 1, 6 and 15 take GPRS_WorkMode
                    // entries 1, 2 and 3, so GPRS_WorkMode needs at least four entries.
                    this.fpGPRS_Sheet1.Cells[0, 0].Value = 1;
                    this.fpGPRS_Sheet1.Cells[1, 0].Value = GlobalClass.clsJalvinor.GPRS_WorkMode[1];
                    this.fpGPRS_Sheet1.Cells[5, 0].Value = GlobalClass.clsJalvinor.GPRS_Port;
                    this.fpGPRS_Sheet1.Cells[6, 0].Value = GlobalClass.clsJalvinor.GPRS_WorkMode[2];


                    this.mtxt_GPRS_Password.Text = GlobalClass.clsJalvinor.GPRS_DeviceID;
                    this.mtxt_GPRS_UserCode.Text = GlobalClass.clsJalvinor.GPRS_LocalNumber;
                    // GPRS_RemoteIP is joined with dots, and an all-zero result is shown as "...",
                    // the same rule GetWiFi uses.
                    string strIPText = GlobalClass.clsJalvinor.GPRS_RemoteIP[0] + "." + GlobalClass.clsJalvinor.GPRS_RemoteIP[1] + "." + GlobalClass.clsJalvinor.GPRS_RemoteIP[2] + "." + GlobalClass.clsJalvinor.GPRS_RemoteIP[3];
                    if (strIPText == "0.0.0.0")
                        this.mtxt_LocalIP_GPRS.Text = "...";
                    else
                        this.mtxt_LocalIP_GPRS.Text = strIPText;
                    this.mtxt_GPRS_DomainName.Text = GlobalClass.clsJalvinor.GPRS_DomainName;
                    this.mtxt_GPRS_ANP.Text = GlobalClass.clsJalvinor.GPRS_ANP;
                    this.mtxt_GPRS_APN_UserCode.Text = GlobalClass.clsJalvinor.GPRS_APN_UserCode;
                    this.mtxt_GPRS_APN_UserName.Text = GlobalClass.clsJalvinor.GPRS_APN_UserName;
                    this.mtxt_GPRS_HertTime.Text = GlobalClass.clsJalvinor.GPRS_HertTime;
                    this.mtxt_GPRS_ServiceCenter.Text = GlobalClass.clsJalvinor.GPRS_ServiceCenter;
                    this.fpGPRS_Sheet1.Cells[15, 0].Value = GlobalClass.clsJalvinor.GPRS_WorkMode[3];
                    this.mtxt_GPRS_AdminPW.Text = GlobalClass.clsJalvinor.GPRS_AdminPW;
                    // Three user numbers fill three separate boxes, so GPRS_UserNumber needs at
                    // least three entries. Fewer entries throw, and the exception is logged and
                    // returned as false.
                    this.mtxt_GPRS_UserNumber1.Text = GlobalClass.clsJalvinor.GPRS_UserNumber[0];
                    this.mtxt_GPRS_UserNumber2.Text = GlobalClass.clsJalvinor.GPRS_UserNumber[1];
                    this.mtxt_GPRS_UserNumber3.Text = GlobalClass.clsJalvinor.GPRS_UserNumber[2];


                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                // After logging, exceptions end here as false. Grid rows and boxes already filled
                // above keep the values written before the exception.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetTCPIP():" + ex.ToString());
                return false;
            }
        }
        #endregion


    }
}
