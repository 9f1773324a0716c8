/*
 * Saves the settings the setup form currently shows to an XML file the user picks, and lets the
 * user pick such a file to load back. The save handler creates a document with root Meter, opens
 * it through BaseData.XmlHelper, appends a MeterType group and one flat Parameter group of named
 * values, then closes it. Create, open and close must each succeed, in that order, before the
 * success text appears. Values come from the grid cells, one combo box and the masked text boxes,
 * written as their ToString text with a placeholder for empty cells, so the file mirrors the
 * screen rather than the meter. Both handlers report exceptions with a localized message and a log
 * entry.
 */
using System;
using System.Windows.Forms;

namespace Jalvinor
{
    /// <summary>
    /// 系统设置窗口实现
    /// </summary>
    public partial class FrmSetup : Form
    {
        /// <summary>
        /// The file is built in one pass from what the grids hold at this moment, so edits not yet
        /// sent to the meter are included. Success depends only on CreateXmlDocument, Open and
        /// Close returning true; the return values of the Append calls are not consulted.
        /// </summary>
        private void btn_SaveAs_Click(object sender, EventArgs e)
        {
            // Any exception, whether from the dialog, the XML helper or a cell's ToString, lands
            // in the catch below. That catch shows the same failure text as a false return and
            // also logs the exception.
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // The filter string is "description|pattern", so the dialog lists and suggests
                // only .xml names.
                saveFileDialog1.Filter = "xml files (*.xml)|*.xml";
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so picking a folder here does not shift relative paths used elsewhere.
                saveFileDialog1.RestoreDirectory = true;
                // If the dialog is cancelled, nothing below runs and no message is shown.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Creates the document at the chosen path with root element Meter and utf-8
                    // encoding. A false return skips every append and falls through to the failure
                    // message.
                    if (BaseData.XmlHelper.CreateXmlDocument(saveFileDialog1.FileName, "Meter", "utf-8"))
                    {
                        // The helper must have the file open before any Append and be closed
                        // afterwards. A false here also falls through to the failure message.
                        if (BaseData.XmlHelper.Open(saveFileDialog1.FileName))
                        {
                            //系统设置
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter", "MeterType", "", "");
                            // Each Append adds a child named by its third argument under the node
                            // found by the XPath in its second, with the last argument as the
                            // text. MeterType was appended on the line above, so
                            // "/Meter/MeterType" now resolves. Type is the fixed text "AHM3".
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/MeterType", "Type", "", "AHM3");
                            // SettingModel records which mode the program is in: "User" when
                            // GlobalClass.blUserModel is set, "Factory" otherwise.
                            if (GlobalClass.blUserModel)
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/MeterType", "SettingModel", "", "User");
                            else
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/MeterType", "SettingModel", "", "Factory");
                            // Every value from here on is a sibling directly under Parameter.
                            // Element names therefore have to stay unique within the group.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter", "Parameter", "", "");
                            // Rows 0 to 3 of the system sheet become Module1 to Module4. These
                            // four write the text "Null" for an empty cell, while every other
                            // empty grid cell in this method writes "-1".
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "Module1", "", fpSystem_Sheet1.Cells[0, 0].Value != null ? fpSystem_Sheet1.Cells[0, 0].Value.ToString() : "Null");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "Module2", "", fpSystem_Sheet1.Cells[1, 0].Value != null ? fpSystem_Sheet1.Cells[1, 0].Value.ToString() : "Null");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "Module3", "", fpSystem_Sheet1.Cells[2, 0].Value != null ? fpSystem_Sheet1.Cells[2, 0].Value.ToString() : "Null");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "Module4", "", fpSystem_Sheet1.Cells[3, 0].Value != null ? fpSystem_Sheet1.Cells[3, 0].Value.ToString() : "Null");
                            // Rows 4 to 8 of column 0 in the system sheet map, in order, to
                            // OpenDisplayInterface, Language, Light, LithtingTime and
                            // SaveInterval.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "OpenDisplayInterface", "", fpSystem_Sheet1.Cells[4, 0].Value != null ? fpSystem_Sheet1.Cells[4, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "Language", "", fpSystem_Sheet1.Cells[5, 0].Value != null ? fpSystem_Sheet1.Cells[5, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "Light", "", fpSystem_Sheet1.Cells[6, 0].Value != null ? fpSystem_Sheet1.Cells[6, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "LithtingTime", "", fpSystem_Sheet1.Cells[7, 0].Value != null ? fpSystem_Sheet1.Cells[7, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "SaveInterval", "", fpSystem_Sheet1.Cells[8, 0].Value != null ? fpSystem_Sheet1.Cells[8, 0].Value.ToString() : "-1");
                            // The saved value is the combo box's zero-based SelectedIndex, not the
                            // item text; with nothing selected it is -1.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "ConnectionMode", "", cbo_ConnectionMode.SelectedIndex.ToString());
                            //测量通道配置
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "U_One", "", fpSignalInput_Sheet1.Cells[0, 0].Value != null ? fpSignalInput_Sheet1.Cells[0, 0].Value.ToString() : "-1");
                            // In the signal-input sheet, row 0 feeds the U_ names and row 1 the I_
                            // names. Column 0 becomes the _One element and column 1 the _Two
                            // element.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "U_Two", "", fpSignalInput_Sheet1.Cells[0, 1].Value != null ? fpSignalInput_Sheet1.Cells[0, 1].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "I_One", "", fpSignalInput_Sheet1.Cells[1, 0].Value != null ? fpSignalInput_Sheet1.Cells[1, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "I_Two", "", fpSignalInput_Sheet1.Cells[1, 1].Value != null ? fpSignalInput_Sheet1.Cells[1, 1].Value.ToString() : "-1");
                            //AO设置
                            for (int i = 0; i < 8; i++)
                            {
                                // AO rows 0 to 7 produce name suffixes 1 to 8; row i writes
                                // AO_Project(i+1). Columns 0, 1, 2 and 4 of each row are saved as
                                // Project, Model, Limit and Upper.
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "AO_Project" + (i + 1).ToString(), "", fpAO_Sheet1.Cells[i, 0].Value != null ? fpAO_Sheet1.Cells[i, 0].Value.ToString() : "-1");
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "AO_Model" + (i + 1).ToString(), "", fpAO_Sheet1.Cells[i, 1].Value != null ? fpAO_Sheet1.Cells[i, 1].Value.ToString() : "-1");
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "AO_Limit" + (i + 1).ToString(), "", fpAO_Sheet1.Cells[i, 2].Value != null ? fpAO_Sheet1.Cells[i, 2].Value.ToString() : "-1");
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "AO_Upper" + (i + 1).ToString(), "", fpAO_Sheet1.Cells[i, 4].Value != null ? fpAO_Sheet1.Cells[i, 4].Value.ToString() : "-1");
                            }
                            //DI设置
                            for (int i = 0; i < 16; i++)
                            {
                                // DI names use the row number unchanged, DI_0 to DI_15, unlike the
                                // AO names that start at 1. Only column 0 of each of the 16 rows
                                // is saved.
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "DI_" + i.ToString(), "", fpDI_Sheet1.Cells[i, 0].Value != null ? fpDI_Sheet1.Cells[i, 0].Value.ToString() : "-1");
                            }
                            //DO设置
                            for (int i = 0; i < 10; i++)
                            {
                                // Each of the 10 DO rows writes seven elements named DO_, the row
                                // number, and a suffix per column, for columns 0 to 6 in order.
                                // Row 3, column 5, for example, becomes DO_3_YanShiTime.
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "DO_" + i.ToString() + "_Model", "", fpDO_Sheet1.Cells[i, 0].Value != null ? fpDO_Sheet1.Cells[i, 0].Value.ToString() : "-1");
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "DO_" + i.ToString() + "_PulseWidth", "", fpDO_Sheet1.Cells[i, 1].Value != null ? fpDO_Sheet1.Cells[i, 1].Value.ToString() : "-1");
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "DO_" + i.ToString() + "_Project", "", fpDO_Sheet1.Cells[i, 2].Value != null ? fpDO_Sheet1.Cells[i, 2].Value.ToString() : "-1");
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "DO_" + i.ToString() + "_BaojingZhi", "", fpDO_Sheet1.Cells[i, 3].Value != null ? fpDO_Sheet1.Cells[i, 3].Value.ToString() : "-1");
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "DO_" + i.ToString() + "_HuiZhiLiang", "", fpDO_Sheet1.Cells[i, 4].Value != null ? fpDO_Sheet1.Cells[i, 4].Value.ToString() : "-1");
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "DO_" + i.ToString() + "_YanShiTime", "", fpDO_Sheet1.Cells[i, 5].Value != null ? fpDO_Sheet1.Cells[i, 5].Value.ToString() : "-1");
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "DO_" + i.ToString() + "_Locking", "", fpDO_Sheet1.Cells[i, 6].Value != null ? fpDO_Sheet1.Cells[i, 6].Value.ToString() : "-1");
                            }
                            //需量设置
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "Demand_" + 1 + "_Project", "", sheetView2.Cells[0, 0].Value != null ? sheetView2.Cells[0, 0].Value.ToString() : "-1");
                            // Only row 0 of sheetView2 is saved. "Demand_" + 1 concatenates to
                            // "Demand_1_", followed by Project, Model, SlipDifferential or
                            // CalculationPeriod for columns 0 to 3.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "Demand_" + 1 + "_Model", "", sheetView2.Cells[0, 1].Value != null ? sheetView2.Cells[0, 1].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "Demand_" + 1 + "_SlipDifferential", "", sheetView2.Cells[0, 2].Value != null ? sheetView2.Cells[0, 2].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "Demand_" + 1 + "_CalculationPeriod", "", sheetView2.Cells[0, 3].Value != null ? sheetView2.Cells[0, 3].Value.ToString() : "-1");
                            //记录上传
                            for (int i = 0; i < 6; i++)
                                BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "HistoryRecordType" + i.ToString(), "", fpHistorySaveType_Sheet1.Cells[i, 0].Value != null ? fpHistorySaveType_Sheet1.Cells[i, 0].Value.ToString() : "-1");
                            //串口设置
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "DeviceAddress1", "", fpSerialPort_Sheet1.Cells[0, 0].Value != null ? fpSerialPort_Sheet1.Cells[0, 0].Value.ToString() : "-1");
                            // Before this point, the six history rows were saved from column 0 as
                            // HistoryRecordType0 to HistoryRecordType5. Here, row 0 of the
                            // serial-port sheet gives DeviceAddress1, BaudRate1 and DataFmart1
                            // from columns 0 to 2.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "BaudRate1", "", fpSerialPort_Sheet1.Cells[0, 1].Value != null ? fpSerialPort_Sheet1.Cells[0, 1].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "DataFmart1", "", fpSerialPort_Sheet1.Cells[0, 2].Value != null ? fpSerialPort_Sheet1.Cells[0, 2].Value.ToString() : "-1");
                            //TCP-IP
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "TCPIP_DHCP", "", fpTCPIP_Sheet1.Cells[0, 0].Value != null ? fpTCPIP_Sheet1.Cells[0, 0].Value.ToString() : "-1");
                            // DHCP, connection type and port come from rows 0 to 2 of the TCP/IP
                            // sheet. The addresses below come from masked text boxes and are saved
                            // as their Text with no placeholder, so an empty box writes an empty
                            // element rather than -1.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "TCPIP_ConnType", "", fpTCPIP_Sheet1.Cells[1, 0].Value != null ? fpTCPIP_Sheet1.Cells[1, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "TCPIP_Port", "", fpTCPIP_Sheet1.Cells[2, 0].Value != null ? fpTCPIP_Sheet1.Cells[2, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "TCPIP_LocalIP", "", mtxt_LocalIP.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "TCPIP_RemoteIP", "", mtxt_RemoteIP.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "TCPIP_SubnetMask", "", mtxt_SubnetMask.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "TCPIP_Gateway", "", mtxt_Gateway.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "TCPIP_MACAdress", "", mtxt_MACAddress.Text);
                            //WIFI设置
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_DHCP", "", fpWiFi_Sheet1.Cells[0, 0].Value != null ? fpWiFi_Sheet1.Cells[0, 0].Value.ToString() : "-1");
                            // Only rows 0, 1, 2, 8, 10, 11 and 12 of the WiFi sheet are read in
                            // this group; the other values come from the _Wifi text boxes.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_ConnType", "", fpWiFi_Sheet1.Cells[1, 0].Value != null ? fpWiFi_Sheet1.Cells[1, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_Port", "", fpWiFi_Sheet1.Cells[2, 0].Value != null ? fpWiFi_Sheet1.Cells[2, 0].Value.ToString() : "-1");
                            // The WiFi addresses are taken from their own _Wifi boxes, separate
                            // from the TCP/IP ones above, so the two interfaces are saved
                            // independently.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_LocalIP", "", mtxt_LocalIP_Wifi.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_RemoteIP", "", mtxt_RemoteIP_Wifi.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_SubnetMask", "", mtxt_SubnetMask_Wifi.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_Gateway", "", mtxt_Gateway_Wifi.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_MACAdress", "", mtxt_MACAddress_Wifi.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_Type", "", fpWiFi_Sheet1.Cells[8, 0].Value != null ? fpWiFi_Sheet1.Cells[8, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_EncryptionMode", "", fpWiFi_Sheet1.Cells[10, 0].Value != null ? fpWiFi_Sheet1.Cells[10, 0].Value.ToString() : "-1");
                            // SSID and the two key boxes are trimmed before saving, so leading and
                            // trailing spaces are dropped. The address boxes are saved as typed.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_SSID", "", mtxt_SSID.Text.Trim());
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_WEP_PW_Length", "", fpWiFi_Sheet1.Cells[11, 0].Value != null ? fpWiFi_Sheet1.Cells[11, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_I01", "", fpWiFi_Sheet1.Cells[12, 0].Value != null ? fpWiFi_Sheet1.Cells[12, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_WEP_PW", "", mtxt_WEPPW.Text.Trim());
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "WiFi_WAP_PW", "", mtxt_WAPPW.Text.Trim());
                            //GPRS设置
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_DHCP", "", fpGPRS_Sheet1.Cells[0, 0].Value != null ? fpGPRS_Sheet1.Cells[0, 0].Value.ToString() : "-1");
                            // Rows 0, 1, 2, 5, 6 and 7 of the GPRS sheet are saved; rows 3 and 4
                            // are not read here. Every other GPRS value comes from a text box and
                            // is saved untrimmed.
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_ConnType", "", fpGPRS_Sheet1.Cells[1, 0].Value != null ? fpGPRS_Sheet1.Cells[1, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_Port", "", fpGPRS_Sheet1.Cells[2, 0].Value != null ? fpGPRS_Sheet1.Cells[2, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_LocalIP", "", mtxt_LocalIP_GPRS.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_GPRSConn", "", fpGPRS_Sheet1.Cells[5, 0].Value != null ? fpGPRS_Sheet1.Cells[5, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_WorkType", "", fpGPRS_Sheet1.Cells[6, 0].Value != null ? fpGPRS_Sheet1.Cells[6, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_GPRSConnType", "", fpGPRS_Sheet1.Cells[7, 0].Value != null ? fpGPRS_Sheet1.Cells[7, 0].Value.ToString() : "-1");
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_DomainName", "", mtxt_GPRS_DomainName.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_ServiceCenter", "", mtxt_GPRS_ServiceCenter.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_AdminPW", "", mtxt_GPRS_AdminPW.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_UserNumber1", "", mtxt_GPRS_UserNumber1.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_UserNumber2", "", mtxt_GPRS_UserNumber2.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_UserNumber3", "", mtxt_GPRS_UserNumber3.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_CompanyName", "", mtxt_GPRS_CompanyName.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_UserCode", "", mtxt_GPRS_UserCode.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_ANP", "", mtxt_GPRS_ANP.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_APN_UserCode", "", mtxt_GPRS_APN_UserCode.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_APN_UserName", "", mtxt_GPRS_APN_UserName.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_HertTime", "", mtxt_GPRS_HertTime.Text);
                            BaseData.XmlHelper.Append(saveFileDialog1.FileName, "/Meter/Parameter", "GPRS_Password", "", mtxt_GPRS_Password.Text);
                            // Close must also succeed for the file to count as saved. Only then is
                            // the success text shown and the method left early, which skips the
                            // failure message below.
                            if (BaseData.XmlHelper.Close(saveFileDialog1.FileName))
                            {
                                // Message texts come from the language file through ini, under
                                // section Message. A key missing from that file is shown as the
                                // key name itself.
                                MessageBox.Show(ini.ReadValue("Message", "SucceedInCreateFile"));
                                return;
                            }
                        }
                    }
                    // Reached when creating, opening or closing the document returned false after
                    // the dialog was confirmed.
                    MessageBox.Show(ini.ReadValue("Message", "FailToSaveTheDataPleaseTryAgain"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ini.ReadValue("Message", "FailToSaveTheDataPleaseTryAgain"));
                // GlobalClass.blWriteLog is passed as the first argument and governs the logging;
                // the full exception text follows the method tag.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_SaveAs_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }

        /// <summary>
        /// This handler only chooses the file. Reading it and filling the form is done by Open,
        /// which receives the chosen path and false as its second argument.
        /// </summary>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "xml files (*.xml)|*.xml";
                openFileDialog.RestoreDirectory = true;
                // If the dialog is cancelled, the form is left as it is.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Open(openFileDialog.FileName, false);
                }
            }
            catch (Exception ex)
            {
                // Unlike the save path, the load failure message appends the whole exception text
                // after a colon, so the user sees the exception type, message and stack trace.
                MessageBox.Show(ini.ReadValue("Message", "ErrorInReadingTheDocument") + ":" + ex.ToString());
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_Open_Click(object sender, EventArgs e):" + ex.ToString());
            }
        }
    }
}
