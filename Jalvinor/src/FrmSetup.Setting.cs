/*
 * Implements part of a setup form: it sends device clear commands, edits holiday lists, switches
 * tariff tab pages, locks DO grid cells by mode, and loads the form's grids and text boxes from an
 * XML settings file. Every clear command uses the connection settings held in GlobalClass, and
 * every user message text comes from the ini reader. In Open, the selector column of each AO and
 * DO row must be written before AOShow, DOModelChanged or DOShow runs, and the dependent columns
 * are filled only after those calls. Failures are written to the log through BaseData.WriteLog,
 * except in Open, which passes them to its caller.
 */
using BaseData;
namespace Jalvinor
{
    using FarPoint.Win;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using IPAddressControlLib;
    using System;
    using System.Collections;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;
    using TextBoxOnlyIntOrLetter;

    public partial class FrmSetup : Form
    {

        /// <summary>
        /// Each ticked checkbox adds one clear code from 1 to 8, in a fixed order, so the list is
        /// always ascending and holds no duplicates. For example, ticking Demand and Record gives
        /// [2, 7], and SetClear is called twice. If nothing is ticked, no command is sent and the
        /// success message is still shown.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // SetClear fills this by ref when it fails, and it then becomes the message of the
            // thrown exception.
            string ErrorMessage = "";

            ArrayList arrClearType = new ArrayList();

            if (chk_Epq.Checked) arrClearType.Add(1);
            if (chk_Demand.Checked) arrClearType.Add(2);
            if (chk_Max.Checked) arrClearType.Add(3);
            if (chk_Event.Checked) arrClearType.Add(4);
            if (chk_Count.Checked) arrClearType.Add(5);
            if (chk_Timing.Checked) arrClearType.Add(6);
            if (chk_Record.Checked) arrClearType.Add(7);
            if (chk_LoadCruve.Checked) arrClearType.Add(8);
            try
            {
                // The button stays hidden while the commands are sent, and the finally block shows
                // it again on every path.
                this.btn_Clear.Visible = false;
                for (int i = 0; i < arrClearType.Count; i++)
                {
                    // Every call passes the same connection settings and the same 0 argument; only
                    // the clear code changes. A false return throws at once, so no code after the
                    // failing one is sent.
                    if (!Jalvinor.SetClear(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                        GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, 0, Convert.ToInt32(arrClearType[i]), ref ErrorMessage))
                    {
                        throw new Exception(ErrorMessage);
                    }

                    // The switch keys on the loop index, not on the clear code. After the call at
                    // index i, the first i+1 checkboxes in list order are enabled. For the list
                    // [2, 7], index 0 enables chk_Epq, and index 1 enables chk_Epq and chk_Demand.
                    switch (i)
                    {
                        case 0:
                            this.chk_Epq.Enabled = true;
                            break;
                        case 1:
                            this.chk_Epq.Enabled = this.chk_Demand.Enabled = true;
                            break;
                        case 2:
                            this.chk_Epq.Enabled = this.chk_Demand.Enabled = this.chk_Max.Enabled = true;
                            break;
                        case 3:
                            this.chk_Epq.Enabled = this.chk_Demand.Enabled = this.chk_Max.Enabled = this.chk_Event.Enabled = true;
                            break;
                        case 4:
                            this.chk_Epq.Enabled = this.chk_Demand.Enabled = this.chk_Max.Enabled = this.chk_Event.Enabled = this.chk_Count.Enabled = true;
                            break;
                        case 5:
                            this.chk_Epq.Enabled = this.chk_Demand.Enabled = this.chk_Max.Enabled = this.chk_Event.Enabled = this.chk_Count.Enabled = this.chk_Timing.Enabled = true;
                            break;
                        case 6:
                            this.chk_Epq.Enabled = this.chk_Demand.Enabled = this.chk_Max.Enabled = this.chk_Event.Enabled = this.chk_Count.Enabled = this.chk_Timing.Enabled = this.chk_Record.Enabled = true;
                            break;
                        case 7:
                            this.chk_Epq.Enabled = this.chk_Demand.Enabled = this.chk_Max.Enabled = this.chk_Event.Enabled = this.chk_Count.Enabled = this.chk_Timing.Enabled = this.chk_Record.Enabled = this.chk_LoadCruve.Enabled = true;
                            break;
                    }

                    // This 60 ms pause between commands runs on the UI thread, so the form does
                    // not respond during the sequence. For eight codes, the pauses add about half
                    // a second on top of the calls themselves.
                    System.Threading.Thread.Sleep(60);
                }
                // This message depends only on no exception being thrown. A call that reports
                // failure throws inside the loop with its ErrorMessage.
                MessageBox.Show(this.ini.ReadValue("Message", "ResetSuccessfully"));
            }
            catch (Exception exception)
            {
                // Any exception lands here, whether it comes from a false return or from the call
                // itself, and the success message in the try block is skipped.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_Clear_Click(object sender, EventArgs e):" + exception.ToString());
                MessageBox.Show(this.ini.ReadValue("Message", "FailToReset"));
            }
            finally
            {
                // This runs after both success and failure, so all eight checkboxes end up
                // enabled, whatever the switch above set.
                this.chk_Epq.Enabled = this.chk_Demand.Enabled = this.chk_Max.Enabled = this.chk_Event.Enabled = this.chk_Count.Enabled = this.chk_Timing.Enabled = this.chk_Record.Enabled = this.chk_LoadCruve.Enabled = true;
                this.btn_Clear.Visible = true;
            }
        }

        /// <summary>
        /// When the combo in column 1 changes, this handler derives column 2 from its value: a
        /// value below 102 gives 0, and anything else gives 1. For example, 101 writes 0 and 102
        /// writes 1. A null or non-integer value throws, which is logged, and column 2 is left as
        /// it was.
        /// </summary>
        private void fpSpread1_ComboSelChange(object sender, EditorNotifyEventArgs e)
        {
            try
            {
                if(e.Column == 1)
                {
                    if(Int32.Parse(fpSpread1_Sheet1.Cells[e.Row, 1].Value.ToString()) < 102)
                    {
                        fpSpread1_Sheet1.Cells[e.Row, 2].Value = 0;
                    }
                    else
                    {
                        fpSpread1_Sheet1.Cells[e.Row, 2].Value = 1;
                    }
                }
            }
            catch(Exception exception)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:fpSpread1_ComboSelChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e):" + exception.ToString());
            }
        }

        #region 节假日设置
        /// <summary>
        /// A double-click removes the selected entry. The count check guards only against an empty
        /// list. If items exist but none is selected, SelectedIndex is -1, RemoveAt throws, and the
        /// exception is only logged.
        /// </summary>
        private void lst_RateHoliday_Public_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.lst_RateHoliday_Public.Items.Count > 0)
                {
                    this.lst_RateHoliday_Public.Items.RemoveAt(this.lst_RateHoliday_Public.SelectedIndex);
                }
            }
            catch (Exception exception2)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmSetting:lst_RateHoliday_Public_DoubleClick(object sender, EventArgs e):" + exception2.ToString());
            }
        }

        /// <summary>
        /// This works the same way as the public holiday list: it removes the selected entry, and a
        /// missing selection ends in a logged exception.
        /// </summary>
        private void lst_RateHoliday_Adjust_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.lst_RateHoliday_Adjust.Items.Count > 0)
                {
                    this.lst_RateHoliday_Adjust.Items.RemoveAt(this.lst_RateHoliday_Adjust.SelectedIndex);
                }
            }
            catch (Exception exception2)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmSetting:lst_RateHoliday_Adjust_DoubleClick(object sender, EventArgs e):" + exception2.ToString());
            }
        }

        /// <summary>
        /// The picker's date goes to one of two lists. In fixed mode it is stored as month and day
        /// ("MM-dd") in the public list, which is capped at 20 entries. Otherwise it is stored as a
        /// full date ("yyyy-MM-dd") in the adjust list, which is capped at 60. Duplicates are not
        /// checked, so the same day can be added twice, and both copies count toward the cap.
        /// </summary>
        private void btn_RateHoliday_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.rdo_RateHoliday_Fixed.Checked)
                {
                    if (this.lst_RateHoliday_Public.Items.Count < 20)
                    {
                        this.lst_RateHoliday_Public.Items.Add(this.dtp_RateHoliday.Value.ToString("MM-dd"));
                    }
                    else
                    {
                        MessageBox.Show(this.ini.ReadValue("Message", "HolidaysMax"));
                    }
                }
                else if (this.lst_RateHoliday_Adjust.Items.Count < 60)
                {
                    this.lst_RateHoliday_Adjust.Items.Add(this.dtp_RateHoliday.Value.ToString("yyyy-MM-dd"));
                }
                else
                {
                    MessageBox.Show(this.ini.ReadValue("Message", "HolidaysMax"));
                }
            }
            catch (Exception exception)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmSetting:btn_RateHoliday_Click(object sender, EventArgs e):" + exception.ToString());
            }
        }
        #endregion 节假日设置

        #region 费率设置

        /// <summary>
        /// Setting a TabPage's Parent to null removes it from the tab control, and assigning
        /// tabControl1 adds it back. Index 0 shows only the weekly tariff page. Every other index,
        /// including -1 when nothing is selected, shows only the monthly page. The holiday page is
        /// removed in both cases.
        /// </summary>
        private void cbo_RateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbo_RateType.SelectedIndex == 0)
            {
                this.tp_week_tari.Parent = this.tabControl1;
                this.tp_month_tari.Parent = null;
                this.tp_Holiday.Parent = null;
            }
            else
            {
                this.tp_week_tari.Parent = null;
                this.tp_month_tari.Parent = this.tabControl1;
                this.tp_Holiday.Parent = null;
            }
        }

        #endregion 费率设置

        #region DO
        /// <summary>
        /// The mode in column 0 decides which cells in the row can be edited. Mode 0 locks every
        /// column after the first. Mode 2 leaves column 1 and column 7 editable. Mode 1 unlocks
        /// columns 1 through Count-2 and locks column 7. Any other mode locks them all. With 8
        /// columns, for example, mode 2 leaves columns 2 to 6 locked.
        /// </summary>
        private void DOModelChanged(int iRow)
        {
            try
            {
                // If the mode cell is null or not an integer, this throws, and the catch only logs
                // it. In that case neither the locks nor the column 2 cell type are changed.
                switch (int.Parse(this.fpDO_Sheet1.Cells[iRow, 0].Value.ToString()))
                {
                    case 0:
                        for (int j = 1; j < this.fpDO_Sheet1.Columns.Count; j++)
                        {
                            this.fpDO_Sheet1.Cells[iRow, j].Locked = true;
                        }
                        break;
                    case 2:
                        this.fpDO_Sheet1.Cells[iRow, 1].Locked = false;
                        for (int j = 2; j < this.fpDO_Sheet1.Columns.Count - 1; j++)
                        {
                            this.fpDO_Sheet1.Cells[iRow, j].Locked = true;
                        }
                        this.fpDO_Sheet1.Cells[iRow, 7].Locked = false;
                        break;
                    case 1:
                        for (int j = 1; j < this.fpDO_Sheet1.Columns.Count - 1; j++)
                        {
                            this.fpDO_Sheet1.Cells[iRow, j].Locked = false;
                        }
                        this.fpDO_Sheet1.Cells[iRow, 7].Locked = true;
                        break;
                    default:
                        for (int j = 1; j < this.fpDO_Sheet1.Columns.Count - 1; j++)
                        {
                            this.fpDO_Sheet1.Cells[iRow, j].Locked = true;
                        }
                        this.fpDO_Sheet1.Cells[iRow, 7].Locked = true;
                        break;
                }

                // Each call installs a new 65-item combo in column 2. With EditorValue.Index, the
                // cell value is the item's position, from 0 for "V1   >" to 64 for "DI". Open
                // writes the integer project value from the file after this call, so that value is
                // read as such an index.
                ComboBoxCellType objDO = new ComboBoxCellType();

                objDO.Items = new string[] { "V1   >", "V1   <", "V2   >", "V2   <", "V3   >", "V3   <", "V    >", "V    <", "V12  >", "V12  <", "V23  >", "V23  <", "V31  >", "V31  <", "U    >", "U    <", "Vavg >", "Vavg <", "Uavg >", "Uavg <", "I1   >", "I1   <", "I2   >", "I2   <", "I3   >", "I3   <", "I    >", "I    <", "Iavg >", "Iavg <", "In   >", "In   <", "P    >", "P    <", "Q    >", "Q    <", "S    >", "S    <", "PF   >", "PF   <", "F    >", "F    <", "Uunb >", "Uunb <", "Iunb >", "Iunb <", "THDv >", "THDv <", "THDi >", "THDi <", "I1_Demand >", "I1_Demand <", "I2_Demand >", "I2_Demand <", "I3_Demand >", "I3_Demand <", "I_Demand  >", "I_Demand  <", "P_Demand  >", "P_Demand  <", "Q_Demand  >", "Q_Demand  <", "S_Demand  >", "S_Demand  <", "DI" };

                objDO.AutoSearch = AutoSearch.None;
                // Editable false allows only list items to be chosen, and MaxDrop limits the open
                // drop-down to 20 visible rows.
                objDO.MaxDrop = 20;
                objDO.EditorValue = EditorValue.Index;
                objDO.Editable = false;
                this.fpDO_Sheet1.Cells[iRow, 2].CellType = objDO;
            }
            catch (Exception exception)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:DOModelChanged(int iRow, int iColumn):" + exception.ToString());
            }
        }
        #endregion DO

        #region 打开
        /// <summary>
        /// The file is checked first: its type must read "AHM3", and outside user mode its setting
        /// mode must read "Factory". After that, the controls are filled only when blRevert is
        /// false; when it is true, the method returns after the checks without changing anything.
        /// </summary>
        private void Open(string strPath, bool blRevert)
        {
            try
            {
                // A wrong type shows a message and returns before any control is touched.
                if (BaseData.XmlHelper.Read(strPath, "/Meter/MeterType/Type", "") != "AHM3")
                {
                    MessageBox.Show(strPath + "\r\n" + ini.ReadValue("Message", "IsNotThe") + " AHM3 " + ini.ReadValue("Message", "File"));
                    return;
                }

                // When blUserModel is false, the file must also be a factory-mode document;
                // otherwise loading stops here.
                if (!GlobalClass.blUserModel)
                {
                    if (BaseData.XmlHelper.Read(strPath, "/Meter/MeterType/SettingModel", "") != "Factory")
                    {
                        MessageBox.Show(strPath + "\r\n" + ini.ReadValue("Message", "IsNotAFactoryModeDocument"));
                        return;
                    }
                }

                if (!blRevert)
                {
                    {
                        // Module1 to Module4, OpenDisplayInterface and Light are stored as text,
                        // while Language, LithtingTime and SaveInterval are parsed to integers. A
                        // node that does not parse throws, and every cell written before it keeps
                        // its new value.
                        fpSystem_Sheet1.Cells[0, 0].Value = XmlHelper.Read(strPath, "/Meter/Parameter/Module1", "");
                        fpSystem_Sheet1.Cells[1, 0].Value = XmlHelper.Read(strPath, "/Meter/Parameter/Module2", "");
                        fpSystem_Sheet1.Cells[2, 0].Value = XmlHelper.Read(strPath, "/Meter/Parameter/Module3", "");
                        fpSystem_Sheet1.Cells[3, 0].Value = XmlHelper.Read(strPath, "/Meter/Parameter/Module4", "");
                        fpSystem_Sheet1.Cells[4, 0].Value = XmlHelper.Read(strPath, "/Meter/Parameter/OpenDisplayInterface", "");
                        fpSystem_Sheet1.Cells[5, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/Language", ""));
                        fpSystem_Sheet1.Cells[6, 0].Value = XmlHelper.Read(strPath, "/Meter/Parameter/Light", "");
                        fpSystem_Sheet1.Cells[7, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/LithtingTime", ""));
                        fpSystem_Sheet1.Cells[8, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/SaveInterval", ""));
                        // The stored integer becomes the combo's SelectedIndex, so a number
                        // outside the combo's item range throws.
                        cbo_ConnectionMode.SelectedIndex = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/ConnectionMode", ""));

                        fpSignalInput_Sheet1.Cells[0, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/U_One", ""));
                        fpSignalInput_Sheet1.Cells[0, 1].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/U_Two", ""));
                        fpSignalInput_Sheet1.Cells[1, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/I_One", ""));
                        fpSignalInput_Sheet1.Cells[1, 1].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/I_Two", ""));

                        // The 8 AO rows read the nodes numbered 1 to 8. The project is written
                        // first so that AOShow(i) sees it before the model and limit columns are
                        // set. Column 3 is not read here.
                        for (int i = 0; i < 8; i++)
                        {
                            fpAO_Sheet1.Cells[i, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/AO_Project" + (i + 1), ""));
                            AOShow(i);
                            fpAO_Sheet1.Cells[i, 1].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/AO_Model" + (i + 1), ""));
                            fpAO_Sheet1.Cells[i, 2].Value = decimal.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/AO_Limit" + (i + 1), ""));
                            fpAO_Sheet1.Cells[i, 4].Value = decimal.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/AO_Upper" + (i + 1), ""));
                        }

                        // The DI nodes are numbered from 0 (DI_0 to DI_15), unlike the AO nodes,
                        // which are numbered from 1.
                        for (int i = 0; i < 16; i++)
                        {
                            fpDI_Sheet1.Cells[i, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/DI_" + i, ""));
                        }

                        // For each of the 10 DO rows, the mode is written first so that
                        // DOModelChanged can set the locks and the column 2 combo. The project
                        // index is then written into that combo, and DOShow(i) runs before columns
                        // 3 to 6 are filled.
                        for (int i = 0; i < 10; i++)
                        {
                            fpDO_Sheet1.Cells[i, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/DO_" + i + "_Model", ""));
                            DOModelChanged(i);
                            fpDO_Sheet1.Cells[i, 1].Value = decimal.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/DO_" + i + "_PulseWidth", ""));
                            fpDO_Sheet1.Cells[i, 2].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/DO_" + i + "_Project", ""));
                            DOShow(i);
                            fpDO_Sheet1.Cells[i, 3].Value = decimal.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/DO_" + i + "_BaojingZhi", ""));
                            fpDO_Sheet1.Cells[i, 4].Value = decimal.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/DO_" + i + "_HuiZhiLiang", ""));
                            fpDO_Sheet1.Cells[i, 5].Value = decimal.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/DO_" + i + "_YanShiTime", ""));
                            fpDO_Sheet1.Cells[i, 6].Value = decimal.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/DO_" + i + "_Locking", ""));
                        }

                        //需量
                        sheetView2.Cells[0, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/Demand_" + (1) + "_Project", ""));
                        // Only one demand row, row 0, is loaded, and it is read from the Demand_1
                        // nodes.
                        sheetView2.Cells[0, 1].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/Demand_" + (1) + "_Model", ""));
                        sheetView2.Cells[0, 2].Value = decimal.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/Demand_" + (1) + "_SlipDifferential", ""));
                        sheetView2.Cells[0, 3].Value = decimal.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/Demand_" + (1) + "_CalculationPeriod", ""));

                        //历史数据存储类型
                        for (int i = 0; i < 6; i++)
                            fpHistorySaveType_Sheet1.Cells[i, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/HistoryRecordType" + i, ""));

                        //操作端口
                        fpSerialPort_Sheet1.Cells[0, 0].Value = decimal.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/DeviceAddress1", ""));
                        // The device address is parsed as a decimal, while the baud rate and data
                        // format are parsed as integers.
                        fpSerialPort_Sheet1.Cells[0, 1].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/BaudRate1", ""));
                        fpSerialPort_Sheet1.Cells[0, 2].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/DataFmart1", ""));

                        //TCP/IP
                        fpTCPIP_Sheet1.Cells[0, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/TCPIP_DHCP", ""));
                        fpTCPIP_Sheet1.Cells[1, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/TCPIP_ConnType", ""));
                        fpTCPIP_Sheet1.Cells[2, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/TCPIP_Port", ""));
                        mtxt_LocalIP.Text = XmlHelper.Read(strPath, "/Meter/Parameter/TCPIP_LocalIP", "");
                        mtxt_RemoteIP.Text = XmlHelper.Read(strPath, "/Meter/Parameter/TCPIP_RemoteIP", "");
                        mtxt_SubnetMask.Text = XmlHelper.Read(strPath, "/Meter/Parameter/TCPIP_SubnetMask", "");
                        mtxt_Gateway.Text = XmlHelper.Read(strPath, "/Meter/Parameter/TCPIP_Gateway", "");
                        mtxt_MACAddress.Text = XmlHelper.Read(strPath, "/Meter/Parameter/TCPIP_MACAdress", "");

                        //WiFi
                        fpWiFi_Sheet1.Cells[0, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_DHCP", ""));
                        fpWiFi_Sheet1.Cells[1, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_ConnType", ""));
                        fpWiFi_Sheet1.Cells[2, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_Port", ""));
                        mtxt_LocalIP_Wifi.Text = XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_LocalIP", "");
                        mtxt_RemoteIP_Wifi.Text = XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_RemoteIP", "");
                        mtxt_SubnetMask_Wifi.Text = XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_SubnetMask", "");
                        mtxt_Gateway_Wifi.Text = XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_Gateway", "");
                        mtxt_MACAddress_Wifi.Text = XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_MACAdress", "");
                        // Only rows 0 to 2, 8, 10, 11 and 12 of the WiFi sheet are set here; the
                        // other values go into text controls.
                        fpWiFi_Sheet1.Cells[8, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_Type", ""));
                        fpWiFi_Sheet1.Cells[10, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_EncryptionMode", ""));
                        mtxt_SSID.Text = XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_SSID", "");
                        fpWiFi_Sheet1.Cells[11, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_WEP_PW_Length", ""));
                        fpWiFi_Sheet1.Cells[12, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_I01", ""));
                        mtxt_WEPPW.Text = XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_WEP_PW", "");
                        mtxt_WAPPW.Text = XmlHelper.Read(strPath, "/Meter/Parameter/WiFi_WAP_PW", "");

                        //GPRS
                        fpGPRS_Sheet1.Cells[0, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_DHCP", ""));
                        fpGPRS_Sheet1.Cells[1, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_ConnType", ""));
                        fpGPRS_Sheet1.Cells[2, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_Port", ""));
                        mtxt_LocalIP_GPRS.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_LocalIP", "");
                        fpGPRS_Sheet1.Cells[5, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_GPRSConn", ""));
                        fpGPRS_Sheet1.Cells[6, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_WorkType", ""));
                        fpGPRS_Sheet1.Cells[7, 0].Value = int.Parse(XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_GPRSConnType", ""));
                        mtxt_GPRS_DomainName.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_DomainName", "");
                        mtxt_GPRS_ServiceCenter.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_ServiceCenter", "");
                        mtxt_GPRS_AdminPW.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_AdminPW", "");
                        mtxt_GPRS_UserNumber1.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_UserNumber1", "");
                        mtxt_GPRS_UserNumber2.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_UserNumber2", "");
                        mtxt_GPRS_UserNumber3.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_UserNumber3", "");
                        mtxt_GPRS_CompanyName.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_CompanyName", "");
                        mtxt_GPRS_UserCode.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_UserCode", "");
                        mtxt_GPRS_ANP.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_ANP", "");
                        mtxt_GPRS_APN_UserCode.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_APN_UserCode", "");
                        mtxt_GPRS_APN_UserName.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_APN_UserName", "");
                        mtxt_GPRS_HertTime.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_HertTime", "");
                        mtxt_GPRS_Password.Text = XmlHelper.Read(strPath, "/Meter/Parameter/GPRS_Password", "");
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed read or parse is passed to the caller, and the controls filled before
                // it keep their new values.
                throw ex;
            }
        }
        #endregion 打开
    }
}
