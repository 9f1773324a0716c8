/*
 * Applies the language chosen in GlobalClass.strLanguage to every caption of the setup form. It
 * first sets fonts, then reads each label, tab title, button text, spreadsheet header and
 * drop-down item list from an Ini object built from that language setting. Where a spreadsheet
 * column holds a choice, it gets a ComboBoxCellType whose items are translated but whose stored
 * value is the item's index, so values already in the cells keep their meaning when the language
 * changes. A few combo boxes are moved after their label's text changes so they sit beside the new
 * caption. All of this runs in one try block: the first failure stops the remaining captions and
 * is written to the log.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Language;
using System.IO.Ports;

namespace Jalvinor
{
    public partial class FrmSetup : Form
    {
        #region 启用多语言
        /// <summary>
        /// Rebuilds captions from the current language file each time it is called. It creates new
        /// cell-type objects and assigns them over whatever the cells held before, so a second call
        /// replaces the drop-down lists rather than adding to them. cbo_RateType is cleared for the
        /// same reason.
        /// </summary>
        private void SetMultiLanguage()
        {
            // This line sits before the try block, so a failure while constructing Ini is not
            // caught by the handler below and reaches the caller of SetMultiLanguage.
            ini = new Ini(GlobalClass.strLanguage);
            try
            {
                // Fonts are set before any caption. The Width reads further down, such as the one
                // at lbl_ConnectionMode, then measure text in the font chosen here.
                SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
                // Runs after the form-wide ChangeFont, so whatever font SingleFont gives the
                // communication tab is applied last and is not undone by the form-wide pass.
                SharingFunction.SingleFont("en-US", tp_CommSetting);
                ini = new Ini(GlobalClass.strLanguage);
                Font font = new Font("宋体", 12);
                // Labels the first 12 expense rate rows by appending a 1-based number to one
                // translated word. If TimeSegment reads "Segment", row 0 becomes "Segment1" and
                // row 11 becomes "Segment12". The sheet needs at least 12 rows; otherwise the
                // indexer throws and the catch skips every caption after this loop.
                for (int i = 0; i < 12; i++)
                {
                    fpExpenseRate_Sheet1.Rows[i].Label = ini.ReadValue("Rate", "TimeSegment") + (i + 1).ToString();
                }
                // A colon is appended after the translated text, so the ini value itself should
                // not end with one.
                label4.Text = ini.ReadValue("Main", "CurrentShieldingValue") + ":";
                btn_I.Text = ini.ReadValue("Main", "issue");
                label2.Text = ini.ReadValue("Main", "DemandNote");
                this.Text = ini.ReadValue("Main", "Setting");
                tp_System.Text = ini.ReadValue("Public", "BaseSetup");
                tp_SignalInput.Text = ini.ReadValue("Public", "InputSetup");
                tp_Epq.Text = ini.ReadValue("Public", "Rate");
                tp_AO.Text = ini.ReadValue("Public", "AnalogOutputs");
                tp_DI.Text = ini.ReadValue("Public", "SwitchInput");
                tp_DO.Text = ini.ReadValue("Public", "RelayOutputs");
                tp_Demand.Text = ini.ReadValue("Public", "Demand");
                tp_HistoryRecordPara.Text = ini.ReadValue("HistoryRecord", "RecordPara");
                tp_CommSetting.Text = ini.ReadValue("Public", "Communication");
                tp_Calibration.Text = ini.ReadValue("Public", "Calibration");
                tp_Quality.Text = ini.ReadValue("Public", "PowerQuality");
                btn_EnterOrExit.Text = ini.ReadValue("Public", "EnterCalibration");
                btn_Open.Text = ini.ReadValue("Public", "Open");
                btn_SaveAs.Text = ini.ReadValue("Public", "SaveAs");
                btn_Default.Text = ini.ReadValue("Public", "Defalut");
                btn_Send.Text = ini.ReadValue("Public", "Download");
                btn_Receive.Text = ini.ReadValue("Public", "Upload");
                // Row 9 of the system sheet carries text in three places: the row label, plus the
                // cells in columns 0 and 2, which hold the day and hour captions inside the row
                // itself.
                fpSystem_Sheet1.Rows[9].Label = ini.ReadValue("Public", "CopyDate");
                fpSystem_Sheet1.Cells[9, 0].Text = ini.ReadValue("Public", "CopyDay");
                fpSystem_Sheet1.Cells[9, 2].Text = ini.ReadValue("Public", "CopyHour");
                // Rows 0 to 3 of the system sheet are labelled with the four module keys in order.
                fpSystem_Sheet1.Rows[0].Label = ini.ReadValue("Public", "ModuleX1");
                fpSystem_Sheet1.Rows[1].Label = ini.ReadValue("Public", "ModuleX2");
                fpSystem_Sheet1.Rows[2].Label = ini.ReadValue("Public", "ModuleX3");
                fpSystem_Sheet1.Rows[3].Label = ini.ReadValue("Public", "ModuleX4");
                // The row header of row 4 names the RTU entry. The button placed at column 3 of
                // that same row carries the translated Update caption.
                fpSystem_Sheet1.RowHeader.Cells[4, 0].Text = ini.ReadValue("Public", "RTU");
                // A ButtonCellType's Text is shared by every cell that uses that instance. That is
                // why bct1 and bct11 are separate objects, each with its own caption.
                ButtonCellType bct1 = new ButtonCellType();
                bct1.ButtonColor = Color.DarkGray;
                bct1.Text = ini.ReadValue("Public", "Update");
                fpSystem_Sheet1.Cells[4, 3].CellType = bct1;
                ButtonCellType bct11 = new ButtonCellType();
                bct11.ButtonColor = Color.DarkGray;
                bct11.Text = ini.ReadValue("Public", "SystemDateTimeSetting");
                fpSystem_Sheet1.Cells[5, 0].CellType = bct11;
                fpSystem_Sheet1.RowHeader.Cells[6, 0].Text = ini.ReadValue("Public", "DST");
                fpSystem_Sheet1.RowHeader.Cells[7, 0].Text = ini.ReadValue("Public", "DSTZone");
                fpSystem_Sheet1.RowHeader.Cells[8, 0].Text = ini.ReadValue("Public", "PulseConstant");
                lbl_ConnectionMode.Text = ini.ReadValue("Public", "WiringMode");
                // Places the combo box 6 pixels to the right of the label's right edge. This must
                // come after the Text assignment, because a label that sizes itself to its text
                // only reports its new Width after the caption changes. With Left 10 and Width 80,
                // the combo box lands at 96.
                cbo_ConnectionMode.Left = lbl_ConnectionMode.Left + lbl_ConnectionMode.Width + 6;
                lbl_F.Text = ini.ReadValue("Public", "PowerGridFrequnecy");
                // Same placement rule as the wiring mode combo box: the frequency label's text is
                // set first, then the combo box follows its width plus 6 pixels.
                cbo_F.Left = lbl_F.Left + lbl_F.Width + 6;
                // Rows 3 and 4 of the signal input sheet reuse the keys of the two standalone
                // labels above, so both places show the same words.
                fpSignalInput_Sheet1.RowHeader.Cells[3, 0].Text = ini.ReadValue("Public", "WiringMode");
                fpSignalInput_Sheet1.RowHeader.Cells[4, 0].Text = ini.ReadValue("Public", "PowerGridFrequnecy");
                fpSignalInput_Sheet1.Columns[0].Label = ini.ReadValue("Public", "Primary");
                fpSignalInput_Sheet1.Columns[1].Label = ini.ReadValue("Public", "Secondary");
                // The units in parentheses are literal suffixes added after the translated word;
                // they are not read from the ini file.
                fpSignalInput_Sheet1.Rows[0].Label = ini.ReadValue("Public", "PT") + "(V)";
                fpSignalInput_Sheet1.Rows[1].Label = ini.ReadValue("Public", "CT") + "(A)";
                fpSignalInput_Sheet1.Rows[2].Label = ini.ReadValue("Public", "In") + "(A)";
                fpUpDown_Sheet1.Rows[0].Label = ini.ReadValue("PowerGridQuality", "DYHG") + "(V)";
                fpUpDown_Sheet1.Rows[1].Label = ini.ReadValue("PowerGridQuality", "PLHG") + "(Hz)";
                fpUpDown_Sheet1.Columns[0].Label = ini.ReadValue("PowerGridQuality", "UpperLimit");
                fpUpDown_Sheet1.Columns[1].Label = ini.ReadValue("PowerGridQuality", "LowerLimit");
                // The PGQ row header has at least two columns. Column 0 holds group captions (rows
                // 0 and 3), and column 1 holds the item captions within each group. Only the items
                // get units appended.
                fpPGQ_Sheet1.RowHeader.Cells[0, 0].Text = ini.ReadValue("PowerGridQuality", "Voltage");
                fpPGQ_Sheet1.RowHeader.Cells[0, 1].Text = ini.ReadValue("PowerGridQuality", "Pelter") + "(V)";
                fpPGQ_Sheet1.RowHeader.Cells[1, 1].Text = ini.ReadValue("PowerGridQuality", "Swell") + "(V)";
                fpPGQ_Sheet1.RowHeader.Cells[2, 1].Text = ini.ReadValue("PowerGridQuality", "Interrupt") + "(V)";
                fpPGQ_Sheet1.RowHeader.Cells[3, 0].Text = ini.ReadValue("PowerGridQuality", "GZLB");
                fpPGQ_Sheet1.RowHeader.Cells[3, 1].Text = ini.ReadValue("PowerGridQuality", "OverVoltage") + "(V)";
                fpPGQ_Sheet1.RowHeader.Cells[4, 1].Text = ini.ReadValue("PowerGridQuality", "UnderVoltage") + "(V)";
                fpPGQ_Sheet1.RowHeader.Cells[5, 1].Text = ini.ReadValue("PowerGridQuality", "OverCurrent") + "(A)";
                fpPGQ_Sheet1.Columns[0].Label = ini.ReadValue("PowerGridQuality", "Threshold");
                fpPGQ_Sheet1.Columns[1].Label = ini.ReadValue("PowerGridQuality", "Hysteresis");
                // Rows 6 and 7 get a caption only in row-header column 0, with no unit.
                fpPGQ_Sheet1.RowHeader.Cells[6, 0].Text = ini.ReadValue("PowerGridQuality", "DYZSZJZDJLSN");
                fpPGQ_Sheet1.RowHeader.Cells[7, 0].Text = ini.ReadValue("PowerGridQuality", "GZLBSN");
                fp_RVC_Sheet1.Rows[0].Label = ini.ReadValue("PowerGridQuality", "KSDYBHWTFZ");
                fp_RVC_Sheet1.Rows[1].Label = ini.ReadValue("PowerGridQuality", "KSDYBBDTFZ");
                // The RVC sheet has a single labelled column whose unit is percent, unlike the
                // V/A/Hz units on the other quality sheets.
                fp_RVC_Sheet1.Columns[0].Label = ini.ReadValue("PowerGridQuality", "Threshold")+"(%)";
                // fpLimit uses a two-row column header. Row 0 names the upper limit over column 0
                // and the lower limit over column 2. Row 1 repeats Threshold and Hysteresis under
                // each, so columns 0 and 1 belong to the upper limit and columns 2 and 3 to the
                // lower limit.
                fpLimit.Sheets[0].ColumnHeader.Cells[0, 0].Text = ini.ReadValue("PowerGridQuality", "UpperLimit");
                fpLimit.Sheets[0].ColumnHeader.Cells[0, 2].Text = ini.ReadValue("PowerGridQuality", "LowerLimit");
                // Chained assignment: the right-hand value is read once and the same string is
                // written to both header cells.
                fpLimit_Sheet1.ColumnHeader.Cells[1, 0].Text = fpLimit_Sheet1.ColumnHeader.Cells[1, 2].Text = ini.ReadValue("PowerGridQuality", "Threshold");
                fpLimit_Sheet1.ColumnHeader.Cells[1, 1].Text = fpLimit_Sheet1.ColumnHeader.Cells[1, 3].Text = ini.ReadValue("PowerGridQuality", "Hysteresis");
                fpLimit_Sheet1.Rows[0].Label = ini.ReadValue("PowerGridQuality", "Voltage") + "(V)";
                fpLimit_Sheet1.Rows[1].Label = ini.ReadValue("PowerGridQuality", "Current") + "(A)";
                fpLimit_Sheet1.Rows[2].Label = ini.ReadValue("PowerGridQuality", "Power") + "(W)";
                // Module captions fall on every second row (0, 2, 4, 6) of the analog output row
                // header. The rows between them get no caption from this method.
                fpAO_Sheet1.RowHeader.Cells[0, 0].Text = ini.ReadValue("Public", "ModuleX1");
                fpAO_Sheet1.RowHeader.Cells[2, 0].Text = ini.ReadValue("Public", "ModuleX2");
                fpAO_Sheet1.RowHeader.Cells[4, 0].Text = ini.ReadValue("Public", "ModuleX3");
                fpAO_Sheet1.RowHeader.Cells[6, 0].Text = ini.ReadValue("Public", "ModuleX4");
                fpAO_Sheet1.Columns[0].Label = ini.ReadValue("Public", "AOOutputParameter");
                fpAO_Sheet1.Columns[1].Label = ini.ReadValue("Public", "AOType");
                fpAO_Sheet1.Columns[2].Label = ini.ReadValue("Public", "ZeroScale");
                fpAO_Sheet1.Columns[3].Label = ini.ReadValue("Public", "Median");
                fpAO_Sheet1.Columns[4].Label = ini.ReadValue("Public", "UpperLimit");
                fpAO_Sheet1.Columns[5].Label = ini.ReadValue("Main", "Unit");
                // In the switch input sheet, the module captions sit four rows apart, at rows 2,
                // 6, 10 and 14.
                fpDI_Sheet1.RowHeader.Cells[2, 0].Text = ini.ReadValue("Public", "ModuleX1");
                fpDI_Sheet1.RowHeader.Cells[6, 0].Text = ini.ReadValue("Public", "ModuleX2");
                fpDI_Sheet1.RowHeader.Cells[10, 0].Text = ini.ReadValue("Public", "ModuleX3");
                fpDI_Sheet1.RowHeader.Cells[14, 0].Text = ini.ReadValue("Public", "ModuleX4");
                fpDI_Sheet1.Columns[0].Label = ini.ReadValue("DI", "Function");
                fpDI_Sheet1.Columns[1].Label = ini.ReadValue("torterix700", "PluseNum");
                // EditorValue.Index makes each cell store the position of the chosen item rather
                // than its text. So 0 means StatusScrutiny and 1 means PulseQty in any language.
                // Reordering the Items array would change the meaning of values already in the
                // sheet.
                ComboBoxCellType cbt = new ComboBoxCellType();
                cbt.Items = new string[] { ini.ReadValue("DI", "StatusScrutiny"), ini.ReadValue("DI", "PulseQty") };
                cbt.AutoSearch = FarPoint.Win.AutoSearch.None;
                cbt.MaxDrop = (int)20;
                cbt.EditorValue = EditorValue.Index;
                cbt.Editable = false;
                // One cbt instance is shared by rows 0 to 17 of column 0. Row 18, labelled next as
                // the DI delay row, keeps whatever cell type it already had.
                for (int i = 0; i < 18; i++)
                    fpDI_Sheet1.Cells[i, 0].CellType = cbt;
                // The "(ms)" unit is a literal appended after the translated DiDelay text.
                fpDI_Sheet1.Rows[18].Label = ini.ReadValue("torterix700", "DiDelay")+"(ms)";
                fpDO_Sheet1.RowHeader.Cells[2, 0].Text = ini.ReadValue("Public", "ModuleX1");
                fpDO_Sheet1.RowHeader.Cells[4, 0].Text = ini.ReadValue("Public", "ModuleX2");
                fpDO_Sheet1.RowHeader.Cells[6, 0].Text = ini.ReadValue("Public", "ModuleX3");
                fpDO_Sheet1.RowHeader.Cells[8, 0].Text = ini.ReadValue("Public", "ModuleX4");
                fpDO_Sheet1.Columns[0].Label = ini.ReadValue("Public", "DOType");
                fpDO_Sheet1.Columns[1].Label = ini.ReadValue("Public", "PulseWidth") + "(s)";
                fpDO_Sheet1.Columns[2].Label = ini.ReadValue("Public", "OutputParameter");
                fpDO_Sheet1.Columns[3].Label = ini.ReadValue("Public", "LimitValue");
                fpDO_Sheet1.Columns[4].Label = ini.ReadValue("Public", "Hysteresis");
                fpDO_Sheet1.Columns[5].Label = ini.ReadValue("Public", "RelayTime")+" (s)";
                fpDO_Sheet1.Columns[6].Label = ini.ReadValue("Public", "InternalLocking");
                // Column 7 of DO rows 0 to 9 becomes a button showing the translated ON text. Its
                // ButtonColor is Transparent, unlike the DarkGray buttons on the system sheet.
                ButtonCellType bct = new ButtonCellType();
                bct.ButtonColor = Color.Transparent;
                bct.Text = ini.ReadValue("Public", "ON");
                for (int i = 0; i < 10; i++)
                    fpDO_Sheet1.Cells[i, 7].CellType = bct;
                // Index 0 is the literal "OFF", which stays in English in every language. Alarm is
                // 1 and Remote is 2, and these indices are what the DO type cells store.
                ComboBoxCellType cbt1 = new ComboBoxCellType();
                cbt1.Items = new string[] { "OFF", ini.ReadValue("Public", "Alarm"), ini.ReadValue("Public", "Remote") };
                cbt1.AutoSearch = FarPoint.Win.AutoSearch.None;
                cbt1.MaxDrop = (int)20;
                cbt1.EditorValue = EditorValue.Index;
                cbt1.Editable = false;
                for (int i = 0; i < 10; i++)
                    fpDO_Sheet1.Cells[i, 0].CellType = cbt1;
                // The internal locking column stores 0 for LockingInvalid and 1 for
                // LockingEffective, through the same index mapping.
                ComboBoxCellType cbt2 = new ComboBoxCellType();
                cbt2.Items = new string[] { ini.ReadValue("Public", "LockingInvalid"), ini.ReadValue("Public", "LockingEffective") };
                cbt2.AutoSearch = FarPoint.Win.AutoSearch.None;
                cbt2.MaxDrop = (int)20;
                cbt2.EditorValue = EditorValue.Index;
                cbt2.Editable = false;
                for (int i = 0; i < 10; i++)
                    fpDO_Sheet1.Cells[i, 6].CellType = cbt2;
                // The demand sheet columns are labelled from the Demand section. Only row 0 gets
                // drop-downs below.
                sheetView2.Columns[0].Label = ini.ReadValue("Demand", "Project");
                sheetView2.Columns[1].Label = ini.ReadValue("Demand", "Model");
                sheetView2.Columns[2].Label = ini.ReadValue("Demand", "SlipDifferential");
                sheetView2.Columns[3].Label = ini.ReadValue("Demand", "CalculationPeriod");
                sheetView2.Columns[4].Label = ini.ReadValue("Demand", "XLZQ");
                // A single fixed, untranslated item, so 0 is the only index a cell can store.
                // MaxDrop is 8 here, instead of the 20 used elsewhere.
                ComboBoxCellType cbt3 = new ComboBoxCellType();
                cbt3.Items = new string[] { "IPQS" };
                cbt3.AutoSearch = FarPoint.Win.AutoSearch.None;
                cbt3.MaxDrop = (int)8;
                cbt3.EditorValue = EditorValue.Index;
                cbt3.Editable = false;
                // With a bound of 1, this loop touches only row 0 of sheetView2, giving it the
                // project drop-down and left, vertically centred alignment.
                for (int i = 0; i < 1; i++)
                {
                    sheetView2.Cells[i, 0].CellType = cbt3;
                    sheetView2.Cells[i, 0].HorizontalAlignment=CellHorizontalAlignment.Left;
                    sheetView2.Cells[i, 0].VerticalAlignment = CellVerticalAlignment.Center;
                }
                ComboBoxCellType cbt4 = new ComboBoxCellType();
                // The model column stores 0 for SlipDistrict and 1 for FixedDistrict.
                cbt4.Items = new string[] { ini.ReadValue("Demand", "SlipDistrict"), ini.ReadValue("Demand", "FixedDistrict") };
                cbt4.AutoSearch = FarPoint.Win.AutoSearch.None;
                cbt4.MaxDrop = (int)20;
                cbt4.EditorValue = EditorValue.Index;
                cbt4.Editable = false;
                for (int i = 0; i < 1; i++)
                {
                    sheetView2.Cells[i, 1].CellType = cbt4;
                    sheetView2.Cells[i, 1].HorizontalAlignment = CellHorizontalAlignment.Left;
                    sheetView2.Cells[i, 1].VerticalAlignment = CellVerticalAlignment.Center;
                }
                lbl_SaveInterval.Text = ini.ReadValue("HistoryRecord", "HistoryRecordInterval");
                fpHistorySaveType_Sheet1.Columns[0].Label = ini.ReadValue("HistoryRecord", "Project");
                // History record items are fixed strings, not read from the ini file. Because
                // cells store the index, positions matter: V1 is 0, F is 26, the two "Null"
                // entries sit at 40 and 45, and THD_V1 is 46. Inserting or removing an entry
                // renumbers everything after it.
                ComboBoxCellType cbt5 = new ComboBoxCellType();
                cbt5.Items = new string[] { "V1", "V2", "V3", "U12", "U23", "U31", "I1", "I2", "I3", "In", "P1", "P2", "P3", "P", "Q1", "Q2", "Q3", "Q", "S1", "S2", "S3", "S", "PF1", "PF2", "PF3", "PF", "F", "Vavg", "Uavg", "Iavg", "φV1", "φV2", "φV3", "φI1", "φI2", "φI3",  "Positive sequence_V", "Negative sequence_V", "Zero sequence_V", "Uunb", "Null", "Positive sequence_I", "Negative sequence_I", "Zero sequence_I", "Iunb", "Null", "THD_V1", "THD_V2", "THD_V3", "THD_I1", "THD_I2", "THD_I3", "Fundamental V1", "Fundamental V2", "Fundamental V3", "Fundamental I1", "Fundamental I2", "Fundamental I3"};
                cbt5.AutoSearch = FarPoint.Win.AutoSearch.None;
                cbt5.MaxDrop = (int)20;
                cbt5.EditorValue = EditorValue.Index;
                cbt5.Editable = false;
                // Only rows 0 to 5 of column 0 get this list.
                for (int i = 0; i < 6; i++)
                    fpHistorySaveType_Sheet1.Cells[i, 0].CellType = cbt5;
                fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("torterix700", "UserDataAddr");
                fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("torterix700", "UserDataItem");
                fpSpread1_Sheet1.Columns[2].Label = ini.ReadValue("torterix700", "UserDataType");
                // In this user data list, index 0 is "OFF", so every quantity is shifted by one
                // compared with the history list: V1 is 1 here but 0 in cbt5. After F the two
                // lists diverge further, because this one inserts energy, TOU and demand items
                // there and has no "Null" entries.
                ComboBoxCellType cb6 = new ComboBoxCellType();
                cb6.Items = new string[] { "OFF", "V1", "V2", "V3", "U12", "U23", "U31", "I1", "I2", "I3", "In", "P1", "P2", "P3", "P", "Q1", "Q2", "Q3", "Q", "S1", "S2", "S3", "S", "PF1", "PF2", "PF3", "PF", "F", "Active Energy_EP+", "Active Energy_EP-", "Reactive Energy_EQ+", "Reactive Energy_EQ-", "Apparent Energy_ES","1st Quadrant Reactive Energy_EQ", "2nd Quadrant Reactive Energy_EQ", "3rd Quadrant Reactive Energy_EQ", "4th Quadrant Reactive Energy_EQ",  "Fundamental Active Energy_EP+", "Fundamental Active Energy_EP-", "Fundamental Reactive Energy_EQ+", "Fundamental Reactive Energy_EQ-", "Phase L1 Active Energy_EP+", "Phase L2 Active Energy_EP+", "Phase L3 Active Energy_EP+", "Phase L1 Active Energy_EP-", "Phase L2 Active Energy_EP-", "Phase L3 Active Energy_EP-", "Phase L1 Reactive Energy_EQ+", "Phase L2 Reactive Energy_EQ+", "Phase L3 Reactive Energy_EQ+", "Phase L1 Reactive Energy_EQ-", "Phase L2 Reactive Energy_EQ-", "Phase L3 Reactive Energy_EQ-",  "Total TOU Energy[T1]", "Total TOU Energy[T2]", "Total TOU Energy[T3]", "Total TOU Energy[T4]", "Total TOU Energy[All]", "Present TOU Energy[T1]", "Present TOU Energy[T2]", "Present TOU Energy[T3]", "Present TOU Energy[T4]", "Present TOU Energy[All]",  "Present Demand_I1", "Present Demand_I2", "Present Demand_I3", "Present Demand_P", "Present Demand_Q", "Present Demand_S", "Previous Demand_I1", "Previous Demand_ I2", "Previous Demand_I3", "Previous Demand_P", "Previous Demand_Q", "Previous Demand_S", "Max Demand_I1", "Max Demand_I2", "Max Demand_I3", "Max Demand_P", "Max Demand_Q", "Max Demand_S",  "Positive sequence_V", "Negative sequence_V", "Zero sequence_V", "Uunb", "Positive sequence_I", "Negative sequence_I", "Zero sequence_I", "Iunb",  "Vavg", "Uavg", "Iavg", "Pavg", "Qavg", "Savg",  "Voltage deviation_V1", "Voltage deviation_V2", "Voltage deviation_V3", "Voltage deviation_U12", "Voltage deviation_U23", "Voltage deviation_U31", "Freq deviation",  "φV1", "φV2", "φV3", "φI1", "φI2", "φI3",  "Crest factor_V1", "Crest factor_V2", "Crest factor_V3", "K factor_I1", "K factor_I2", "K factor_I3",  "THD_V1", "THD_V2", "THD_V3", "THD_I1", "THD_I2", "THD_I3"};
                cb6.AutoSearch = FarPoint.Win.AutoSearch.None;
                cb6.MaxDrop = (int)20;
                cb6.EditorValue = EditorValue.Index;
                cb6.Editable = false;
                // This loop follows RowCount, unlike the fixed counts used for other sheets. Every
                // row present at the time of the call gets the list in column 1; rows added later
                // are not covered.
                for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                    fpSpread1_Sheet1.Cells[i, 1].CellType = cb6;
                // The four tariff tab titles come from the Rate section. RateDay, RateWeek and
                // RateMonth are reused below as sheet headers and combo box items.
                tp_day_tari.Text = ini.ReadValue("Rate", "RateDay");
                tp_week_tari.Text = ini.ReadValue("Rate", "RateWeek");
                tp_month_tari.Text = ini.ReadValue("Rate", "RateMonth");
                tp_Holiday.Text = ini.ReadValue("Rate", "RateHoliday");
                // Rows 0 to 11 map January to December. The July entry is read with the key
                // "Jnly", so the ini file must contain that exact key.
                fp_MonthTariffs_Sheet1.RowHeader.Cells[0, 0].Text = ini.ReadValue("Public", "January");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[1, 0].Text = ini.ReadValue("Public", "February");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[2, 0].Text = ini.ReadValue("Public", "March");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[3, 0].Text = ini.ReadValue("Public", "April");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[4, 0].Text = ini.ReadValue("Public", "May");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[5, 0].Text = ini.ReadValue("Public", "June");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[6, 0].Text = ini.ReadValue("Public", "Jnly");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[7, 0].Text = ini.ReadValue("Public", "August");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[8, 0].Text = ini.ReadValue("Public", "September");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[9, 0].Text = ini.ReadValue("Public", "October");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[10, 0].Text = ini.ReadValue("Public", "November");
                fp_MonthTariffs_Sheet1.RowHeader.Cells[11, 0].Text = ini.ReadValue("Public", "December");
                fp_MonthTariffs_Sheet1.ColumnHeader.Cells[0, 0].Text = ini.ReadValue("Rate", "RateDay");
                // Rows 0 to 6 of the week sheet run Monday to Sunday, and row 7 is Holiday.
                fp_WeekTariffs_Sheet1.RowHeader.Cells[0, 0].Text = ini.ReadValue("Rate", "Monday");
                fp_WeekTariffs_Sheet1.RowHeader.Cells[1, 0].Text = ini.ReadValue("Rate", "Tuesday");
                fp_WeekTariffs_Sheet1.RowHeader.Cells[2, 0].Text = ini.ReadValue("Rate", "Wednesday");
                fp_WeekTariffs_Sheet1.RowHeader.Cells[3, 0].Text = ini.ReadValue("Rate", "Thursday");
                fp_WeekTariffs_Sheet1.RowHeader.Cells[4, 0].Text = ini.ReadValue("Rate", "Friday");
                fp_WeekTariffs_Sheet1.RowHeader.Cells[5, 0].Text = ini.ReadValue("Rate", "Saturday");
                fp_WeekTariffs_Sheet1.RowHeader.Cells[6, 0].Text = ini.ReadValue("Rate", "Sunday");
                fp_WeekTariffs_Sheet1.RowHeader.Cells[7, 0].Text = ini.ReadValue("Rate", "Holiday");
                fp_WeekTariffs_Sheet1.ColumnHeader.Cells[0, 0].Text = ini.ReadValue("Rate", "RateDay");
                // The expense rate header has two rows. Row 0 names the four tiers over columns 1,
                // 3, 5 and 7. Row 1 alternates TimeZero on the odd columns and Tariff on the even
                // columns 2 to 8. Each tier therefore owns a time column and the tariff column to
                // its right.
                fpExpenseRate_Sheet1.ColumnHeader.Cells[0, 0].Text = ini.ReadValue("Rate", "RateMonth");
                fpExpenseRate_Sheet1.ColumnHeader.Cells[0, 1].Text = ini.ReadValue("Rate", "First");
                fpExpenseRate_Sheet1.ColumnHeader.Cells[0, 3].Text = ini.ReadValue("Rate", "Second");
                fpExpenseRate_Sheet1.ColumnHeader.Cells[0, 5].Text = ini.ReadValue("Rate", "Third");
                fpExpenseRate_Sheet1.ColumnHeader.Cells[0, 7].Text = ini.ReadValue("Rate", "Fourth");
                fpExpenseRate_Sheet1.ColumnHeader.Cells[1, 1].Text = fpExpenseRate_Sheet1.ColumnHeader.Cells[1, 3].Text = ini.ReadValue("Rate", "TimeZero");
                fpExpenseRate_Sheet1.ColumnHeader.Cells[1, 2].Text = fpExpenseRate_Sheet1.ColumnHeader.Cells[1, 4].Text = ini.ReadValue("Rate", "Tariff");
                fpExpenseRate_Sheet1.ColumnHeader.Cells[1, 5].Text = fpExpenseRate_Sheet1.ColumnHeader.Cells[1, 7].Text = ini.ReadValue("Rate", "TimeZero");
                fpExpenseRate_Sheet1.ColumnHeader.Cells[1, 6].Text = fpExpenseRate_Sheet1.ColumnHeader.Cells[1, 8].Text = ini.ReadValue("Rate", "Tariff");
                lbl_day.Text = ini.ReadValue("Public", "CopyDay");
                lbl_hour.Text = ini.ReadValue("Public", "CopyHour");
                groupBox2.Text = ini.ReadValue("Public", "CoypEnergy");
                // This lookup uses the section "Torterix700" with a capital M, while other lookups
                // use "torterix700". Whether the two match depends on how Ini reads section names.
                label3.Text = ini.ReadValue("Torterix700","month");
                // The tariff choice for columns 2, 4, 6 and 8 of every expense rate row, the same
                // columns headed Tariff above. One instance serves all four columns. Stored
                // indices are 0 Sharp, 1 Peak, 2 Shoulder and 3 Off-peak.
                ComboBoxCellType cb2 = new ComboBoxCellType();
                cb2.Items = new string[] { ini.ReadValue("Rate", "Sharp"), ini.ReadValue("Rate", "Peak"), ini.ReadValue("Rate", "Shoulder"), ini.ReadValue("Rate", "Off-peak") };
                cb2.AutoSearch = FarPoint.Win.AutoSearch.None;
                cb2.MaxDrop = (int)20;
                cb2.EditorValue=EditorValue.Index;
                cb2.Editable = false;
                for (int i=0; i < fpExpenseRate_Sheet1.RowCount; i++)
                {
                    fpExpenseRate_Sheet1.Cells[i, 2].CellType = cb2;
                    fpExpenseRate_Sheet1.Cells[i, 4].CellType = cb2;
                    fpExpenseRate_Sheet1.Cells[i, 6].CellType = cb2;
                    fpExpenseRate_Sheet1.Cells[i, 8].CellType = cb2;
                }
                // Column 0 of the month and week tariff sheets picks one of the four tiers that
                // also head the expense rate sheet. Index 0 is First, through 3 for Fourth.
                ComboBoxCellType cb3 = new ComboBoxCellType();
                cb3.Items = new string[] { ini.ReadValue("Rate", "First"), ini.ReadValue("Rate", "Second"), ini.ReadValue("Rate", "Third"), ini.ReadValue("Rate", "Fourth") };
                cb3.AutoSearch = FarPoint.Win.AutoSearch.None;
                cb3.MaxDrop = (int)20;
                cb3.EditorValue = EditorValue.Index;
                cb3.Editable = false;
                // Both loops follow RowCount, so all 12 month rows and all labelled week rows,
                // including Holiday, share cb3.
                for (int i=0; i < fp_MonthTariffs_Sheet1.RowCount; i++)
                    fp_MonthTariffs_Sheet1.Cells[i, 0].CellType = cb3;
                for (int i = 0; i < fp_WeekTariffs_Sheet1.RowCount; i++)
                    fp_WeekTariffs_Sheet1.Cells[i, 0].CellType = cb3;
                gb_RateHoliday.Text = ini.ReadValue("Rate", "Holiday");
                rdo_RateHoliday_Fixed.Text = ini.ReadValue("Rate", "FixedHoliday");
                rdo_RateHoliday_Adjust.Text = ini.ReadValue("Rate", "AdjustHoliday");
                // The holiday sheet's two column labels reuse the texts of the two radio buttons
                // above.
                fp_ExpenserateHoliday_Sheet1.Columns[0].Label = ini.ReadValue("Rate", "FixedHoliday");
                fp_ExpenserateHoliday_Sheet1.Columns[1].Label = ini.ReadValue("Rate", "AdjustHoliday");
                btn_RateHoliday.Text = ini.ReadValue("Rate", "Accept");
                // The caption joins keys from two different sections with a single space between
                // them.
                lbl_RateType.Text = ini.ReadValue("Rate", "Tariff") + " " + ini.ReadValue("Measuring","Type");
                // Placed 5 pixels after the label's new right edge; the other combo boxes use 6.
                cbo_RateType.Left = lbl_RateType.Left + lbl_RateType.Width + 5;
                // Cleared first, so a repeated call does not append the two entries again.
                // Afterwards, index 0 is the week option and index 1 is the month option.
                cbo_RateType.Items.Clear();
                cbo_RateType.Items.Add(ini.ReadValue("Rate", "RateWeek"));
                cbo_RateType.Items.Add(ini.ReadValue("Rate", "RateMonth"));
                // Fixed text, the same in every language.
                tp_SerialPort.Text = "Modbus-RTU";
                fpSerialPort_Sheet1.Columns[0].Label = ini.ReadValue("Public", "SlaveAddress");
                fpSerialPort_Sheet1.Columns[1].Label = ini.ReadValue("Public", "BaudRate");
                fpSerialPort_Sheet1.Columns[2].Label = ini.ReadValue("Public", "DataFromat");
                // One instance is shared by cell [0,0] of both the TCP/IP and WiFi sheets. Stored
                // index 0 is Invalid and 1 is IPDynamicDistribution. Row 0 of those sheets gets no
                // row label from this method.
                ComboBoxCellType cb4 = new ComboBoxCellType();
                cb4.Items = new string[] { ini.ReadValue("Public", "Invalid"), ini.ReadValue("Public", "IPDynamicDistribution") };
                cb4.AutoSearch = FarPoint.Win.AutoSearch.None;
                cb4.MaxDrop = (int)20;
                cb4.EditorValue = EditorValue.Index;
                cb4.Editable = false;
                // Rows 1 to 7 use the same keys on the TCP/IP and WiFi sheets, so the two sheets
                // show matching labels for the shared fields.
                fpTCPIP_Sheet1.Rows[1].Label = ini.ReadValue("Public", "ConnModel");
                fpTCPIP_Sheet1.Rows[2].Label = ini.ReadValue("GPRS", "Port");
                fpTCPIP_Sheet1.Rows[3].Label = ini.ReadValue("Public", "LocalIP");
                fpTCPIP_Sheet1.Rows[4].Label = ini.ReadValue("Public", "RemoteIP");
                fpTCPIP_Sheet1.Rows[5].Label = ini.ReadValue("Public", "SubnetMask");
                fpTCPIP_Sheet1.Rows[6].Label = ini.ReadValue("Public", "Gateway");
                fpTCPIP_Sheet1.Rows[7].Label = ini.ReadValue("Public", "MACAdress");
                fpTCPIP_Sheet1.Cells[0, 0].CellType = cb4;
                fpWiFi_Sheet1.Rows[1].Label = ini.ReadValue("Public", "ConnModel");
                fpWiFi_Sheet1.Rows[2].Label = ini.ReadValue("GPRS", "Port");
                fpWiFi_Sheet1.Rows[3].Label = ini.ReadValue("Public", "LocalIP");
                fpWiFi_Sheet1.Rows[4].Label = ini.ReadValue("Public", "RemoteIP");
                fpWiFi_Sheet1.Rows[5].Label = ini.ReadValue("Public", "SubnetMask");
                fpWiFi_Sheet1.Rows[6].Label = ini.ReadValue("Public", "Gateway");
                fpWiFi_Sheet1.Rows[7].Label = ini.ReadValue("Public", "MACAdress");
                // WiFi rows 8 and 10 to 15 are labelled from the WiFi section. Row 9 gets no label
                // from this method.
                fpWiFi_Sheet1.Rows[8].Label = ini.ReadValue("WiFi", "WiFiType");
                fpWiFi_Sheet1.Rows[10].Label = ini.ReadValue("WiFi", "EncryptionMethod");
                fpWiFi_Sheet1.Rows[11].Label = ini.ReadValue("WiFi", "WEPPasswordLength");
                fpWiFi_Sheet1.Rows[12].Label = ini.ReadValue("WiFi", "Control101");
                fpWiFi_Sheet1.Rows[13].Label = ini.ReadValue("WiFi", "WEPPassword");
                fpWiFi_Sheet1.Rows[14].Label = ini.ReadValue("WiFi", "WAPWAP2Password");
                fpWiFi_Sheet1.Rows[15].Label = ini.ReadValue("WiFi", "FirmwareVersion");
                fpWiFi_Sheet1.Cells[0, 0].CellType = cb4;
                // Sets the WEP key length choices on row 11. Index 0 is the translated Unlimited;
                // 1 is "5 ASCII" and 2 is "13 ASCII", both fixed text.
                ComboBoxCellType cb = new ComboBoxCellType();
                cb.Items = new string[] { ini.ReadValue("WiFi", "Unlimited"), "5 ASCII", "13 ASCII" };
                cb.AutoSearch = FarPoint.Win.AutoSearch.None;
                cb.MaxDrop = (int)20;
                cb.EditorValue = EditorValue.Index;
                cb.Editable = false;
                fpWiFi_Sheet1.Cells[11, 0].CellType = cb;
                // GPRS rows 4 and 13 receive no label here. Row 7 gets the fixed text "IP".
                fpGPRS_Sheet1.Rows[0].Label = ini.ReadValue("GPRS", "OnOff");
                fpGPRS_Sheet1.Rows[1].Label = ini.ReadValue("GPRS", "WorkModel");
                fpGPRS_Sheet1.Rows[2].Label = ini.ReadValue("GPRS", "LocalNum");
                fpGPRS_Sheet1.Rows[3].Label = ini.ReadValue("GPRS", "DeviceID");
                fpGPRS_Sheet1.Rows[5].Label = ini.ReadValue("GPRS", "Port");
                fpGPRS_Sheet1.Rows[6].Label = ini.ReadValue("GPRS", "ConnModel");
                fpGPRS_Sheet1.Rows[7].Label =  "IP";
                fpGPRS_Sheet1.Rows[8].Label = ini.ReadValue("GPRS", "DomainName");
                fpGPRS_Sheet1.Rows[9].Label = ini.ReadValue("GPRS", "APN");
                // Row 11 is assigned before row 10. Each assignment targets its own row, so the
                // order has no effect: row 10 holds the user name and row 11 the user code.
                fpGPRS_Sheet1.Rows[11].Label = ini.ReadValue("GPRS", "APNUserCode");
                fpGPRS_Sheet1.Rows[10].Label = ini.ReadValue("GPRS", "APNUserName");
                fpGPRS_Sheet1.Rows[12].Label = ini.ReadValue("GPRS", "HeartbeatTime");
                fpGPRS_Sheet1.Rows[14].Label = ini.ReadValue("GPRS", "ServiceCenter");
                fpGPRS_Sheet1.Rows[15].Label = ini.ReadValue("GPRS", "SMSAlarm");
                fpGPRS_Sheet1.Rows[16].Label = ini.ReadValue("GPRS", "AdminPassWord");
                // The three user-number rows read one key and differ only by the appended " 1", "
                // 2" and " 3".
                fpGPRS_Sheet1.Rows[17].Label = ini.ReadValue("GPRS", "UserNumber") + " 1";
                fpGPRS_Sheet1.Rows[18].Label = ini.ReadValue("GPRS", "UserNumber") + " 2";
                fpGPRS_Sheet1.Rows[19].Label = ini.ReadValue("GPRS", "UserNumber") + " 3";
                // Sets the SMS alarm language on row 15. Stored indices are 0 off, 1 English and 2
                // Chinese.
                ComboBoxCellType cb5 = new ComboBoxCellType();
                cb5.Items = new string[] { ini.ReadValue("GPRS", "SMSOff"), ini.ReadValue("GPRS", "SMSEnglish"), ini.ReadValue("GPRS", "SMSChinese") };
                cb5.AutoSearch = FarPoint.Win.AutoSearch.None;
                cb5.MaxDrop = (int)20;
                cb5.EditorValue = EditorValue.Index;
                cb5.Editable = false;
                fpGPRS_Sheet1.Cells[15, 0].CellType = cb5;
                // Only column 0 of the DP sheet is labelled, with the address key from the Main
                // section.
                fpDP_Sheet1.Columns[0].Label = ini.ReadValue("Main", "Address");
                // MBUS rows 0 to 5 use the 1-based row number as the key, so row 0 reads key "1"
                // and row 5 reads key "6".
                for (int i = 0; i < 6; i++)
                {
                    fpSpread2_Sheet1.Rows[i].Label = ini.ReadValue("MBUS", (i + 1).ToString());
                }
                // BACNET rows 0 to 3 follow the same numbering with keys "1" to "4", reached
                // through Sheets[0] of fpSpread3.
                for (int i = 0; i < 4; i++)
                {
                    fpSpread3.Sheets[0].Rows[i].Label = ini.ReadValue("BACNET", (i + 1).ToString());
                }
                // The calibration buttons carry their step number, 1 to 5, as a prefix and a
                // fixed, untranslated test condition as a suffix. For example, btn_Q shows "4." +
                // the QCoefficient text + "(380V/5A 90°)".
                gb_InputSingleCalibration.Text = ini.ReadValue("Calibration", "Input");
                btn_UIZero.Text = "1."+ini.ReadValue("Calibration", "ClearCoefficient") + "(380V/5A 0°)";
                btn_UIFull.Text = "2."+ini.ReadValue("Calibration", "UICalibration") + "(380V/5A 0°)";
                btn_PS.Text = "3."+ini.ReadValue("Calibration", "PSCoefficient") + "(380V/5A 0°)";
                btn_Q.Text = "4."+ini.ReadValue("Calibration", "QCoefficient") + "(380V/5A 90°)";
                btn_Phasic.Text = "5."+ini.ReadValue("Calibration", "Phase") + "(380V/5A 60°)";
                btn_ACSave.Text = ini.ReadValue("Calibration", "InputSave");
                gb_AOCalibration.Text = ini.ReadValue("Calibration", "AnalogOutput");
                // The analog output and analog input calibration labels both read the
                // CalibrationNo key.
                lbl_CalibrationNo.Text = ini.ReadValue("Calibration", "CalibrationNo");
                lbl_FullScale.Text = ini.ReadValue("Calibration", "FullScale");
                btn_AOSave.Text = ini.ReadValue("Calibration", "AnalogOutputSave");
                gb_AICalibration.Text = ini.ReadValue("Calibration", "AnalogInput");
                lbl_AICalibrationNo.Text = ini.ReadValue("Calibration", "CalibrationNo");
                btn_CalbrationZero.Text = ini.ReadValue("Calibration", "InputZero");
                btn_CalibrationFull.Text = ini.ReadValue("Calibration", "InputRated");
                // The group box and its button read the same Reset key.
                groupBox1.Text = ini.ReadValue("Public", "Reset");
                btn_Clear.Text = ini.ReadValue("Public", "Reset");
                lbl_Password.Text = ini.ReadValue("Main", "Password");
                // These check boxes name what the reset covers. Each caption comes from the Public
                // section, one key per check box.
                chk_Epq.Text = ini.ReadValue("Public", "EE");
                chk_Demand.Text = ini.ReadValue("Public", "Demand");
                chk_Max.Text = ini.ReadValue("Public", "ExtreNum");
                chk_Event.Text = ini.ReadValue("Public", "SystemLog");
                chk_Count.Text = ini.ReadValue("Public", "SOE");
                chk_Timing.Text = ini.ReadValue("Public", "AlarmRecord");
                chk_Record.Text = ini.ReadValue("Public", "PulseCNT");
                chk_LoadCruve.Text = ini.ReadValue("Public", "Loadcurve");
            }
            catch (Exception ex)
            {
                // Any exception from the lines above ends the method here. Captions already set
                // stay, the rest keep their previous text, and the error is written through
                // BaseData.WriteLog together with the GlobalClass.blWriteLog flag. Nothing is
                // rethrown.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:SetMultiLanguage():" + ex.ToString());
            }
        }
        #endregion
    }
}
