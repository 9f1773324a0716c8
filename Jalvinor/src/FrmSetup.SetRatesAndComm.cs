/*
 * Copies values from the setup form's grids and text boxes into the shared GlobalClass.clsJalvinor
 * object and sends them to the meter through the Jalvinor class, one group of settings per method.
 * Each Set method first parses all its inputs into clsJalvinor, then passes that whole object,
 * along with the connection settings held in GlobalClass (IP, port, serial line parameters,
 * timeouts and address), to the matching Jalvinor call. It then shows the SucceedInSetting or
 * FailToSetting text read from ini. When several device writes belong together, they run in a
 * fixed order, each starting only after the one before reports success. Any exception shows the
 * failure text and goes to BaseData.WriteLog. A timer handler polls output status, and two grid
 * handlers react to button clicks and combo changes.
 */
namespace Jalvinor
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Text;

    public partial class FrmSetup : System.Windows.Forms.Form
    {
        #region SetNewExpenseRate(SetExpenseRate)
        /// <summary>
        /// Builds the whole tariff set from the month, week, holiday and system grids, then sends
        /// three writes in order: expense rate, public holidays and adjusted holidays. All parse
        /// loops finish before the first device call, so one bad cell in any of these grids means
        /// nothing is sent. Fields parsed before the bad cell stay changed in clsJalvinor.
        /// </summary>
        private bool SetNewExpenseRate()
        {
            try
            {
                //Month tariff 12個月
                for (int iMonth = 0; iMonth < 12; iMonth++)
                {
                    // The cast unboxes the cell value, so the cell must hold a boxed int. A
                    // double, decimal or string value throws InvalidCastException, and control
                    // lands in the catch.
                    GlobalClass.clsJalvinor.ExpenseRate_Month[iMonth] = (int)fp_MonthTariffs_Sheet1.Cells[iMonth, 0].Value;
                    //峰
                    if (iMonth != 0)  //設置日期為1時用第一個月的日期滴答，其餘月份用該行的日期滴答
                    {
                        // Row 0 never sets hour or minute for any of the four bands. Only its
                        // tariff column is read, so month 0's time entries keep whatever
                        // clsJalvinor already held. For rows 1 to 11, the cell text is parsed as a
                        // date-time and only its time is kept, e.g. "07:30" gives hour 7 and
                        // minute 30.
                        GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_PEEK, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_HOUR] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[iMonth, 1].Value.ToString()).Hour;
                        GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_PEEK, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_MINUTE] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[iMonth, 1].Value.ToString()).Minute;
                    }
                    // Each band uses a pair of columns, start time first and tariff second: peak
                    // uses 1 and 2, shoulder 3 and 4, off-peak 5 and 6, and the fourth band 7 and
                    // 8. Tariff cells follow the same unboxing rule as column 0.
                    GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_PEEK, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_TARIFF] = (int)fpExpenseRate_Sheet1.Cells[iMonth, 2].Value;
                    //平
                    if (iMonth != 0)
                    {
                        GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_SHOULDER, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_HOUR] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[iMonth, 3].Value.ToString()).Hour;
                        GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_SHOULDER, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_MINUTE] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[iMonth, 3].Value.ToString()).Minute;
                    }
                    GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_SHOULDER, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_TARIFF] = (int)fpExpenseRate_Sheet1.Cells[iMonth, 4].Value;

                    //離 
                    if (iMonth != 0)
                    {
                        GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_OFFPEAK, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_HOUR] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[iMonth, 5].Value.ToString()).Hour;
                        GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_OFFPEAK, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_MINUTE] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[iMonth, 5].Value.ToString()).Minute;
                    }
                    GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_OFFPEAK, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_TARIFF] = (int)fpExpenseRate_Sheet1.Cells[iMonth, 6].Value;

                    if (iMonth != 0)
                    {
                        // The fourth band follows the same rule as the other three: its time comes
                        // only from rows 1 to 11, and its tariff comes from every row.
                        GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_THREE, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_HOUR] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[iMonth, 7].Value.ToString()).Hour;
                        GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_THREE, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_MINUTE] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[iMonth, 7].Value.ToString()).Minute;
                    }
                    GlobalClass.clsJalvinor.ExpenseRate_Day[(int)Enum.DEfrContractTariff.C_CONTRACT_TARIFF_THREE, iMonth, (int)Enum.DEfrTimePoint.C_TIMEPOINT_TARIFF] = (int)fpExpenseRate_Sheet1.Cells[iMonth, 8].Value;
                }
                //Week tariff
                for (int iWeek = 0; iWeek < 8; iWeek++)
                {
                    // Eight rows of the week grid fill ExpenseRate_Week[0] to [7] in row order.
                    // Each cell must hold a boxed int, as with the month cells.
                    GlobalClass.clsJalvinor.ExpenseRate_Week[iWeek] = (int)fp_WeekTariffs_Sheet1.Cells[iWeek, 0].Value;
                }
                //Update copy date time
                if (fpSystem_Sheet1.Cells[9, 1].Value != null)
                    GlobalClass.clsJalvinor.CopyMeterDateTime[0] = int.Parse(fpSystem_Sheet1.Cells[9, 1].Value.ToString());
                // A null cell leaves the earlier CopyMeterDateTime entry unchanged rather than
                // clearing it. A non-null value whose text is not an integer throws
                // FormatException.
                if (fpSystem_Sheet1.Cells[9, 3].Value != null)
                    GlobalClass.clsJalvinor.CopyMeterDateTime[1] = int.Parse(fpSystem_Sheet1.Cells[9, 3].Value.ToString());

                //Update Handel rate
                if (cbo_RateType.SelectedIndex == 0)
                    GlobalClass.clsJalvinor.RateType = 0x55;
                else
                    GlobalClass.clsJalvinor.RateType = 0;

                //Adjusted holiday
                string strPublicHoliday = "";
                // The 60 rows of column 1 are adjusted holidays in year-month-day form. For
                // example, "2024-05-01" stores year 24, month 5, day 1, because the year keeps
                // only its last two digits through % 100.
                for (int i = 0; i < 60; i++)
                {
                    // The code reads .Text, the displayed string, not .Value, so parsing depends
                    // on how the cell displays its date. Every one of the 60 rows must split into
                    // at least three numeric parts, because an empty cell gives a single empty
                    // part and int.Parse throws.
                    strPublicHoliday = fp_ExpenserateHoliday_Sheet1.Cells[i, 1].Text;
                    string[] sDay = strPublicHoliday.Split('-');
                    // A cell that already shows a two-digit year, such as "24-05-01", passes
                    // through % 100 unchanged as 24.
                    GlobalClass.clsJalvinor.AdjustHoliday[i, 0] = int.Parse(sDay[0]) % 100;
                    GlobalClass.clsJalvinor.AdjustHoliday[i, 1] = int.Parse(sDay[1]);
                    GlobalClass.clsJalvinor.AdjustHoliday[i, 2] = int.Parse(sDay[2]);
                }
                //Public holiday
                for (int i = 0; i < 20; i++)
                {
                    // Column 0 holds 20 public holidays as month-day pairs with no year. For
                    // example, "12-25" stores month 12, day 25. Every one of the 20 rows must hold
                    // such text, or int.Parse throws on an empty string.
                    strPublicHoliday = fp_ExpenserateHoliday_Sheet1.Cells[i, 0].Text;
                    // Parts after the second are ignored, so text with a trailing extra part still
                    // stores only month and day.
                    string[] sDay = strPublicHoliday.Split('-');
                    GlobalClass.clsJalvinor.PublicHoliday[i, 0] = int.Parse(sDay[0]);
                    GlobalClass.clsJalvinor.PublicHoliday[i, 1] = int.Parse(sDay[1]);
                }
                string strErr = "";
                // All three calls receive the same clsJalvinor object. Because the calls are
                // nested, the holiday writes go out only after the tariff write returns true. A
                // false from any step shows the failure text and skips the remaining writes.
                if (Jalvinor.SetNewExpenseRate(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                    GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                    GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor,
                    ref strErr))
                {
                    // This 100 ms pause runs on the UI thread, so the form neither repaints nor
                    // responds during it.
                    System.Threading.Thread.Sleep(100);
                    if (Jalvinor.SetPublicHoliday(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                        GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                        GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor,
                        ref strErr))
                    {
                        System.Threading.Thread.Sleep(100);
                        // The adjusted holiday write runs last. A false here comes after the
                        // tariff and public holiday writes have already reported success, and
                        // nothing here reverses them.
                        if (Jalvinor.SetAdjustHoliday(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                            GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                            GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor,
                            ref strErr))
                        {
                            // The success text appears only when all three writes returned true.
                            MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                            return true;
                        }
                        else
                        {
                            MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                            return true;
                        }
                    }
                    else
                    {
                        MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                // The full exception text, stack trace included, is passed to the log together
                // with this method's tag.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix610:SetExpenseRate():" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region SetPublicHoliday
        /// <summary>
        /// Sends only the 20 public holidays, parsed exactly as in the combined tariff write.
        /// Column 0 must therefore hold month-day text in all 20 rows, and a blank row throws
        /// before any device call.
        /// </summary>
        private bool SetPublicHoliday()
        {
            try
            {
                string strPublicHoliday = "";
                for (int i = 0; i < 20; i++)
                {
                    strPublicHoliday = fp_ExpenserateHoliday_Sheet1.Cells[i, 0].Text;
                    string[] sDay = strPublicHoliday.Split('-');
                    GlobalClass.clsJalvinor.PublicHoliday[i, 0] = int.Parse(sDay[0]);
                    GlobalClass.clsJalvinor.PublicHoliday[i, 1] = int.Parse(sDay[1]);
                }

                // Only the PublicHoliday part of clsJalvinor changes here. The call still carries
                // the rest of the object as it stands from earlier reads or settings.
                string strErr = "";
                if (Jalvinor.SetPublicHoliday(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                    GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                    GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor,
                    ref strErr))
                {

                    MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                    return true;
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix610:SetPublicHoliday():" + ex.ToString());
                return false;
            }

        }
        #endregion

        #region SetAdjustHoliday
        /// <summary>
        /// Sends only the 60 adjusted holidays from column 1 of the holiday grid, stored as year
        /// mod 100, month and day. As with public holidays, every row must hold full dash-separated
        /// text, or parsing throws before the device is contacted.
        /// </summary>
        private bool SetAdjustHoliday()
        {
            try
            {
                string strAdjustHoliday = "";
                for (int i = 0; i < 60; i++)
                {
                    strAdjustHoliday = fp_ExpenserateHoliday_Sheet1.Cells[i, 1].Text;
                    string[] sDay = strAdjustHoliday.Split('-');
                    GlobalClass.clsJalvinor.AdjustHoliday[i, 0] = int.Parse(sDay[0]) % 100;
                    GlobalClass.clsJalvinor.AdjustHoliday[i, 1] = int.Parse(sDay[1]);
                    GlobalClass.clsJalvinor.AdjustHoliday[i, 2] = int.Parse(sDay[2]);
                }
                string strErr = "";
                if (Jalvinor.SetAdjustHoliday(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                    GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                    GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor,
                    ref strErr))
                {
                    MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                    return true;
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix610:SetAdjustHoliday():" + ex.ToString());
                return false;
            }

        }
        #endregion

        #region SetHistorySaveType
        /// <summary>
        /// Reads six history save types, the save interval and 60 user-defined types, then writes
        /// the history settings and the user-defined types in that order. The second write runs
        /// only after the first returns true, with a 50 ms pause between them.
        /// </summary>
        private bool SetHistorySaveType()
        {
            try
            {
                string strErr = "";
                //History Save
                for (int i = 0; i < 6; i++)
                {
                    // Each value goes through ToString and int.Parse. A null cell throws
                    // NullReferenceException and non-numeric text throws FormatException, and both
                    // end in the catch.
                    GlobalClass.clsJalvinor.HistorySaveType[i] = int.Parse(fpHistorySaveType_Sheet1.Cells[i, 0].Value.ToString());
                }
                // NumericUpDown.Value is a decimal, and the cast to int drops any fraction, e.g.
                // 15.7 becomes 15.
                GlobalClass.clsJalvinor.SaveInterval = (int)numericUpDown1.Value;

                //User Define
                for (int i = 0; i < 60; i++)
                {
                    // Only column 1 of the 60-row grid is read. Each row must hold integer text,
                    // with the same null and format rules as the history cells.
                    GlobalClass.clsJalvinor.UserDefineType[i] = int.Parse(fpSpread1_Sheet1.Cells[i, 1].Value.ToString());
                }
                if (Jalvinor.SetHistorySaveType(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                                GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                                GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                                GlobalClass.clsJalvinor, ref strErr))
                {
                        // This 50 ms pause also blocks the UI thread before the user-defined write
                        // starts.
                        System.Threading.Thread.Sleep(50);
                        if (Jalvinor.SetUserDefineType(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                                        GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                                        GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                                        GlobalClass.clsJalvinor, ref strErr))
                        {
                            MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                            return true;
                        }
                        else
                        {
                            MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                            return true;
                        }
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetHistorySaveType():" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region SetCommParameter
        /// <summary>
        /// Fills the 3x3 RS485 table from the serial port grid, with grid row i and column j
        /// mapping to RS485[i, j]. It then sends the comm parameters and, once they succeed, the DP
        /// parameters from the same object. The DP write here therefore carries RS485[1,0] and
        /// RS485[2,0] from this grid, not from the DP grid that SetDPParameter() reads.
        /// </summary>
        private bool SetCommParameter()
        {
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 3; j++)
                        GlobalClass.clsJalvinor.RS485[i, j] = int.Parse(fpSerialPort_Sheet1.Cells[i, j].Value.ToString());
                }
                string strErr = "";
                // The DP write follows this call directly, without the pause the tariff and
                // history methods place between writes.
                if (Jalvinor.SetCommParameter(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                              GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                              GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                              GlobalClass.clsJalvinor, ref strErr))
                {
                    if (Jalvinor.SetDPParameter(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                              GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                              GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                              GlobalClass.clsJalvinor, ref strErr))
                    {
                        MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                        return true;
                    }
                    else
                    {
                        MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetCommParameter():" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region SetDPParameter
        /// <summary>
        /// Overwrites only RS485[1,0] and RS485[2,0], taken from the first two rows of the DP grid.
        /// The rest of the table stays as the last read or comm write left it. Only the DP
        /// parameters are sent.
        /// </summary>
        private bool SetDPParameter()
        {
            try
            {
                GlobalClass.clsJalvinor.RS485[1, 0] = int.Parse(fpDP_Sheet1.Cells[0, 0].Value.ToString());    //address
                GlobalClass.clsJalvinor.RS485[2, 0] = int.Parse(fpDP_Sheet1.Cells[1, 0].Value.ToString());    //baud rate
                string strErr = "";
                if (Jalvinor.SetDPParameter(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                              GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                              GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                              GlobalClass.clsJalvinor, ref strErr))
                {
                    MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                    return true;
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetDPParameter():" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region SetTCPIP
        /// <summary>
        /// Wired network settings go into TCPIP[0]. Grid rows 0 and 2 give DHCP and port; row 1 is
        /// not read here.
        /// </summary>
        private bool SetTCPIP()
        {
            try
            {
                GlobalClass.clsJalvinor.TCPIP[0].DHCP = int.Parse(fpTCPIP_Sheet1.Cells[0, 0].Value.ToString());
                GlobalClass.clsJalvinor.TCPIP[0].Port = int.Parse(fpTCPIP_Sheet1.Cells[2, 0].Value.ToString());

                // Each masked box's text is split on dots, and exactly four parts are then read,
                // so fewer parts throw IndexOutOfRangeException. An empty part keeps the old
                // octet: "192.168..5" changes octets 0, 1 and 3 and leaves octet 2 as it was.
                string[] strLocalIP = mtxt_LocalIP.Text.Split('.');
                string[] strRemoteIP = mtxt_RemoteIP.Text.Split('.');
                string[] strSubnetMask = mtxt_SubnetMask.Text.Split('.');
                string[] strGateway = mtxt_Gateway.Text.Split('.');
                string[] strMAC = mtxt_MACAddress.Text.Split('-');
                for (int i = 0; i < 4; i++)
                {
                    if (strLocalIP[i] != "") GlobalClass.clsJalvinor.TCPIP[0].LocalIP[i] = int.Parse(strLocalIP[i]);
                    if (strRemoteIP[i] != "") GlobalClass.clsJalvinor.TCPIP[0].RemoteIP[i] = int.Parse(strRemoteIP[i]);
                    if (strSubnetMask[i] != "") GlobalClass.clsJalvinor.TCPIP[0].SubnetMask[i] = int.Parse(strSubnetMask[i]);
                    if (strGateway[i] != "") GlobalClass.clsJalvinor.TCPIP[0].Gateway[i] = int.Parse(strGateway[i]);
                }
                string strErr = "";
                // The outcome is shown only as a message box. The octets and port parsed above
                // stay in clsJalvinor whether or not the write succeeds.
                if (Jalvinor.SetTCPIP(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                      GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                      GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                      GlobalClass.clsJalvinor, ref strErr))
                {
                    MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                    return true;
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetTCPIP():" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region SetWiFi
        /// <summary>
        /// Wireless settings go into TCPIP[1], the second slot of the array the wired method fills.
        /// Unlike the wired method, an empty octet is written as 0 rather than kept, so "10.0..1"
        /// stores 10, 0, 0, 1.
        /// </summary>
        private bool SetWiFi()
        {
            try
            {
                // Grid rows 0, 1 and 2 give DHCP, connect mode and port. Each cell must be
                // non-null with integer text.
                GlobalClass.clsJalvinor.TCPIP[1].DHCP = int.Parse(fpWiFi_Sheet1.Cells[0, 0].Value.ToString());
                GlobalClass.clsJalvinor.TCPIP[1].ConnectMode = int.Parse(fpWiFi_Sheet1.Cells[1, 0].Value.ToString());
                GlobalClass.clsJalvinor.TCPIP[1].Port = int.Parse(fpWiFi_Sheet1.Cells[2, 0].Value.ToString());

                string[] strLocalIP = mtxt_LocalIP_Wifi.Text.Split('.');
                string[] strRemoteIP = mtxt_RemoteIP_Wifi.Text.Split('.');
                string[] strSubnetMask = mtxt_SubnetMask_Wifi.Text.Split('.');
                string[] strGateway = mtxt_Gateway_Wifi.Text.Split('.');
                string[] strMAC = mtxt_MACAddress_Wifi.Text.Split('-');
                for (int i = 0; i < 4; i++)
                {
                    if (strLocalIP[i] != "") GlobalClass.clsJalvinor.TCPIP[1].LocalIP[i] = int.Parse(strLocalIP[i]);
                    else GlobalClass.clsJalvinor.TCPIP[1].LocalIP[i] = 0;
                    if (strRemoteIP[i] != "") GlobalClass.clsJalvinor.TCPIP[1].RemoteIP[i] = int.Parse(strRemoteIP[i]);
                    else GlobalClass.clsJalvinor.TCPIP[1].RemoteIP[i] = 0;
                    if (strSubnetMask[i] != "") GlobalClass.clsJalvinor.TCPIP[1].SubnetMask[i] = int.Parse(strSubnetMask[i]);
                    else GlobalClass.clsJalvinor.TCPIP[1].SubnetMask[i] = 0;
                    if (strGateway[i] != "") GlobalClass.clsJalvinor.TCPIP[1].Gateway[i] = int.Parse(strGateway[i]);
                    else GlobalClass.clsJalvinor.TCPIP[1].Gateway[i] = 0;
                }
                // Rows 8, 10, 11 and 12 of the Wi-Fi grid hold the type, encryption mode, WEP key
                // length code and WiFi_I01. The SSID and both passwords come from text boxes with
                // surrounding spaces trimmed.
                GlobalClass.clsJalvinor.WiFi_Type = int.Parse(fpWiFi_Sheet1.Cells[8, 0].Value.ToString());
                GlobalClass.clsJalvinor.WiFi_SSID_Str = mtxt_SSID.Text.Trim();
                GlobalClass.clsJalvinor.WiFi_EncryptionMode = int.Parse(fpWiFi_Sheet1.Cells[10, 0].Value.ToString());
                // Only codes 0, 1 and 2 are copied. Any other integer leaves WiFi_WEP_PW_Length at
                // its earlier value, and text that is not an integer throws.
                switch (int.Parse(fpWiFi_Sheet1.Cells[11, 0].Value.ToString()))
                {
                    case 0:
                        GlobalClass.clsJalvinor.WiFi_WEP_PW_Length = 0;
                        break;
                    case 1:
                        GlobalClass.clsJalvinor.WiFi_WEP_PW_Length = 1;
                        break;
                    case 2:
                        GlobalClass.clsJalvinor.WiFi_WEP_PW_Length = 2;
                        break;
                }
                GlobalClass.clsJalvinor.WiFi_I01 = int.Parse(fpWiFi_Sheet1.Cells[12, 0].Value.ToString());
                GlobalClass.clsJalvinor.WiFi_WEP_PW_Str = mtxt_WEPPW.Text.Trim();
                GlobalClass.clsJalvinor.WiFi_WAP_PW_Str = mtxt_WAPPW.Text.Trim();



                string strErr = "";
                if (Jalvinor.SetWiFi(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                      GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                      GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                      GlobalClass.clsJalvinor, ref strErr))
                {
                    MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                    return true;
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetWiFi():" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region SetGPRS
        /// <summary>
        /// Fills the GPRS fields from one grid and a set of text boxes, then sends them all in a
        /// single write.
        /// </summary>
        private bool SetGPRS()
        {
            try
            {
                string[] strLocalIP = mtxt_LocalIP_GPRS.Text.Split('.');
                for (int i = 0; i < 4; i++)
                {
                    // The four dotted parts of mtxt_LocalIP_GPRS go into GPRS_RemoteIP. As in the
                    // wired method, an empty part keeps the earlier octet, and fewer than four
                    // parts throw.
                    if (strLocalIP[i] != "") GlobalClass.clsJalvinor.GPRS_RemoteIP[i] = int.Parse(strLocalIP[i]);
                }
                // WorkMode[0] is set to 1 here regardless of the grid. Grid rows 1, 6 and 15 fill
                // WorkMode slots 1, 2 and 3.
                GlobalClass.clsJalvinor.GPRS_WorkMode[0] = 1;   //Connect type
                GlobalClass.clsJalvinor.GPRS_WorkMode[1] = int.Parse(fpGPRS_Sheet1.Cells[1, 0].Value.ToString());   //Connect type1
                // An empty port cell stores 0 instead of throwing, which sets it apart from the
                // other grid cells read here.
                GlobalClass.clsJalvinor.GPRS_Port = fpGPRS_Sheet1.Cells[5, 0].Value == null ? 0 : int.Parse(fpGPRS_Sheet1.Cells[5, 0].Value.ToString());   //Port
                GlobalClass.clsJalvinor.GPRS_WorkMode[2] = int.Parse(fpGPRS_Sheet1.Cells[6, 0].Value.ToString());   //Out of service
                GlobalClass.clsJalvinor.GPRS_LocalNumber = mtxt_GPRS_UserCode.Text.Trim();
                GlobalClass.clsJalvinor.GPRS_DeviceID = mtxt_GPRS_Password.Text.Trim();
                GlobalClass.clsJalvinor.GPRS_DomainName = mtxt_GPRS_DomainName.Text.Trim();
                GlobalClass.clsJalvinor.GPRS_ServiceCenter = mtxt_GPRS_ServiceCenter.Text.Trim();
                // The admin password is taken untrimmed, so leading or trailing spaces are sent as
                // typed. The other text fields in this method are trimmed.
                GlobalClass.clsJalvinor.GPRS_AdminPW = mtxt_GPRS_AdminPW.Text;
                GlobalClass.clsJalvinor.GPRS_UserNumber[0] = mtxt_GPRS_UserNumber1.Text.Trim();
                GlobalClass.clsJalvinor.GPRS_UserNumber[1] = mtxt_GPRS_UserNumber2.Text.Trim();
                GlobalClass.clsJalvinor.GPRS_UserNumber[2] = mtxt_GPRS_UserNumber3.Text.Trim();
                GlobalClass.clsJalvinor.GPRS_ANP = mtxt_GPRS_ANP.Text.Trim();
                GlobalClass.clsJalvinor.GPRS_APN_UserCode = mtxt_GPRS_APN_UserCode.Text.Trim();
                GlobalClass.clsJalvinor.GPRS_APN_UserName = mtxt_GPRS_APN_UserName.Text.Trim();
                GlobalClass.clsJalvinor.GPRS_HertTime = mtxt_GPRS_HertTime.Text.Trim();
                GlobalClass.clsJalvinor.GPRS_WorkMode[3] = int.Parse(fpGPRS_Sheet1.Cells[15, 0].Value.ToString());   //Use trust place code

                string strErr = "";
                if (Jalvinor.SetGPRS(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                      GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                      GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                      GlobalClass.clsJalvinor, ref strErr))
                {
                    MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                    return true;
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetCommParameter():" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region SetMBUS
        /// <summary>
        /// Builds the M-Bus identity and link settings and sends them in one write. The version
        /// cell is parsed as a decimal, multiplied by 100 and truncated, so "1.25" stores 125 and
        /// "1.257" also stores 125. The medium is set to 2 whatever the form shows, and rows 4 and
        /// 5 give baud rate and address.
        /// </summary>
        private bool SetMBUS()
        {
            try
            {
                //Set ID
                string strID = "";
                // The ID text is left-padded with zeros to eight characters and read as four hex
                // byte pairs, most significant first. For example, "1234" becomes "00001234" and
                // stores 0x00, 0x00, 0x12, 0x34, that is 0, 0, 18, 52. Longer text uses only its
                // first eight characters, and a pair that is not hex throws FormatException.
                strID = maskedTextBox1.Text.PadLeft(8, '0');
                for (int i = 0; i < 4; i++)
                    GlobalClass.clsJalvinor.MBUS_ID[i] = int.Parse(strID.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                //Set Manuf
                strID = maskedTextBox3.Text;
                // The manufacturer text is padded with NUL to four characters and ASCII-encoded,
                // so "AB" stores 65, 66, 0, 0. Longer text keeps only its first four bytes.
                // Encoding.ASCII turns any non-ASCII character into '?' (63).
                Byte[] Manuf = Encoding.ASCII.GetBytes(strID.PadRight(4, '\0'));
                for (int i = 0; i < 4; i++)
                    GlobalClass.clsJalvinor.MBUS_Manuf[i] = Manuf[i];
                //Set Version
                GlobalClass.clsJalvinor.MBUS_Version = (int)(decimal.Parse(fpSpread2_Sheet1.Cells[2, 0].Value.ToString()) * 100);
                //Set Medium
                GlobalClass.clsJalvinor.MBUS_Medium = 2;
                //Set Baud Rate
                GlobalClass.clsJalvinor.MBUS_BaudRate = int.Parse(fpSpread2_Sheet1.Cells[4, 0].Value.ToString());
                //Set Address
                GlobalClass.clsJalvinor.MBUS_Address = int.Parse(fpSpread2_Sheet1.Cells[5, 0].Value.ToString());
                string strErr = "";
                if (Jalvinor.SetMBUS(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                      GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                      GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                      GlobalClass.clsJalvinor, ref strErr))
                {
                    MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                    return true;
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetCommParameter():" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region SetBAC
        /// <summary>
        /// The BACnet ID in row 0 is parsed as a long, so it may exceed the int range. Rows 1 to 3
        /// give baud rate, address and node, and all four go out in one write.
        /// </summary>
        private bool SetBAC()
        {
            try
            {
                GlobalClass.clsJalvinor.BACNet_ID = long.Parse(fpSpread3.Sheets[0].Cells[0, 0].Value.ToString());
                GlobalClass.clsJalvinor.BACNet_BaudRate = int.Parse(fpSpread3.Sheets[0].Cells[1, 0].Value.ToString());
                GlobalClass.clsJalvinor.BACNet_Address = int.Parse(fpSpread3.Sheets[0].Cells[2, 0].Value.ToString());
                GlobalClass.clsJalvinor.BACNet_Node = int.Parse(fpSpread3.Sheets[0].Cells[3, 0].Value.ToString());
                string strErr = "";
                if (Jalvinor.SetBACNet(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate,
                                      GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits,
                                      GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress,
                                      GlobalClass.clsJalvinor, ref strErr))
                {
                    MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                    return true;
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetCommParameter():" + ex.ToString());
                return false;
            }
        }
        #endregion

        #region Get DO Status
        /// <summary>
        /// Polls digital output status only while the DO tab is selected and blGetDOStatus is set.
        /// The timer stops while the poll runs and restarts in finally, so the next interval counts
        /// from the end of the poll. An exception in GetDOStatus therefore never leaves the timer
        /// stopped.
        /// </summary>
        private void timer_GetDOStatus_Tick(object sender, EventArgs e)
        {
            try
            {
                timer_GetDOStatus.Enabled = false;
                if (tp_SetUp.SelectedTab.Name == "tp_DO" && blGetDOStatus)
                {
                    GetDOStatus();
                }
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:timer_GetDOStatus_Tick(object sender, EventArgs e):" + ex.ToString());
            }
            finally
            {
                timer_GetDOStatus.Enabled = true;
            }
        }
        #endregion

        #region Set Force Time
        /// <summary>
        /// The row 4 button sends the time shown in row 4. The row 5 button first writes the PC's
        /// current time into row 4 and then sends it the same way. The value round-trips through
        /// ToString and DateTime.Parse under the current culture. Clicks on other rows do nothing,
        /// and errors are only logged, with no message box.
        /// </summary>
        private void fpSystem_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            try
            {
                if (e.Row == 4 || e.Row == 5)
                {
                    if (e.Row == 5)
                        fpSystem_Sheet1.Cells[4, 0].Value = DateTime.Now;
                    SetMeterDateTime(DateTime.Parse(fpSystem_Sheet1.Cells[4, 0].Value.ToString()));

                }
            }
            catch (System.Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:fpSystem_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e):" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Only a selection change in column 0 refreshes the AO display for that row through
        /// AOShow; changes in other columns are ignored. Errors are logged without a message box.
        /// </summary>
        private void fpAO_ComboSelChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            try
            {
                int iCol = e.Column;
                switch (iCol)
                {
                    case 0:
                        {
                            AOShow(e.Row);
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:fpAO_ComboSelChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e):" + ex.ToString());
            }
        }

    }
}
