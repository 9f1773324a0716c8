/*
 * Reads device settings into this setup form's controls and writes edited grid values back to the
 * device. Each Set method copies cells from one grid into fields of the shared
 * GlobalClass.clsJalvinor object, scaling decimal entries to whole numbers, and then passes that
 * object with the GlobalClass connection settings to a Jalvinor or SharingFunction call that
 * performs the exchange. The Get methods work the other way: a Jalvinor call fills clsJalvinor,
 * and its fields are then copied into controls. Since every method works on the one clsJalvinor
 * instance, a grid copy must finish before the call that sends it, and the object still carries
 * values left by earlier calls. Most methods report the outcome with a message box whose text
 * comes from the Message section of ini, and pass caught exceptions to BaseData.WriteLog together
 * with GlobalClass.blWriteLog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Jalvinor
{
    public partial class FrmSetup : Form
    {
        /// <summary>
        /// Asks Jalvinor.GetMBUS to fill the MBUS_ fields of clsJalvinor and, on success, shows
        /// them in two masked text boxes and in rows 2 to 5 of fpSpread2_Sheet1. A failed read
        /// returns false without touching the controls. An exception part way through can leave
        /// some controls already updated before the catch returns false.
        /// </summary>
        private bool GetMBUS()
        {
            try
            {
                // Receives a message from the call by ref, but nothing here shows or logs it.
                string str_MSG = "";
                if (Jalvinor.GetMBUS(GlobalClass.strIP,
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
                                     ref str_MSG))
                {
                    // Manuf is a fixed four-byte buffer, so only the first four MBUS_Manuf entries
                    // are read.
                    string str = "";
                    byte[] Manuf = new byte[4];

                    // Each of the first four MBUS_ID entries becomes at least two uppercase hex
                    // digits, with a leading zero where needed. For example, 0x12, 0x34, 0x05,
                    // 0x78 give "12340578".
                    for (int i = 0; i < 4; i++)
                        str += GlobalClass.clsJalvinor.MBUS_ID[i].ToString("X2");

                    this.maskedTextBox1.Text = str;

                    // The (byte) cast keeps only the low eight bits in the default unchecked
                    // context. The four bytes are then decoded with Encoding.Default, which
                    // depends on platform and system settings. ASCII bytes such as 0x41 0x42 0x43
                    // 0x44 show as "ABCD" under any of them.
                    for (int i = 0; i < 4; i++)
                        Manuf[i] = (byte)GlobalClass.clsJalvinor.MBUS_Manuf[i];
                    this.maskedTextBox3.Text = System.Text.Encoding.Default.GetString(Manuf, 0, 4);

                    // The version is kept ×100, so 123 shows as 1.23.
                    fpSpread2_Sheet1.Cells[2, 0].Value = GlobalClass.clsJalvinor.MBUS_Version / 100m;

                    // Only medium code 2 gets a name, and every other code shows the same fallback
                    // text.
                    if (GlobalClass.clsJalvinor.MBUS_Medium == 2)
                        fpSpread2_Sheet1.Cells[3, 0].Text = "Electricity";
                    else
                        fpSpread2_Sheet1.Cells[3, 0].Text = "Unkown";

                    // Baud rate and address are placed in the cells as values, without scaling or
                    // formatting.
                    fpSpread2_Sheet1.Cells[4, 0].Value = GlobalClass.clsJalvinor.MBUS_BaudRate;
                    fpSpread2_Sheet1.Cells[5, 0].Value = GlobalClass.clsJalvinor.MBUS_Address;

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetMBUS():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Works the same way as GetMBUS for the BACNet_ fields. Jalvinor.GetBACNet fills
        /// clsJalvinor, and then four values go into rows 0 to 3 of column 0 on fpSpread3's first
        /// sheet. Returns false when the read fails or an exception is caught.
        /// </summary>
        private bool GetBAC()
        {
            try
            {
                string str_MSG = "";
                if (Jalvinor.GetBACNet(GlobalClass.strIP,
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
                                     ref str_MSG))
                {
                    // These values are written as stored, with none of the scaling the Set methods
                    // apply in the other direction.
                    fpSpread3.Sheets[0].Cells[0, 0].Value = GlobalClass.clsJalvinor.BACNet_ID;
                    fpSpread3.Sheets[0].Cells[1, 0].Value = GlobalClass.clsJalvinor.BACNet_BaudRate;
                    fpSpread3.Sheets[0].Cells[2, 0].Value = GlobalClass.clsJalvinor.BACNet_Address;
                    fpSpread3.Sheets[0].Cells[3, 0].Value = GlobalClass.clsJalvinor.BACNet_Node;

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetMBUS():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sends datetime through SharingFunction.SetDataTime and reports the result only by
        /// message box, since the method returns nothing. Unlike the other device calls here, it
        /// passes the literal "00" in the position where the others pass GlobalClass.strAddress.
        /// </summary>
        private void SetMeterDateTime(DateTime datetime)
        {
            try
            {
                string strMsg = "";

                if (!SharingFunction.SetDataTime(GlobalClass.strIP,
                                                    GlobalClass.iPort,
                                                    GlobalClass.strPortName,
                                                    GlobalClass.iBaudRate,
                                                    GlobalClass.iDataBits,
                                                    GlobalClass.strParity,
                                                    GlobalClass.strStopBits,
                                                    GlobalClass.iWriteTimeOut,
                                                    GlobalClass.iReadTimeOut,
                                                    "00",
                                                    datetime,
                                                    ref strMsg))
                {
                    // On failure, strMsg is appended on a new line after the ini text, so the user
                    // sees the reason the call returned.
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting") + "\r\n" + strMsg);
                    return;
                }
                MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
            }
            catch (Exception ex)
            {
                // An exception shows the failure text without strMsg, because the message may not
                // have been set, and writes the full exception to the log.
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetMeterDate(DateTime datetime):" + ex.ToString());
            }
        }

        /// <summary>
        /// Copies three fields from fpSystem_Sheet1 into clsJalvinor, sends them with
        /// Jalvinor.SetDST_IMP, waits 50 ms and then, unless GlobalClass.blUserModel is set, writes
        /// chk_RI5x0's state as one register. The success message and true come only when
        /// SetDST_IMP succeeds and the register write either succeeds or is skipped by blUserModel.
        /// </summary>
        private bool SetDST()
        {
            try
            {
                ushort[] shData = new ushort[1];

                // Impulse must parse as a long. A null cell throws on ToString and non-numeric
                // text throws in long.Parse, and either one lands in the catch before anything is
                // sent.
                GlobalClass.clsJalvinor.Impulse = long.Parse(fpSystem_Sheet1.Cells[8, 0].Value.ToString());
                // Row 6 counts as on when its text is "true" or "1" in any letter case, so a
                // boolean true and a numeric 1 both qualify. Any other text counts as off.
                if (fpSystem_Sheet1.Cells[6, 0].Value.ToString().ToLower() == "true" || fpSystem_Sheet1.Cells[6, 0].Value.ToString().ToLower() == "1")
                    GlobalClass.clsJalvinor.DST = 85;
                else
                    GlobalClass.clsJalvinor.DST = 0;
                // DSTZone must be integer text. A value such as "2.5" throws, leaving Impulse and
                // DST already changed in clsJalvinor.
                GlobalClass.clsJalvinor.DSTZone = int.Parse(fpSystem_Sheet1.Cells[7, 0].Value.ToString());

                // Both exchanges share this message string, so the second can overwrite the first,
                // and neither is shown.
                string str_MSG = "";
                if (Jalvinor.SetDST_IMP(GlobalClass.strIP,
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
                                            ref str_MSG))
                {
                    // Blocks the UI thread for 50 ms between the two exchanges, so the form does
                    // not respond during the pause.
                    System.Threading.Thread.Sleep(50);
                    // shData is rebuilt from the checkbox on each call, because it goes to
                    // GETorSET by ref and may come back changed.
                    if (chk_RI5x0.Checked)
                        shData[0] = 1;
                    else
                        shData[0] = 0;

                    // Function "16" writes one register at "00FC": 1 when chk_RI5x0 is checked, 0
                    // when it is not. Only in factory mode, the one mode that reads it.
                    if (GlobalClass.blUserModel || SharingFunction.GETorSET(GlobalClass.strIP,
                                                      GlobalClass.iPort,
                                                      GlobalClass.strPortName,
                                                      GlobalClass.iBaudRate,
                                                      GlobalClass.iDataBits,
                                                      GlobalClass.strParity,
                                                      GlobalClass.strStopBits,
                                                      GlobalClass.iWriteTimeOut,
                                                      GlobalClass.iReadTimeOut,
                                                      GlobalClass.strAddress,
                                                      "16", "00FC",
                                                      null,
                                                      ref shData,
                                                      ref str_MSG))
                    {
                        MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                        return true;
                    }
                    else
                    {
                        // This branch and the one below show the same text, so the user cannot
                        // tell which of the two exchanges failed.
                        MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetSignalInput():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Packs two numbers from row 9 of fpSystem_Sheet1 into one 16-bit register and writes it
        /// with function "16" at "A9E". Unlike the other Set methods, exceptions are not reported
        /// here. They are rethrown to the caller without a message box or log entry.
        /// </summary>
        private bool SetCopyDate()
        {
            string str_MSG = "";

            try
            {
                ushort[] shData = new ushort[1];

                // Column 1 goes into the high byte and column 3 into the low byte, computed as int
                // and then cut to 16 bits. For example, 3 and 15 give 3 * 256 + 15 = 783, or
                // 0x030F. Convert.ToInt16 turns a null cell into 0 and rounds a non-integer number
                // to the nearest whole value. A column 3 value above 255 carries into the high
                // byte, and a column 1 value of 256 or more wraps out of range.
                shData[0] = (ushort)((Convert.ToInt16(fpSystem_Sheet1.Cells[9, 1].Value) * 256) + Convert.ToInt16(fpSystem_Sheet1.Cells[9, 3].Value));

                if (SharingFunction.GETorSET(GlobalClass.strIP, 
                                                GlobalClass.iPort, 
                                                GlobalClass.strPortName, 
                                                GlobalClass.iBaudRate, 
                                                GlobalClass.iDataBits, 
                                                GlobalClass.strParity,
                                                GlobalClass.strStopBits, 
                                                GlobalClass.iWriteTimeOut, 
                                                GlobalClass.iReadTimeOut, 
                                                GlobalClass.strAddress, 
                                                "16", "A9E", null, ref shData, ref str_MSG))
                {
                    MessageBox.Show(ini.ReadValue("Message", "SucceedInSetting"));
                    return true;
                }
                else
                {
                    MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies eight integers from fpSignalInput_Sheet1 into clsJalvinor and sends them with one
        /// Jalvinor.SetSignalInput call. Rows 0 to 2 hold pairs in columns 0 and 1, and rows 3 and
        /// 4 hold single values in column 0.
        /// </summary>
        private bool SetSignalInput()
        {
            try
            {
                // Every cell must hold integer text, because int.Parse rejects "220.5" and a null
                // cell throws on ToString. The first bad cell stops the method before anything is
                // sent, but the fields already assigned stay changed in clsJalvinor.
                GlobalClass.clsJalvinor.ConnectionMode = int.Parse(fpSignalInput_Sheet1.Cells[3, 0].Value.ToString());
                GlobalClass.clsJalvinor.F = int.Parse(fpSignalInput_Sheet1.Cells[4, 0].Value.ToString());
                GlobalClass.clsJalvinor.U_One = int.Parse(fpSignalInput_Sheet1.Cells[0, 0].Value.ToString());
                GlobalClass.clsJalvinor.U_Two = int.Parse(fpSignalInput_Sheet1.Cells[0, 1].Value.ToString());
                GlobalClass.clsJalvinor.I_One = int.Parse(fpSignalInput_Sheet1.Cells[1, 0].Value.ToString());
                GlobalClass.clsJalvinor.I_Two = int.Parse(fpSignalInput_Sheet1.Cells[1, 1].Value.ToString());
                GlobalClass.clsJalvinor.In_One = int.Parse(fpSignalInput_Sheet1.Cells[2, 0].Value.ToString());
                GlobalClass.clsJalvinor.In_Two = int.Parse(fpSignalInput_Sheet1.Cells[2, 1].Value.ToString());

                string str_MSG = "";
                if (Jalvinor.SetSignalInput(GlobalClass.strIP,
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
                                                ref str_MSG))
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
            catch (Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetSignalInput():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Moves four grids into clsJalvinor as scaled values, writes the two fp_RVC values at
        /// "844" with function "16", waits 150 ms, and then sends the rest with
        /// Jalvinor.SetPowerQuality. Success is reported only when both writes succeed.
        /// </summary>
        private bool SetPowerQuality()
        {
            ushort[] shData = new ushort[2];
            try
            {
                decimal decimals;

                // Six limit entries fill two per grid row: j / 2 picks the row and (j % 2) * 2
                // picks the first column of a pair. For example, j = 3 reads row 1, columns 2 and
                // 3. Row 0 is scaled by 10, row 1 by 1000 and row 2 by 1.
                for (int j = 0; j < 6; j++)
                {
                    if (j == 0 || j == 1)
                        decimals = 10;
                    else if (j == 2 || j == 3)
                        decimals = 1000;
                    else
                        decimals = 1;

                    // The scaled product is stored as decimal without rounding, so 49.85 × 10
                    // stays 498.5 in LimitValue.
                    GlobalClass.clsJalvinor.LimitValue[j, 0] = decimal.Parse(fpLimit_Sheet1.Cells[j / 2, (j % 2) * 2].Value.ToString()) * decimals;
                    GlobalClass.clsJalvinor.LimitValue[j, 1] = decimal.Parse(fpLimit_Sheet1.Cells[j / 2, (j % 2) * 2 + 1].Value.ToString()) * decimals;
                }

                // Row 0 of fpUpDown is scaled by 10 and row 1 by 100, in both columns. For
                // example, 1.5 in row 1 stores 150.
                for (int j = 0; j < 2; j++)
                {
                    GlobalClass.clsJalvinor.Qualified_UpDown[0, j] = decimal.Parse(fpUpDown_Sheet1.Cells[0, j].Value.ToString()) * (decimal)10;
                    GlobalClass.clsJalvinor.Qualified_UpDown[1, j] = decimal.Parse(fpUpDown_Sheet1.Cells[1, j].Value.ToString()) * (decimal)100;
                }

                // ThresholdHZL_U takes fpPGQ rows 0 to 2 scaled by 10. ThresholdHZL_GZLB takes
                // rows 3 to 5, with row 5 scaled by 1000 and rows 3 and 4 by 10.
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        // The (int) cast truncates a decimal toward zero, so 2.57 × 10 = 25.7
                        // stores 25. A product outside the int range throws OverflowException even
                        // in an unchecked context.
                        GlobalClass.clsJalvinor.ThresholdHZL_U[i, j] = (int)(decimal.Parse(fpPGQ_Sheet1.Cells[i, j].Value.ToString()) * 10);
                        if (i == 2)
                            GlobalClass.clsJalvinor.ThresholdHZL_GZLB[i, j] = (int)(decimal.Parse(fpPGQ_Sheet1.Cells[3 + i, j].Value.ToString()) * 1000);
                        else
                            GlobalClass.clsJalvinor.ThresholdHZL_GZLB[i, j] = (int)(decimal.Parse(fpPGQ_Sheet1.Cells[3 + i, j].Value.ToString()) * 10);
                    }
                }

                // Only the text "false", in any letter case, gives 0. Any other text, including
                // "0", gives 1.
                GlobalClass.clsJalvinor.Enabled[0] = fpPGQ_Sheet1.Cells[6, 0].Value.ToString().ToLower() == "false" ? 0 : 1;
                GlobalClass.clsJalvinor.Enabled[1] = fpPGQ_Sheet1.Cells[7, 0].Value.ToString().ToLower() == "false" ? 0 : 1;

                string str_MSG = "";
                // These two cells are read from Text, not Value, and parsed with float.Parse in
                // the current culture, so the decimal separator must match that culture. Scaling
                // by 10 and then casting to ushort drops the fraction, so 12.35 becomes about
                // 123.5 and then 123.
                shData[0] = (ushort)(float.Parse(fp_RVC_Sheet1.Cells[0, 0].Text) * 10);
                shData[1] = (ushort)(float.Parse(fp_RVC_Sheet1.Cells[1, 0].Text) * 10);
                // If this write fails, the main power quality write is still sent and a failure is
                // shown.
                bool blRVC = SharingFunction.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, "16", "844", null, ref shData, ref str_MSG);

                // Blocks the UI thread for 150 ms between the register write and the main send.
                System.Threading.Thread.Sleep(150);
                if (Jalvinor.SetPowerQuality(GlobalClass.strIP,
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
                                                ref str_MSG) && blRVC)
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
            catch (Exception)
            {
                // A parse or send exception here shows the failure text but writes nothing to the
                // log.
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                return false;
            }
        }

        /// <summary>
        /// Fills clsJalvinor.AO[i, j, k] from grid row i * 2 + j, which gives eight rows for i 0 to
        /// 3 and j 0 to 1, and then sends the whole array with Jalvinor.SetAO. Columns 0 and 1 go
        /// unscaled into slots 0 and 1. Column 2 goes scaled into slot 2, column 4 goes scaled into
        /// slot 3, and column 3 is not read.
        /// </summary>
        private bool SetAO()
        {
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        for (int k = 0; k < 5; k++)
                        {
                            // With k = 3 the loop does nothing, so slot 3 is filled only when k
                            // reaches 4, and slot 4 is not written by this method.
                            if (k == 3)
                            {

                            }
                            else if (k == 4)
                            {
                                // Column 4 is scaled by the code in column 0 of the same row.
                                // Codes 1 to 6 are scaled by 10; codes 7 to 10 and 23 to 26 by
                                // 1000; and code 27 by 100. Any other code uses plain int.Parse,
                                // which throws on "4.5". For example, code 8 with 0.25 stores 250
                                // in slot 3.
                                switch (int.Parse(fpAO_Sheet1.Cells[i * 2 + j, 0].Value.ToString()))
                                {
                                    case 1:
                                    case 2:
                                    case 3:
                                    case 4:
                                    case 5:
                                    case 6:
                                        GlobalClass.clsJalvinor.AO[i, j, 3] = (int)(decimal.Parse(fpAO_Sheet1.Cells[i * 2 + j, k].Value.ToString()) * 10);
                                        break;
                                    case 7:
                                    case 8:
                                    case 9:
                                    case 10:
                                    case 23:
                                    case 24:
                                    case 25:
                                    case 26:
                                        GlobalClass.clsJalvinor.AO[i, j, 3] = (int)(decimal.Parse(fpAO_Sheet1.Cells[i * 2 + j, k].Value.ToString()) * 1000);
                                        break;
                                    case 27:
                                        GlobalClass.clsJalvinor.AO[i, j, 3] = (int)(decimal.Parse(fpAO_Sheet1.Cells[i * 2 + j, k].Value.ToString()) * 100);
                                        break;
                                    default:
                                        GlobalClass.clsJalvinor.AO[i, j, 3] = int.Parse(fpAO_Sheet1.Cells[i * 2 + j, k].Value.ToString());
                                        break;
                                }
                            }
                            else if (k == 2)
                            {
                                // Column 2 uses the same code table as column 4 and stores into
                                // slot 2. For example, code 3 with 220.57 gives 2205.7, truncated
                                // to 2205.
                                switch (int.Parse(fpAO_Sheet1.Cells[i * 2 + j, 0].Value.ToString()))
                                {
                                    case 1:
                                    case 2:
                                    case 3:
                                    case 4:
                                    case 5:
                                    case 6:
                                        GlobalClass.clsJalvinor.AO[i, j, k] = (int)(decimal.Parse(fpAO_Sheet1.Cells[i * 2 + j, k].Value.ToString()) * 10);
                                        break;
                                    case 7:
                                    case 8:
                                    case 9:
                                    case 10:
                                    case 23:
                                    case 24:
                                    case 25:
                                    case 26:
                                        GlobalClass.clsJalvinor.AO[i, j, k] = (int)(decimal.Parse(fpAO_Sheet1.Cells[i * 2 + j, k].Value.ToString()) * 1000);
                                        break;
                                    case 27:
                                        GlobalClass.clsJalvinor.AO[i, j, k] = (int)(decimal.Parse(fpAO_Sheet1.Cells[i * 2 + j, k].Value.ToString()) * 100);
                                        break;
                                    default:
                                        GlobalClass.clsJalvinor.AO[i, j, k] = int.Parse(fpAO_Sheet1.Cells[i * 2 + j, k].Value.ToString());
                                        break;
                                }
                            }
                            else
                                GlobalClass.clsJalvinor.AO[i, j, k] = int.Parse(fpAO_Sheet1.Cells[i * 2 + j, k].Value.ToString());
                        }
                    }
                }

                string str_MSG = "";
                if (Jalvinor.SetAO(GlobalClass.strIP,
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
                                ref str_MSG))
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
            catch (Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetAO():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Copies columns 0 to 3 of row 0 of sheetView2 into Demand[0, 0..3] as integers and sends
        /// them with Jalvinor.SetDemand. Only row 0 of Demand is set here, and any other row keeps
        /// the values clsJalvinor already holds.
        /// </summary>
        private bool SetDemand()
        {
            try
            {
                for (int j = 0; j < 4; j++)
                    GlobalClass.clsJalvinor.Demand[0, j] = int.Parse(sheetView2.Cells[0, j].Value.ToString());

                string str_MSG = "";
                if (Jalvinor.SetDemand(GlobalClass.strIP,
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
                                        ref str_MSG))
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
            catch (Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetDemand():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Copies column 0 of fpDI_Sheet1 rows 0 to 17 into DI[row, 0] and row 18 into
        /// DI_TimeDelay. It then sends two exchanges in order, SetDI and then SetDI_M, and the
        /// second runs only after the first returns true.
        /// </summary>
        private bool SetDI()
        {
            try
            {
                // Grid row and array row match one to one, with i + 2 covering rows 2 to 17 before
                // rows 0 and 1 are filled below. A bad cell in row 0 therefore fails after rows 2
                // to 17 are already changed.
                for (int i = 0; i < 16; i++)
                    GlobalClass.clsJalvinor.DI[i + 2, 0] = int.Parse(fpDI_Sheet1.Cells[i + 2, 0].Value.ToString());
                GlobalClass.clsJalvinor.DI[0,0] = int.Parse(fpDI_Sheet1.Cells[0, 0].Value.ToString());
                GlobalClass.clsJalvinor.DI[1, 0] = int.Parse(fpDI_Sheet1.Cells[1, 0].Value.ToString());
                // The delay comes from row 18, the row right after the sixteen looped rows, and
                // must be integer text.
                GlobalClass.clsJalvinor.DI_TimeDelay = int.Parse(fpDI_Sheet1.Cells[18, 0].Value.ToString());

                string str_MSG = "";
                if (Jalvinor.SetDI(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref str_MSG))
                {
                    // A failure of SetDI_M does not undo the SetDI exchange that has already
                    // returned true.
                    if (Jalvinor.SetDI_M(GlobalClass.strIP,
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
                                                ref str_MSG))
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
            catch (Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetDI():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Fills DO[i, 0..5] for ten grid rows and sends them with SetDO and then SetDO_M, and the
        /// second runs only after the first returns true. Columns 0 and 2 must be integer text.
        /// Columns 1 and 5 are scaled by 100, and columns 3 and 4 take the scale chosen by the code
        /// in column 2.
        /// </summary>
        private bool SetDO()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        // Column 1 is scaled by 100 and truncated, so 0.555 becomes 55. Column 5
                        // follows the same rule further down.
                        if (j == 1)
                            GlobalClass.clsJalvinor.DO[i, j] = (int)(decimal.Parse(fpDO_Sheet1.Cells[i, j].Value.ToString()) * 100);
                        else if (j == 3 || j == 4)
                        {
                            // Columns 3 and 4 are scaled by the quantity code in column 2: 0 to 19
                            // and 42 to 45 use tenths, 20 to 31, 38, 39 and 50 to 57 use
                            // thousandths, 40, 41 and 46 to 49 use hundredths, and all other codes
                            // are sent as whole values with the fraction cut off.
                            switch (int.Parse(fpDO_Sheet1.Cells[i, 2].Value.ToString()))
                            {
                                case 0:
                                case 1:
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 15:
                                case 16:
                                case 17:
                                case 18:
                                case 19:
                                    {
                                        GlobalClass.clsJalvinor.DO[i, j] = (int)(decimal.Parse(fpDO_Sheet1.Cells[i, j].Value.ToString()) * 10);
                                        break;
                                    }
                                // Example: code 25 with 1.2345 in column 3 gives 1234.5, which the
                                // cast truncates to 1234.
                                case 20:
                                case 21:
                                case 22:
                                case 23:
                                case 24:
                                case 25:
                                case 26:
                                case 27:
                                case 28:
                                case 29:
                                case 30:
                                case 31:
                                case 38:
                                case 39:
                                    {
                                        GlobalClass.clsJalvinor.DO[i, j] = (int)(decimal.Parse(fpDO_Sheet1.Cells[i, j].Value.ToString()) * 1000);
                                        break;
                                    }
                                // Example: code 47 with 3.141 gives 314.1, stored as 314.
                                case 40:
                                case 41:
                                case 46:
                                case 47:
                                case 48:
                                case 49:
                                    {
                                        GlobalClass.clsJalvinor.DO[i, j] = (int)(decimal.Parse(fpDO_Sheet1.Cells[i, j].Value.ToString()) * 100);
                                        break;
                                    }
                                case 42:
                                case 43:
                                case 44:
                                case 45:
                                    {
                                        GlobalClass.clsJalvinor.DO[i, j] = (int)(decimal.Parse(fpDO_Sheet1.Cells[i, j].Value.ToString()) * 10);
                                        break;
                                    }
                                case 50:
                                case 51:
                                case 52:
                                case 53:
                                case 54:
                                case 55:
                                case 56:
                                case 57:
                                    {
                                        GlobalClass.clsJalvinor.DO[i, j] = (int)(decimal.Parse(fpDO_Sheet1.Cells[i, j].Value.ToString()) * 1000);
                                        break;
                                    }
                                default:
                                    {
                                        GlobalClass.clsJalvinor.DO[i, j] = (int)(decimal.Parse(fpDO_Sheet1.Cells[i, j].Value.ToString()));
                                        break;
                                    }
                            }
                        }
                        else if (j == 5)
                            GlobalClass.clsJalvinor.DO[i, j] = (int)(decimal.Parse(fpDO_Sheet1.Cells[i, j].Value.ToString()) * 100);
                        else
                            GlobalClass.clsJalvinor.DO[i, j] = int.Parse(fpDO_Sheet1.Cells[i, j].Value.ToString());
                    }
                }

                string str_MSG = "";
                if (Jalvinor.SetDO(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity, GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref str_MSG))
                {
                    // A failure of SetDO_M does not undo the SetDO exchange that has already
                    // returned true.
                    if (Jalvinor.SetDO_M(GlobalClass.strIP,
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
                                                ref str_MSG))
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
            catch (Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetDO():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Copies twelve rows of fpExpenseRate_Sheet1 into ExpenseRate_Month and the two tables in
        /// ExpenseRate_Day. It also copies nud_day and nud_hour into CopyMeterDateTime, and then
        /// sends everything with Jalvinor.SetExpenseRate. Each table row holds an hour, a minute
        /// and a value.
        /// </summary>
        private bool SetExpenseRate()
        {
            try
            {
                for (int i = 0; i < 12; i++)
                {
                    // (int) here unboxes rather than converts, so the cell Value must hold a boxed
                    // int. A boxed double or a string throws InvalidCastException, and a null
                    // throws NullReferenceException.
                    GlobalClass.clsJalvinor.ExpenseRate_Month[i] = (int)fpExpenseRate_Sheet1.Cells[i, 0].Value;

                    // Row 0 takes no start time in either table, so the hour and minute slots for
                    // row 0 keep their earlier values. Rows 1 to 11 parse columns 1 and 3 as
                    // times, so "08:30" gives hour 8 and minute 30.
                    if (i != 0)
                    {
                        GlobalClass.clsJalvinor.ExpenseRate_Day[0, i, 0] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[i, 1].Value.ToString()).Hour;
                        GlobalClass.clsJalvinor.ExpenseRate_Day[0, i, 1] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[i, 1].Value.ToString()).Minute;
                    }

                    // Columns 2 and 4 are unboxed the same way as column 0 and must also hold
                    // boxed ints.
                    GlobalClass.clsJalvinor.ExpenseRate_Day[0, i, 2] = (int)fpExpenseRate_Sheet1.Cells[i, 2].Value;

                    if (i != 0)
                    {
                        GlobalClass.clsJalvinor.ExpenseRate_Day[1, i, 0] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[i, 3].Value.ToString()).Hour;
                        GlobalClass.clsJalvinor.ExpenseRate_Day[1, i, 1] = DateTime.Parse(fpExpenseRate_Sheet1.Cells[i, 3].Value.ToString()).Minute;
                    }

                    GlobalClass.clsJalvinor.ExpenseRate_Day[1, i, 2] = (int)fpExpenseRate_Sheet1.Cells[i, 4].Value;
                }

                // NumericUpDown.Value is a decimal, and the (int) cast drops any fraction.
                GlobalClass.clsJalvinor.CopyMeterDateTime[0] = (int)nud_day.Value;
                GlobalClass.clsJalvinor.CopyMeterDateTime[1] = (int)nud_hour.Value;

                string str_MSG = "";
                if (Jalvinor.SetExpenseRate(GlobalClass.strIP,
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
                                                ref str_MSG))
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
            catch (Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSetting"));
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix610:SetExpenseRate():" + ex.ToString());
                return false;
            }
        }
    }
}
