/*
 * Reads the device's signal-input, analog-output, digital-input and digital-output settings
 * through the static Jalvinor calls and shows them in the FarPoint sheets of this setup form.
 * Every call passes the same connection settings from GlobalClass and fills the shared
 * GlobalClass.clsJalvinor object, and the methods then copy its raw integers into cells, scaled by
 * the code held in each row's type column. GetAO and GetDO write a row's type cell first and only
 * then call AOShow or DOShow, which parse that cell to choose editors, decimals, scale and unit.
 * After the main read, GetAO, GetDI and GetDO call GetSystemInfo_M and use ModuleInfo to lock and
 * grey the rows of each of the four module slots whose module kind does not fit that sheet. Any
 * exception is logged with BaseData.WriteLog and turns into a false result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseData;

namespace Jalvinor
{
    public partial class FrmSetup : Form
    {
        /// <summary>
        /// 获取输入
        /// </summary>
        private bool GetSignalInput()
        {
            // A failed read and a thrown exception both give false; the exception is also logged.
            // In either case the sheet may keep the values from an earlier call.
            try
            {
                // Passed by ref to the read call; this method never reads it afterwards, so no
                // failure text reaches the user here.
                string sMessage = "";
                // The call fills GlobalClass.clsJalvinor, and the cells below are read from that
                // shared object, so they are only copied after it reports success.
                if (Jalvinor.GetSignalInput(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                    GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref sMessage))
                {
                    // Sheet layout: rows 0 to 2 hold paired values, first in column 0 and second
                    // in column 1, while rows 3 and 4 use only column 0.
                    fpSignalInput_Sheet1.Cells[3, 0].Value = GlobalClass.clsJalvinor.ConnectionMode;
                    fpSignalInput_Sheet1.Cells[4, 0].Value = GlobalClass.clsJalvinor.F;
                    fpSignalInput_Sheet1.Cells[0, 0].Value = GlobalClass.clsJalvinor.U_One;
                    fpSignalInput_Sheet1.Cells[0, 1].Value = GlobalClass.clsJalvinor.U_Two;
                    fpSignalInput_Sheet1.Cells[1, 0].Value = GlobalClass.clsJalvinor.I_One;
                    fpSignalInput_Sheet1.Cells[1, 1].Value = GlobalClass.clsJalvinor.I_Two;
                    fpSignalInput_Sheet1.Cells[2, 0].Value = GlobalClass.clsJalvinor.In_One;
                    fpSignalInput_Sheet1.Cells[2, 1].Value = GlobalClass.clsJalvinor.In_Two;                 
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Logging depends on GlobalClass.blWriteLog; the exception text is kept only in
                // the log.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetMeterParameter():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Fills fpAO_Sheet1 with two rows per module slot for four slots (rows 0 to 7), then locks
        /// every slot whose ModuleInfo is not 6. It returns false only when the first read fails or
        /// something throws.
        /// </summary>
        private bool GetAO()
        {
            try
            {
                string sMessage = "";
                if (Jalvinor.GetAO(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                    GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref sMessage))
                {
                    // Module i, channel j maps to row i * 2 + j; for example module 2, channel 1
                    // lands on row 5. AOShow reverses this with iRow / 2 and iRow % 2.
                    for (int i = 0; i < 4; i++)  //模块个数
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            for (int k = 0; k < 2; k++)
                            {
                                // Column 0 (the type code) has to be written before AOShow runs,
                                // because AOShow parses that very cell to decide how to set up
                                // columns 1, 2, 4 and 5.
                                if (k == 0)
                                {
                                    // Column 1 is written at k == 1, after AOShow has made it an
                                    // index-valued combo, so the raw number selects a list item
                                    // rather than being shown as text.
                                    fpAO_Sheet1.Cells[i * 2 + j, k].Value = GlobalClass.clsJalvinor.AO[i, j, k];
                                    AOShow(i * 2 + j); 
                                }
                                else
                                    fpAO_Sheet1.Cells[i * 2 + j, k].Value = GlobalClass.clsJalvinor.AO[i, j, k];
                            }
                        }
                    }
                    // Module kinds are fetched only after the AO values are in place. If this call
                    // fails the lock state of the rows stays as it was, yet the method still
                    // returns true.
                    if (Jalvinor.GetSystemInfo_M(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                    GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref sMessage))
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // Only a slot reporting kind 6 keeps its two rows editable; every
                            // other kind, including an empty slot, is locked and drawn in
                            // ButtonShadow grey.
                            if (GlobalClass.clsJalvinor.ModuleInfo[i] == 6)
                            {
                                for (int j = 0; j < fpAO_Sheet1.ColumnCount; j++)
                                {
                                    // Each slot owns rows 2 * i and 2 * i + 1; slot 3, for
                                    // example, is rows 6 and 7.
                                    this.fpAO_Sheet1.Cells[2 * i, j].Locked = false;
                                    this.fpAO_Sheet1.Cells[2 * i, j].ForeColor = SystemColors.ControlText;
                                    this.fpAO_Sheet1.Cells[2 * i + 1, j].Locked = false;
                                    this.fpAO_Sheet1.Cells[2 * i + 1, j].ForeColor = SystemColors.ControlText;
                                }
                            }
                            else
                            {
                                for (int j = 0; j < fpAO_Sheet1.ColumnCount; j++)
                                {
                                    this.fpAO_Sheet1.Cells[2 * i, j].Locked = true;
                                    this.fpAO_Sheet1.Cells[2 * i, j].ForeColor = SystemColors.ButtonShadow;
                                    this.fpAO_Sheet1.Cells[2 * i + 1, j].Locked = true;
                                    this.fpAO_Sheet1.Cells[2 * i + 1, j].ForeColor = SystemColors.ButtonShadow;                                 
                                }
                            }
                        } 
                    }                           
                    // True here means the AO read worked, whether or not GetSystemInfo_M did.
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetMeterParameter():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sets up one AO row from the type code already in column 0: column 1 becomes a range
        /// combo, columns 2 and 4 become number cells filled from AO[module, channel, 2] and
        /// AO[module, channel, 3] with a type-dependent scale, and column 5 gets a unit. A null or
        /// non-numeric column 0 throws, is logged, and returns false.
        /// </summary>
        private bool AOShow(int iRow)
        {
            try
            {
                // Both branches of the next switch give the same three items, so every type code
                // gets the same range list.
                FarPoint.Win.Spread.CellType.ComboBoxCellType comboType1 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                switch (int.Parse(fpAO_Sheet1.Cells[iRow, 0].Value.ToString()))
                {
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 22:
                        comboType1.Items = new string[] { "4~20mA", "0~20mA", "4~12~20mA" };
                        break;
                    default:
                        comboType1.Items = new string[] { "4~20mA", "0~20mA", "4~12~20mA" };
                        break;

                }
                comboType1.AutoSearch = FarPoint.Win.AutoSearch.None;
                comboType1.MaxDrop = 20;
                // EditorValue.Index makes the cell value the position in the list (0, 1 or 2),
                // which matches the raw number GetAO writes into column 1.
                comboType1.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
                comboType1.Editable = false;
                fpAO_Sheet1.Cells[iRow, 1].CellType = comboType1;

                // One NumberCellType instance is shared by columns 2 and 4, so both always get the
                // same decimals and the 0 to 999999 limits.
                FarPoint.Win.Spread.CellType.NumberCellType numType = new FarPoint.Win.Spread.CellType.NumberCellType();
                switch (int.Parse(fpAO_Sheet1.Cells[iRow, 0].Value.ToString()))
                {
                    // Codes 1 to 6 are stored in tenths: a raw 2200 is shown as 220.0 with unit V.
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        numType.DecimalPlaces = 1;
                        numType.MaximumValue = 999999;
                        numType.MinimumValue = 0;
                        fpAO_Sheet1.Cells[iRow, 2].CellType = numType;
                        fpAO_Sheet1.Cells[iRow, 4].CellType = numType;
                        // iRow / 2 selects the module and iRow % 2 the channel; row 5 reads AO[2,
                        // 1, 2] and AO[2, 1, 3].
                        fpAO_Sheet1.Cells[iRow, 2].Value = GlobalClass.clsJalvinor.AO[iRow / 2, iRow % 2, 2] * 0.1;
                        fpAO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.AO[iRow / 2, iRow % 2, 3] * 0.1;
                        fpAO_Sheet1.Cells[iRow, 5].Value = "V";
                        break;
                    // Codes 7 to 10 are stored in thousandths: a raw 5000 is shown as 5.000 with
                    // unit A.
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                        numType.DecimalPlaces = 3;
                        numType.MaximumValue = 999999;
                        numType.MinimumValue = 0;
                        fpAO_Sheet1.Cells[iRow, 2].CellType = numType;
                        fpAO_Sheet1.Cells[iRow, 4].CellType = numType;
                        fpAO_Sheet1.Cells[iRow, 2].Value = GlobalClass.clsJalvinor.AO[iRow / 2, iRow % 2, 2] * 0.001;
                        fpAO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.AO[iRow / 2, iRow % 2, 3] * 0.001;
                        fpAO_Sheet1.Cells[iRow, 5].Value = "A";
                        break; 
                    // Codes 23 to 26 use the same thousandths scale but have no unit.
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                        numType.DecimalPlaces = 3;
                        numType.MaximumValue = 999999;
                        numType.MinimumValue = 0;
                        fpAO_Sheet1.Cells[iRow, 2].CellType = numType;
                        fpAO_Sheet1.Cells[iRow, 4].CellType = numType;
                        fpAO_Sheet1.Cells[iRow, 2].Value = GlobalClass.clsJalvinor.AO[iRow / 2, iRow % 2, 2] * 0.001;
                        fpAO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.AO[iRow / 2, iRow % 2, 3] * 0.001;
                        fpAO_Sheet1.Cells[iRow, 5].Value = "";
                        break; 
                    // Code 27 is stored in hundredths: a raw 5000 is shown as 50.00 Hz.
                    case 27:
                        numType.DecimalPlaces = 2;
                        numType.MaximumValue = 999999;
                        numType.MinimumValue = 0;
                        fpAO_Sheet1.Cells[iRow, 2].CellType = numType;
                        fpAO_Sheet1.Cells[iRow, 4].CellType = numType;
                        fpAO_Sheet1.Cells[iRow, 2].Value = GlobalClass.clsJalvinor.AO[iRow / 2, iRow % 2, 2] * 0.01;
                        fpAO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.AO[iRow / 2, iRow % 2, 3] * 0.01;
                        fpAO_Sheet1.Cells[iRow, 5].Value = "Hz";
                        break; 
                    // All other codes, 0 and 11 to 22 among them, are shown as raw integers; the
                    // nested switch only picks the unit.
                    default:
                        numType.DecimalPlaces = 0;
                        numType.MaximumValue = 999999;
                        numType.MinimumValue = 0;
                        fpAO_Sheet1.Cells[iRow, 2].CellType = numType;
                        fpAO_Sheet1.Cells[iRow, 4].CellType = numType;
                        fpAO_Sheet1.Cells[iRow, 2].Value = GlobalClass.clsJalvinor.AO[iRow / 2, iRow % 2, 2];
                        fpAO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.AO[iRow / 2, iRow % 2, 3];
                        // A code not listed below (for example 30) leaves column 5 holding
                        // whatever was there before.
                        switch (int.Parse(fpAO_Sheet1.Cells[iRow, 0].Value.ToString()))
                        { 
                            case 0:
                                fpAO_Sheet1.Cells[iRow, 5].Value = "";
                                break;
                            // Codes 11 to 14 are labelled W, 15 to 18 var, and 19 to 22 VA.
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                                fpAO_Sheet1.Cells[iRow, 5].Value = "W";
                                break;
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                                fpAO_Sheet1.Cells[iRow, 5].Value = "var";
                                break;
                            case 19:
                            case 20:
                            case 21:
                            case 22:
                                fpAO_Sheet1.Cells[iRow, 5].Value = "VA";
                                break;
                        }
                        break; 
                }
                return true;               
            }
            catch (Exception ex)
            {
                // GetAO ignores the result, so a failed row setup only shows up in the log.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:AOShow():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Fills fpDI_Sheet1 in three reads: rows 0 and 1 plus the delay in row 18 from GetDI, rows
        /// 2 to 17 from GetDI_M, then module kinds from GetSystemInfo_M to lock rows. A failure of
        /// either DI read returns false, but cells already written stay changed.
        /// </summary>
        private bool GetDI()
        {
            try
            {
                string sMessage = "";
                if (Jalvinor.GetDI(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                    GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref sMessage))
                {
                    // Rows 0 and 1 come from the first read; they are never locked by the module
                    // loop below, which starts at row 2.
                    for (int i = 0; i < 2; i++)  //开关...
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            fpDI_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DI[i, j];
                        }
                    }
                    // The single delay value is kept in row 18, column 0, below the 18 input rows.
                    fpDI_Sheet1.Cells[18, 0].Value = GlobalClass.clsJalvinor.DI_TimeDelay;
                    // The extra rows are only read when the first DI read succeeded; they arrive
                    // in the same shared DI array at indexes 2 to 17.
                    if (Jalvinor.GetDI_M(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                    GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref sMessage))
                    {
                        // 16 rows here, four for each of the four module slots.
                        for (int i = 2; i < 18; i++)
                        {
                            for (int j = 0; j < 2; j++)
                            {
                                fpDI_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DI[i, j];
                            }
                        }
                        // As in GetAO, a failure here skips the locking yet still returns true.
                        if (Jalvinor.GetSystemInfo_M(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                       GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref sMessage))
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                // Slots whose kind is 1 or 2 keep their rows editable; any other
                                // kind locks and greys them.
                                if (GlobalClass.clsJalvinor.ModuleInfo[i] == 1 || GlobalClass.clsJalvinor.ModuleInfo[i] == 2)
                                {
                                    for (int j = 0; j < fpDI_Sheet1.ColumnCount; j++)
                                    {
                                        // Slot i owns rows 4 * i + 2 to 4 * i + 5; slot 0 is rows
                                        // 2 to 5 and slot 3 is rows 14 to 17.
                                        this.fpDI_Sheet1.Cells[4 * i + 2, j].Locked = false;
                                        this.fpDI_Sheet1.Cells[4 * i + 2, j].ForeColor = SystemColors.ControlText;
                                        this.fpDI_Sheet1.Cells[4 * i + 3, j].Locked = false;
                                        this.fpDI_Sheet1.Cells[4 * i + 3, j].ForeColor = SystemColors.ControlText;
                                        this.fpDI_Sheet1.Cells[4 * i + 4, j].Locked = false;
                                        this.fpDI_Sheet1.Cells[4 * i + 4, j].ForeColor = SystemColors.ControlText;
                                        this.fpDI_Sheet1.Cells[4 * i + 5, j].Locked = false;
                                        this.fpDI_Sheet1.Cells[4 * i + 5, j].ForeColor = SystemColors.ControlText;                                      
                                    }
                                }
                                else
                                {
                                    for (int j = 0; j < fpDI_Sheet1.ColumnCount; j++)
                                    {
                                        this.fpDI_Sheet1.Cells[4 * i + 2, j].Locked = true;
                                        this.fpDI_Sheet1.Cells[4 * i + 2, j].ForeColor = SystemColors.ButtonShadow;
                                        this.fpDI_Sheet1.Cells[4 * i + 3, j].Locked = true;
                                        this.fpDI_Sheet1.Cells[4 * i + 3, j].ForeColor = SystemColors.ButtonShadow;
                                        this.fpDI_Sheet1.Cells[4 * i + 4, j].Locked = true;
                                        this.fpDI_Sheet1.Cells[4 * i + 4, j].ForeColor = SystemColors.ButtonShadow;
                                        this.fpDI_Sheet1.Cells[4 * i + 5, j].Locked = true;
                                        this.fpDI_Sheet1.Cells[4 * i + 5, j].ForeColor = SystemColors.ButtonShadow;                                       
                                    }
                                }                               
                            }
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetMeterParameter():" + ex.ToString());
                return false;
            }
        }


        /// <summary>
        /// Fills fpDO_Sheet1: rows 0 and 1 from GetDO, rows 2 to 9 from GetDO_M, then locks slots
        /// by ModuleInfo. Unlike the other readers it shows sMessage in a message box when either
        /// DO read fails.
        /// </summary>
        private bool GetDO()
        {
            // The ten label pairs are hidden before the try block, so they end up hidden even when
            // the read fails or throws.
            lblH1.Visible = lblB1.Visible = false;
            lblH2.Visible = lblB2.Visible = false;
            lblH3.Visible = lblB3.Visible = false;
            lblH4.Visible = lblB4.Visible = false;
            lblH5.Visible = lblB5.Visible = false;
            lblH6.Visible = lblB6.Visible = false;
            lblH7.Visible = lblB7.Visible = false;
            lblH8.Visible = lblB8.Visible = false;
            lblH9.Visible = lblB9.Visible = false;
            lblH10.Visible = lblB10.Visible = false;
            try
            {
                string sMessage = "";
                // Each DO row has six columns: type, a hundredths value, a source code, two values
                // whose format depends on that source code, and another hundredths value.
                if (Jalvinor.GetDO(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                    GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref sMessage))
                {
                    for (int i = 0; i < 2; i++)  //开关...
                    {
                        for (int j = 0; j < 6; j++)
                        {                           
                            // Columns are handled in order 0 to 5 per row, and that order matters:
                            // DOShow at columns 3 and 4 parses columns 0 and 2, which must already
                            // be written.
                            switch (j)
                            {
                                case 0:
                                    // The type code goes in first so that DOModelChanged sees the
                                    // new value for this row.
                                    fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j];                                    
                                    DOModelChanged(i);
                                    break;
                                case 1:
                                    // For these first two rows the value is stored as a formatted
                                    // string: a raw 150 becomes "1.50".
                                    fpDO_Sheet1.Cells[i, j].Value = (GlobalClass.clsJalvinor.DO[i, j] * 0.01f).ToString("F2");
                                    break;
                                case 2:
                                    // With type 3 a source code above 3 is shown as 0; for example
                                    // a stored 7 appears as 0, while 2 appears as 2. Other types
                                    // show the code unchanged.
                                    if (GlobalClass.clsJalvinor.DO[i, 0] == 3)
                                    {
                                        if (GlobalClass.clsJalvinor.DO[i, j] > 3)
                                        {
                                            fpDO_Sheet1.Cells[i, j].Value = 0;
                                        }
                                        else
                                        {
                                            fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j];
                                        }
                                    }
                                    else
                                    {
                                        fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j];
                                    }
                                    break;
                                case 3:
                                case 4:
                                    // DOShow runs twice per row (at columns 3 and 4); both runs
                                    // set up and fill columns 3 and 4 the same way.
                                    DOShow(i);
                                    break;
                                case 5:
                                    // Column 5 is stored in hundredths, so a raw 250 is shown as
                                    // 2.5.
                                    fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j] * 0.01f;
                                    break;
                                default:
                                    fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j]>=0? GlobalClass.clsJalvinor.DO[i, j]:0;
                                    break; 
                            }                           
                        }
                    }
                    // The module rows are read only if the base DO read succeeded.
                    if (Jalvinor.GetDO_M(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                    GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref sMessage))
                    {
                        // Eight rows, two for each of the four module slots.
                        for (int i = 2; i < 10; i++)
                        {                           
                            for (int j = 0; j < 6; j++)
                            {
                                switch (j)
                                {
                                    case 0:
                                        fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j];
                                        DOModelChanged(i);
                                        break;
                                    case 1:
                                        // Unlike rows 0 and 1, these rows get column 1 as a float
                                        // rather than a two-decimal string.
                                        fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j] * 0.01f;
                                        break;
                                    case 2:                                       
                                        if (GlobalClass.clsJalvinor.DO[i, 0] == 3)
                                        {
                                            if (GlobalClass.clsJalvinor.DO[i, j] > 3)
                                            {
                                                fpDO_Sheet1.Cells[i, j].Value = 0;
                                            }
                                            else
                                            {
                                                fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j];
                                            }
                                        }
                                        else
                                        {
                                            fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j];
                                        } 
                                        break;
                                    case 3:
                                    case 4:
                                        DOShow(i);
                                        break;
                                    case 5:
                                        fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j] * 0.01f;
                                        break;
                                    default:
                                        fpDO_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.DO[i, j] >= 0 ? GlobalClass.clsJalvinor.DO[i, j] : 0;
                                        break;
                                }
                            }
                        }
                        // A failure here skips the locking but still returns true.
                        if (Jalvinor.GetSystemInfo_M(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDataBits, GlobalClass.strParity,
                       GlobalClass.strStopBits, GlobalClass.iWriteTimeOut, GlobalClass.iReadTimeOut, GlobalClass.strAddress, GlobalClass.clsJalvinor, ref sMessage))
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                // Only a slot reporting kind 3 keeps its rows editable.
                                if (GlobalClass.clsJalvinor.ModuleInfo[i] == 3)
                                {
                                    for (int j = 0; j < fpDO_Sheet1.ColumnCount; j++)
                                    {
                                        // Slot i owns rows 2 * i + 2 and 2 * i + 3; slot 1 is rows
                                        // 4 and 5. Rows 0 and 1 are never locked.
                                        this.fpDO_Sheet1.Cells[2 * i + 2, j].Locked = false;
                                        this.fpDO_Sheet1.Cells[2 * i + 2, j].ForeColor = SystemColors.ControlText;
                                        this.fpDO_Sheet1.Cells[2 * i + 3, j].Locked = false;
                                        this.fpDO_Sheet1.Cells[2 * i + 3, j].ForeColor = SystemColors.ControlText;                                       
                                    }
                                }
                                else
                                {
                                    for (int j = 0; j < fpDO_Sheet1.ColumnCount; j++)
                                    {
                                        this.fpDO_Sheet1.Cells[2 * i + 2, j].Locked = true;
                                        this.fpDO_Sheet1.Cells[2 * i + 2, j].ForeColor = SystemColors.ButtonShadow;
                                        this.fpDO_Sheet1.Cells[2 * i + 3, j].Locked = true;
                                        this.fpDO_Sheet1.Cells[2 * i + 3, j].ForeColor = SystemColors.ButtonShadow;                                      
                                    }
                                }
                            }
                        }
                        return true;
                    }
                    else
                    {
                        // sMessage is whatever the failed read put there; it is shown as is.
                        MessageBox.Show(sMessage); 
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(sMessage);
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are only logged, with no message box, unlike a failed read.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:GetMeterParameter():" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sets up columns 3 and 4 of one DO row from the source code already in column 2, scaling
        /// DO[iRow, 3] and DO[iRow, 4], which are indexed by the sheet row directly. With column 2
        /// empty nothing changes and the result is still true.
        /// </summary>
        private bool DOShow(int iRow)
        {
            try
            {
                FarPoint.Win.Spread.CellType.NumberCellType numType = new FarPoint.Win.Spread.CellType.NumberCellType();
                // Parsing column 0 throws if it is empty or not a number; the catch then logs the
                // error and returns false.
                int iType = int.Parse(fpDO_Sheet1.Cells[iRow, 0].Value.ToString());

                if (fpDO_Sheet1.Cells[iRow, 2].Value != null)
                {
                    // Code 64 makes column 4 a two-item, index-valued combo; any other code gives
                    // column 4 a plain number cell, which the switch below may then replace.
                    if (int.Parse(fpDO_Sheet1.Cells[iRow, 2].Value.ToString()) == 64)
                    {
                        FarPoint.Win.Spread.CellType.ComboBoxCellType comboType1 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                        // The two item texts come from the torterix700 section of the ini object,
                        // under the keys PosiLink and AntiLink.
                        comboType1.Items = new string[] { ini.ReadValue("torterix700", "PosiLink"), ini.ReadValue("torterix700", "AntiLink") };
                        comboType1.AutoSearch = FarPoint.Win.AutoSearch.None;
                        comboType1.MaxDrop = 2;
                        comboType1.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
                        comboType1.Editable = false;
                        fpDO_Sheet1.Cells[iRow, 4].CellType = comboType1;
                    }
                    else
                    {
                        FarPoint.Win.Spread.CellType.NumberCellType numTypes = new FarPoint.Win.Spread.CellType.NumberCellType();
                        fpDO_Sheet1.Cells[iRow, 4].CellType = numTypes;
                    }

                    // Column 4's cell type must already be set for code 64 before this switch
                    // runs, because case 64 below only writes its value.
                    switch (int.Parse(fpDO_Sheet1.Cells[iRow, 2].Value.ToString()))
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

                            // Codes 0 to 19 are stored in tenths: a raw 1234 is shown as 123.4.
                            numType.DecimalPlaces = 1;
                            numType.MaximumValue = 999999;
                            numType.MinimumValue = 0;
                            fpDO_Sheet1.Cells[iRow, 3].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 4].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 3].Value = GlobalClass.clsJalvinor.DO[iRow, 3] * 0.1;
                            fpDO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.DO[iRow, 4] * 0.1;
                            break;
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
                        case 50:
                        case 51:
                        case 52:
                        case 53:
                        case 54:
                        case 55:
                        case 56:
                        case 57:
                            // Codes 20 to 31, 38, 39 and 50 to 57 are stored in thousandths: a raw
                            // 1500 is shown as 1.500.
                            numType.DecimalPlaces = 3;
                            numType.MaximumValue = 999999;
                            numType.MinimumValue = 0;
                            fpDO_Sheet1.Cells[iRow, 3].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 4].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 3].Value = GlobalClass.clsJalvinor.DO[iRow, 3] * 0.001;
                            fpDO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.DO[iRow, 4] * 0.001;
                            break;
                        case 40:
                        case 41:
                            // Codes 40 and 41 are stored in hundredths: a raw 5000 is shown as
                            // 50.00.
                            numType.DecimalPlaces = 2;
                            numType.MaximumValue = 999999;
                            numType.MinimumValue = 0;
                            fpDO_Sheet1.Cells[iRow, 3].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 4].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 3].Value = GlobalClass.clsJalvinor.DO[iRow, 3] * 0.01;
                            fpDO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.DO[iRow, 4] * 0.01;
                            break;
                        case 42:
                        case 43:
                        case 44:
                        case 45:
                            // Raw values are in tenths (as SetDO writes them), so 1234 is shown as
                            // 123.4.
                            numType.DecimalPlaces = 1;
                            numType.MaximumValue = 999999;
                            numType.MinimumValue = 0;
                            fpDO_Sheet1.Cells[iRow, 3].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 4].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 3].Value = GlobalClass.clsJalvinor.DO[iRow, 3] * 0.1;
                            fpDO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.DO[iRow, 4] * 0.1;
                            break;
                        case 46:
                        case 47:
                        case 48:
                        case 49:
                            // Codes 46 to 49 also use hundredths.
                            numType.DecimalPlaces = 2;
                            numType.MaximumValue = 999999;
                            numType.MinimumValue = 0;
                            fpDO_Sheet1.Cells[iRow, 3].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 4].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 3].Value = GlobalClass.clsJalvinor.DO[iRow, 3] * 0.01;
                            fpDO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.DO[iRow, 4] * 0.01;
                            break;
                        // Code 64 turns column 3 into a choice of one of 18 digital inputs: two
                        // base inputs and four for each of the four module slots, matching DI rows
                        // 0 to 17.
                        case 64:
                            FarPoint.Win.Spread.CellType.ComboBoxCellType comboType2 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                            comboType2.Items = new string[] { "DI -1", "DI -2", "DI X1-1", "DI X1-2", "DI X1-3", "DI X1-4", 
                           "DI X2-1", "DI X2-2", "DI X2-3", "DI X2-4", "DI X3-1", "DI X3-2", "DI X3-3", "DI X3-4","DI X4-1", "DI X4-2", "DI X4-3", "DI X4-4" };
                            comboType2.AutoSearch = FarPoint.Win.AutoSearch.None;
                            comboType2.MaxDrop = 20;
                            comboType2.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
                            comboType2.Editable = false;
                            fpDO_Sheet1.Cells[iRow, 3].CellType = comboType2;
                            // Column 4 is the index into the two-item combo set above, so any
                            // stored value above 1 is shown as index 0.
                            if (GlobalClass.clsJalvinor.DO[iRow, 4] > 1)
                                fpDO_Sheet1.Cells[iRow, 4].Value = 0;
                            else
                                fpDO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.DO[iRow, 4];
                            // Column 3 holds an index into the 18-item list, because EditorValue
                            // is Index.
                            fpDO_Sheet1.Cells[iRow, 3].Value = GlobalClass.clsJalvinor.DO[iRow, 3];
                            break;
                        case 32:
                        case 33:
                        case 34:
                        case 35:
                        case 36:
                        case 37:
                            // Codes 32 to 37, like any code not listed, are shown as unscaled
                            // integers.
                            numType.DecimalPlaces = 0;
                            numType.MaximumValue = 999999;
                            numType.MinimumValue = 0;
                            fpDO_Sheet1.Cells[iRow, 3].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 4].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 3].Value = GlobalClass.clsJalvinor.DO[iRow, 3];
                            fpDO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.DO[iRow, 4];
                            break;
                        default:
                            numType.DecimalPlaces = 0;
                            numType.MaximumValue = 999999;
                            numType.MinimumValue = 0;
                            fpDO_Sheet1.Cells[iRow, 3].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 4].CellType = numType;
                            fpDO_Sheet1.Cells[iRow, 3].Value = GlobalClass.clsJalvinor.DO[iRow, 3];
                            fpDO_Sheet1.Cells[iRow, 4].Value = GlobalClass.clsJalvinor.DO[iRow, 4];
                            break;
                    }
                }
                // True is returned whenever nothing threw, including when column 2 was empty.
                return true;
            }
            catch (Exception ex)
            {
                // Both GetDO loops ignore this result, so a failure only shows up in the log.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:DOShow():" + ex.ToString());
                return false;
            }
        }
    }
}
