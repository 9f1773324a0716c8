/*
 * Applies the selected UI language to the Torterix700 display form and fixes the fonts of its data
 * grids and charts. It first sets the form's font for GlobalClass.strLanguage, forces panel2 and
 * panel3 to en-US, and sets Calibri 9 on the measuring, extremum, demand and phase-energy grids,
 * the harmonic-wave controls and the vector-graph labels. It then creates a Language.Ini for the
 * language, keeps it in the form's ini member, and copies text read from that file into tab
 * captions, FarPoint sheet row and column labels, header cells, group boxes and buttons. It also
 * lines up the harmonic-wave checkboxes beside their labels and adds the columns of
 * dt_HarmonicWave. Any exception stops the remaining steps and is only logged, so sections already
 * run keep their new text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace Jalvinor
{
    public partial class FrmTorterix700Show : Form
    {
        /// <summary>
        /// 多语言设定
        /// </summary>
        private void SetMultiLanguage()
        {
            // One try block covers every section, so a failure anywhere, such as a row or column
            // index the sheet does not have, skips all the sections after it but leaves earlier
            // assignments in place.
            try
            {
                SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
                // These two calls come after the form-wide call, so if that call reaches child
                // controls, panel2 and panel3 still end up with the en-US setting whatever
                // language is selected.
                SharingFunction.ChangeFont("en-US", panel2);
                SharingFunction.ChangeFont("en-US", panel3);
                #region 测量遥测量

                // Only the first seven rows of this grid get the fixed font here. Its rows 8 to 11
                // have their labels set further down.
                for (int i = 0; i < 7; i++)
                {
                    fp_Measuring_2_Sheet1.Rows[i].Font = new Font("Calibri", 9);
                }
                fp_Measuring_2_Sheet1.Columns[0].Font = new Font("Calibri", 9);
                fp_Measuring_2_Sheet1.Columns[1].Font = new Font("Calibri", 9);
                fp_Measuring_2_Sheet1.Columns[2].Font = new Font("Calibri", 9);
                #endregion

                #region 极值日历
                // Both loops run to RowCount, so they cover however many rows the sheet has and do
                // nothing if it has none.
                for (int i = 0; i < fpExtremum_Sheet1.RowCount; i++)
                {
                    fpExtremum_Sheet1.Rows[i].Font = new Font("Calibri", 9);
                }
                for (int i = 0; i < fpDemand_Sheet1.RowCount; i++)
                {
                    fpDemand_Sheet1.Rows[i].Font = new Font("Calibri", 9);
                }
                #endregion

                #region 功率与电能量

                fpPhaseEnergy_Sheet1.Columns[0].Font = new Font("Calibri", 9);
                fpPhaseEnergy_Sheet1.Columns[1].Font = new Font("Calibri", 9);
                fpPhaseEnergy_Sheet1.Columns[2].Font = new Font("Calibri", 9);
                #endregion

                #region 谐波
                // The chained assignment gives all eight controls one shared Font instance.
                chk_HarmonicWave_a.Font = chk_HarmonicWave_b.Font = chk_HarmonicWave_c.Font =
                    chk_HarmonicWave_I.Font = chk_HarmonicWave_U.Font = clb_Number.Font =
                    zedGraphControl1.Font = zedGraphControl2.Font = new Font("Calibri", 9);

                #endregion

                #region 向量图
                // As with the harmonic controls, a single Calibri 9 Font is shared by the vector
                // control and all six phase labels.
                vectors1.Font = lbl_Vectorgraph_Ia.Font = lbl_Vectorgraph_Ib.Font = lbl_Vectorgraph_Ic.Font =
                    lbl_Vectorgraph_Ua.Font = lbl_Vectorgraph_Ub.Font = lbl_Vectorgraph_Uc.Font = new Font("Calibri", 9);
                #endregion
                // Every ReadValue call below goes through this instance, so the language is fixed
                // when it is built. The result is kept in the ini member rather than a local
                // variable.
                ini = new Language.Ini(GlobalClass.strLanguage);
                //循环扫描设定
                checkBox1.Text = ini.ReadValue("Main", "SSJK");
                // The window title and the first tab read the same key, "Measuring", but from
                // different sections ("Main" and "Measuring"), so they can differ.
                this.Text = ini.ReadValue("Main", "Measuring");
                tp_Measuring.Text = ini.ReadValue("Measuring", "Measuring");
                tp_ExtremumLog.Text = ini.ReadValue("Measuring", "Extremum");
                tp_Demand.Text = ini.ReadValue("Measuring", "Demand");
                tp_EE.Text = ini.ReadValue("Measuring", "PowerEnergy");
                tp_EPQ.Text = ini.ReadValue("Measuring", "JBDN");
                tp_PhaseEnergy.Text = ini.ReadValue("Measuring", "EPQ");
                tp_Quadrant.Text = ini.ReadValue("Measuring", "Quadrant");
                tp_ME.Text = ini.ReadValue("Measuring", "ME");
                // Meter-specific entries such as this one come from the "torterix700" section.
                // Shared entries come from "Measuring", "Main" or "Public".
                tp_MEMonth.Text = ini.ReadValue("torterix700", "MonthEE");
                tp_PowerQuality.Text = ini.ReadValue("Measuring", "PowerQuality");
                tp_HarmonicWave_Data.Text = ini.ReadValue("Measuring", "HWData");
                tp_HarmonicWave_Assay.Text = ini.ReadValue("Measuring", "HWAssay");
                lbl_HWBiaoShi.Text = ini.ReadValue("Measuring", "HWBS");
                lbl_HWXiangXian.Text = ini.ReadValue("Measuring", "HWXX");
                lbl_HWNumber.Text = ini.ReadValue("Measuring", "HWNumber");
                tp_Vectorgraph.Text = ini.ReadValue("Measuring", "Vectorgraph");
                tp_IO.Text = ini.ReadValue("Measuring", "IOStates");
                tp_RealTimeWave.Text = ini.ReadValue("Measuring", "RealTimeWave");
                tp_WaveLog.Text = ini.ReadValue("Measuring", "WaveLog");
                tp_MeterRecordLog.Text = ini.ReadValue("torterix700", "MeterLog");
                tp_module.Text = ini.ReadValue("torterix700", "ModuleInfo");

                // These five column headers are read once into locals and applied to
                // fpMeasuring_Sheet1 below.
                string address = ini.ReadValue("Measuring", "Address");
                string valuetype = ini.ReadValue("Measuring", "ValueType");
                string symbol = ini.ReadValue("Measuring", "Symbol");
                string value = ini.ReadValue("Measuring", "Value");
                string remark = ini.ReadValue("Measuring", "Remark");

                // Ep and Eq are read from section "Torterix700" with a capital M, while other
                // entries for this meter use "torterix700". Whether the two spellings are the same
                // section depends on how Language.Ini matches section names.
                string Ep = ini.ReadValue("Torterix700", "Ep");
                string Eq = ini.ReadValue("Torterix700", "Eq");
                // Epadd through Eqsub label rows 0 to 3 of the phase-energy sheet. All, Sharp,
                // Peak, Shoulder and OffPeak label the monthly and daily energy columns.
                string Epadd = ini.ReadValue("Measuring", "Ep+");
                string Epsub = ini.ReadValue("Measuring", "Ep-");
                string Eqadd = ini.ReadValue("Measuring", "Eq+");
                string Eqsub = ini.ReadValue("Measuring", "Eq-");
                string All = ini.ReadValue("Measuring", "All");
                string Sharp = ini.ReadValue("Measuring", "Sharp");
                string Peak = ini.ReadValue("Measuring", "Peak");
                string Shoulder = ini.ReadValue("Measuring", "Shoulder");
                string OffPeak = ini.ReadValue("Measuring", "OffPeak");
                string PositiveSequence = ini.ReadValue("Measuring", "PositiveSequence");
                string NegativeSequence = ini.ReadValue("Measuring", "NegativeSequence");
                string ZeroSequence = ini.ReadValue("Measuring", "ZeroSequence");
                string Unbalance = ini.ReadValue("Measuring", "Unbalance");
                string Calendar = ini.ReadValue("Measuring", "Calendar");
                // The key is looked up as spelled, "Histroy", so the language file must use that
                // exact spelling.
                string Histroy = ini.ReadValue("Measuring", "Histroy");
                string Current = ini.ReadValue("Measuring", "Current");
                // PrePeriod is the only value in this block read from "torterix700". The others
                // come from "Measuring".
                string PrePeriod = ini.ReadValue("torterix700", "PrePeriod");
                string Max = ini.ReadValue("Measuring", "Max");
                string Min = ini.ReadValue("Measuring", "Min");
                // CurrentMonth and the BeforeMonth values make up the row headers of the monthly
                // energy sheet. CurrentMonth, LastMonth and BeforeLastMonth also head the extremum
                // and demand sheets.
                string CurrentMonth = ini.ReadValue("Measuring", "CurrentMonth");
                string LastMonth = ini.ReadValue("Measuring", "LastMonth");
                string BeforeLastMonth = ini.ReadValue("Measuring", "BeforeLastMonth");
                string BeforeMonth1 = ini.ReadValue("Measuring", "BeforeMonth1");
                string BeforeMonth2 = ini.ReadValue("Measuring", "BeforeMonth2");
                string BeforeMonth3 = ini.ReadValue("Measuring", "BeforeMonth3");
                string BeforeMonth4 = ini.ReadValue("Measuring", "BeforeMonth4");
                string BeforeMonth5 = ini.ReadValue("Measuring", "BeforeMonth5");
                string BeforeMonth6 = ini.ReadValue("Measuring", "BeforeMonth6");
                string BeforeMonth7 = ini.ReadValue("Measuring", "BeforeMonth7");
                string BeforeMonth8 = ini.ReadValue("Measuring", "BeforeMonth8");
                string BeforeMonth9 = ini.ReadValue("Measuring", "BeforeMonth9");
                string BeforeMonth10 = ini.ReadValue("Measuring", "BeforeMonth10");
                string BeforeMonth11 = ini.ReadValue("Measuring", "BeforeMonth11");
                string BeforeMonth12 = ini.ReadValue("Measuring", "BeforeMonth12");
                string BW = ini.ReadValue("Measuring", "BW");
                string HR = ini.ReadValue("Measuring", "HR");
                string PulseQty = ini.ReadValue("Measuring", "PulseQty");

                // fpMeasuring_Sheet1 must have at least five columns, indexes 0 to 4.
                fpMeasuring_Sheet1.Columns[0].Label = address;
                fpMeasuring_Sheet1.Columns[1].Label = valuetype;
                fpMeasuring_Sheet1.Columns[2].Label = symbol;
                fpMeasuring_Sheet1.Columns[3].Label = value;
                fpMeasuring_Sheet1.Columns[4].Label = remark;
                // Columns 3 and 4 get translated labels. Columns 0 to 2 only had their font set
                // above.
                fp_Measuring_2_Sheet1.Columns[3].Label = ini.ReadValue("Main", "Average");
                fp_Measuring_2_Sheet1.Columns[4].Label = ini.ReadValue("Main", "Total");
                // The unit suffix is a fixed string appended to the translated name. For example,
                // "FWP" yields its text followed by "(kW)" with no space, and the power-factor row
                // at index 11 gets no unit.
                fp_Measuring_2_Sheet1.Rows[8].Label =
                    ini.ReadValue("Measuring", "FWP") + "(kW)";
                fp_Measuring_2_Sheet1.Rows[9].Label =
                    ini.ReadValue("Measuring", "FWQ") + "(kvar)";
                fp_Measuring_2_Sheet1.Rows[10].Label =
                    ini.ReadValue("Measuring", "FWS") + "(kVA)";
                fp_Measuring_2_Sheet1.Rows[11].Label = ini.ReadValue("Measuring", "FWPF");
                // Header row 0 places the four period names at columns 0, 2, 4 and 6, one for
                // every two data columns.
                fpExtremum_Sheet1.ColumnHeader.Cells[0, 0].Value = Histroy;
                fpExtremum_Sheet1.ColumnHeader.Cells[0, 2].Value = CurrentMonth;
                fpExtremum_Sheet1.ColumnHeader.Cells[0, 4].Value = LastMonth;
                fpExtremum_Sheet1.ColumnHeader.Cells[0, 6].Value = BeforeLastMonth;
                // Header row 1 is filled in pairs. For i = 0 the loop writes Max at column 0 and
                // Min at column 1, and for i = 3 it writes columns 6 and 7, so eight columns are
                // covered.
                for (int i = 0; i < 4; i++)
                {
                    fpExtremum_Sheet1.ColumnHeader.Cells[1, i * 2].Value = Max;
                    fpExtremum_Sheet1.ColumnHeader.Cells[1, i * 2 + 1].Value = Min;
                }
                // The demand sheet uses six columns in order: current, previous period, history,
                // then the current, last and before-last month.
                fpDemand_Sheet1.Columns[0].Label = Current;
                fpDemand_Sheet1.Columns[1].Label = PrePeriod;
                fpDemand_Sheet1.Columns[2].Label = Histroy;
                fpDemand_Sheet1.Columns[3].Label = CurrentMonth;
                fpDemand_Sheet1.Columns[4].Label = LastMonth;
                fpDemand_Sheet1.Columns[5].Label = BeforeLastMonth;
                // The daily sheet's corner is given a CornerCell built from the Ep text. The
                // monthly sheet instead includes Ep in each of its row headers below.
                CornerCell cornerCell = new CornerCell(Ep);
                fpMEDay_Sheet1.SheetCornerStyle.CellType = cornerCell;

                #region 电能量 EPQ
                // Each label is the translated name plus a literal unit: kWh for the two active
                // rows, kvarh for the two reactive rows and kVAh for row 4.
                fpEPQ_Sheet1.Rows[0].Label = ini.ReadValue("torterix700", "ZXYG") + "(kWh)";
                fpEPQ_Sheet1.Rows[1].Label = ini.ReadValue("torterix700", "FXYG") + "(kWh)";
                fpEPQ_Sheet1.Rows[2].Label = ini.ReadValue("torterix700", "ZXWG") + "(kvarh)";
                fpEPQ_Sheet1.Rows[3].Label = ini.ReadValue("torterix700", "FXWG") + "(kvarh)";
                fpEPQ_Sheet1.Rows[4].Label = ini.ReadValue("torterix700", "ES") + "(kVAh)";
                #endregion

                #region 电能量 EE
                // Each label joins two translated words with a space and then adds a literal unit,
                // for example the "Positive" text, a space, the "EpFW" text and "(kWh)".
                fpEQP_2_Sheet1.Rows[0].Label = ini.ReadValue("Measuring", "Positive") + " " + ini.ReadValue("Measuring", "EpFW") + "(kWh)";
                fpEQP_2_Sheet1.Rows[1].Label = ini.ReadValue("Measuring", "Reverse") + " " + ini.ReadValue("Measuring", "EpFW") + "(kWh)";
                fpEQP_2_Sheet1.Rows[2].Label = ini.ReadValue("Measuring", "Positive") + " " + ini.ReadValue("Measuring", "EqFW") + "(kvarh)";
                fpEQP_2_Sheet1.Rows[3].Label = ini.ReadValue("Measuring", "Reverse") + " " + ini.ReadValue("Measuring", "EqFW") + "(kvarh)";
                #endregion

                #region 功率与电能量
                // The phase-energy sheet gets five row labels, where row 4 is read from
                // "Measuring"/"ES". Column 3 gets the "All" text, while columns 0 to 2 only had
                // their font set above.
                fpPhaseEnergy_Sheet1.Rows[0].Label = Epadd;
                fpPhaseEnergy_Sheet1.Rows[1].Label = Epsub;
                fpPhaseEnergy_Sheet1.Rows[2].Label = Eqadd;
                fpPhaseEnergy_Sheet1.Rows[3].Label = Eqsub;
                fpPhaseEnergy_Sheet1.Rows[4].Label = ini.ReadValue("Measuring", "ES");
                fpPhaseEnergy_Sheet1.Columns[3].Label = ini.ReadValue("Measuring", "All"); ;
                #endregion

                #region 四象限无功
                // All four quadrant rows share the kvarh suffix.
                fpQuadrant_Sheet1.Rows[0].Label = ini.ReadValue("Measuring", "Quadrant1") + "(kvarh)";
                fpQuadrant_Sheet1.Rows[1].Label = ini.ReadValue("Measuring", "Quadrant2") + "(kvarh)";
                fpQuadrant_Sheet1.Rows[2].Label = ini.ReadValue("Measuring", "Quadrant3") + "(kvarh)";
                fpQuadrant_Sheet1.Rows[3].Label = ini.ReadValue("Measuring", "Quadrant4") + "(kvarh)";
                #endregion

                #region 分月电能量
                // The monthly and daily sheets share the same five column labels, in the same
                // order from All through OffPeak.
                fpMEMonth_Sheet1.Columns[0].Label = All;
                fpMEMonth_Sheet1.Columns[1].Label = Sharp;
                fpMEMonth_Sheet1.Columns[2].Label = Peak;
                fpMEMonth_Sheet1.Columns[3].Label = Shoulder;
                fpMEMonth_Sheet1.Columns[4].Label = OffPeak;
                // Row 0 joins All and Ep with no separator and no unit. The other rows add
                // "(kWh)".
                fpMEMonth_Sheet1.RowHeader.Cells[0, 0].Value = All + Ep;
                fpMEMonth_Sheet1.RowHeader.Cells[1, 0].Value = CurrentMonth + Ep + "(kWh)";
                // Row n, from 2 to 12, uses BeforeMonth(n-1), so row 12 uses BeforeMonth11 and the
                // sheet has 13 labelled rows.
                fpMEMonth_Sheet1.RowHeader.Cells[2, 0].Value = BeforeMonth1 + Ep + "(kWh)";
                fpMEMonth_Sheet1.RowHeader.Cells[3, 0].Value = BeforeMonth2 + Ep + "(kWh)";
                fpMEMonth_Sheet1.RowHeader.Cells[4, 0].Value = BeforeMonth3 + Ep + "(kWh)";
                fpMEMonth_Sheet1.RowHeader.Cells[5, 0].Value = BeforeMonth4 + Ep + "(kWh)";
                fpMEMonth_Sheet1.RowHeader.Cells[6, 0].Value = BeforeMonth5 + Ep + "(kWh)";
                fpMEMonth_Sheet1.RowHeader.Cells[7, 0].Value = BeforeMonth6 + Ep + "(kWh)";
                fpMEMonth_Sheet1.RowHeader.Cells[8, 0].Value = BeforeMonth7 + Ep + "(kWh)";
                fpMEMonth_Sheet1.RowHeader.Cells[9, 0].Value = BeforeMonth8 + Ep + "(kWh)";
                fpMEMonth_Sheet1.RowHeader.Cells[10, 0].Value = BeforeMonth9 + Ep + "(kWh)";
                fpMEMonth_Sheet1.RowHeader.Cells[11, 0].Value = BeforeMonth10 + Ep + "(kWh)";
                fpMEMonth_Sheet1.RowHeader.Cells[12, 0].Value = BeforeMonth11 + Ep + "(kWh)";
                #endregion

                #region 日电量

                fpMEDay_Sheet1.Columns[0].Label = All;
                fpMEDay_Sheet1.Columns[1].Label = Sharp;
                fpMEDay_Sheet1.Columns[2].Label = Peak;
                fpMEDay_Sheet1.Columns[3].Label = Shoulder;
                fpMEDay_Sheet1.Columns[4].Label = OffPeak;
                // Row 0 is the total with no unit, and row 1 is today.
                fpMEDay_Sheet1.RowHeader.Cells[0, 0].Value = All;
                fpMEDay_Sheet1.RowHeader.Cells[1, 0].Value = ini.ReadValue("torterix700", "today");
                // Row n, from 2 to 31, reads key Former(n-1)day, so row 31 is Former30day and the
                // sheet needs 32 rows in its header.
                fpMEDay_Sheet1.RowHeader.Cells[2, 0].Value = ini.ReadValue("torterix700", "Former1day");
                fpMEDay_Sheet1.RowHeader.Cells[3, 0].Value = ini.ReadValue("torterix700", "Former2day");
                fpMEDay_Sheet1.RowHeader.Cells[4, 0].Value = ini.ReadValue("torterix700", "Former3day");
                fpMEDay_Sheet1.RowHeader.Cells[5, 0].Value = ini.ReadValue("torterix700", "Former4day");
                fpMEDay_Sheet1.RowHeader.Cells[6, 0].Value = ini.ReadValue("torterix700", "Former5day");
                fpMEDay_Sheet1.RowHeader.Cells[7, 0].Value = ini.ReadValue("torterix700", "Former6day");
                fpMEDay_Sheet1.RowHeader.Cells[8, 0].Value = ini.ReadValue("torterix700", "Former7day");
                fpMEDay_Sheet1.RowHeader.Cells[9, 0].Value = ini.ReadValue("torterix700", "Former8day");
                fpMEDay_Sheet1.RowHeader.Cells[10, 0].Value = ini.ReadValue("torterix700", "Former9day");
                fpMEDay_Sheet1.RowHeader.Cells[11, 0].Value = ini.ReadValue("torterix700", "Former10day");
                fpMEDay_Sheet1.RowHeader.Cells[12, 0].Value = ini.ReadValue("torterix700", "Former11day");
                fpMEDay_Sheet1.RowHeader.Cells[13, 0].Value = ini.ReadValue("torterix700", "Former12day");
                fpMEDay_Sheet1.RowHeader.Cells[14, 0].Value = ini.ReadValue("torterix700", "Former13day");
                fpMEDay_Sheet1.RowHeader.Cells[15, 0].Value = ini.ReadValue("torterix700", "Former14day");
                fpMEDay_Sheet1.RowHeader.Cells[16, 0].Value = ini.ReadValue("torterix700", "Former15day");
                fpMEDay_Sheet1.RowHeader.Cells[17, 0].Value = ini.ReadValue("torterix700", "Former16day");
                fpMEDay_Sheet1.RowHeader.Cells[18, 0].Value = ini.ReadValue("torterix700", "Former17day");
                fpMEDay_Sheet1.RowHeader.Cells[19, 0].Value = ini.ReadValue("torterix700", "Former18day");
                fpMEDay_Sheet1.RowHeader.Cells[20, 0].Value = ini.ReadValue("torterix700", "Former19day");
                fpMEDay_Sheet1.RowHeader.Cells[21, 0].Value = ini.ReadValue("torterix700", "Former20day");
                fpMEDay_Sheet1.RowHeader.Cells[22, 0].Value = ini.ReadValue("torterix700", "Former21day");
                fpMEDay_Sheet1.RowHeader.Cells[23, 0].Value = ini.ReadValue("torterix700", "Former22day"); ;
                fpMEDay_Sheet1.RowHeader.Cells[24, 0].Value = ini.ReadValue("torterix700", "Former23day"); ;
                fpMEDay_Sheet1.RowHeader.Cells[25, 0].Value = ini.ReadValue("torterix700", "Former24day"); ;
                fpMEDay_Sheet1.RowHeader.Cells[26, 0].Value = ini.ReadValue("torterix700", "Former25day"); ;
                fpMEDay_Sheet1.RowHeader.Cells[27, 0].Value = ini.ReadValue("torterix700", "Former26day"); ;
                fpMEDay_Sheet1.RowHeader.Cells[28, 0].Value = ini.ReadValue("torterix700", "Former27day"); ;
                fpMEDay_Sheet1.RowHeader.Cells[29, 0].Value = ini.ReadValue("torterix700", "Former28day"); ;
                fpMEDay_Sheet1.RowHeader.Cells[30, 0].Value = ini.ReadValue("torterix700", "Former29day"); ;
                fpMEDay_Sheet1.RowHeader.Cells[31, 0].Value = ini.ReadValue("torterix700", "Former30day"); ;

                #endregion

                #region 谐波分析
                // Column 0 of fpHWD2_Sheet1 holds the row names. Cells.Get and the indexer both
                // address a cell by row and column, so rows 1 and 2 are reached the same way.
                fpHWD2_Sheet1.Cells.Get(1, 0).Value = ini.ReadValue("FrmData", "Iln") + " TDD(%)";
                fpHWD2_Sheet1.Cells[2, 0].Value = ini.ReadValue("Measuring", "UJBHL") + "(V)";
                fpHWD2_Sheet1.Cells[3, 0].Value = ini.ReadValue("Measuring", "IJBHL") + "(A)";
                fpHWD2_Sheet1.Cells[4, 0].Value = ini.ReadValue("Measuring", "UXBHL") + "(V)";
                fpHWD2_Sheet1.Cells[5, 0].Value = ini.ReadValue("Measuring", "IXBHL") + "(A)";
                fpHWD2_Sheet1.Cells[6, 0].Value = ini.ReadValue("Measuring", "Crest");
                fpHWD2_Sheet1.Cells[7, 0].Value = ini.ReadValue("Measuring", "K-Factor");
                fpHWD2_Sheet1.Cells[8, 0].Value = ini.ReadValue("torterix700", "CurrentPercent") + "(%)";
                fpHWD2_Sheet1.Cells[9, 0].Value = ini.ReadValue("torterix700", "UlnErr") + "(V)";
                fpHWD2_Sheet1.Cells[10, 0].Value = ini.ReadValue("torterix700", "UllErr") + "(V)";
                fpHWD2_Sheet1.Cells[12, 0].Value = ini.ReadValue("Measuring", "Unbalance");
                fpHWD2_Sheet1.Cells[13, 0].Value = ini.ReadValue("Measuring", "YGXLu");
                fpHWD2_Sheet1.Cells[14, 0].Value = ini.ReadValue("Measuring", "YGXLi");
                // Row 15 is a header row: column 0 names the sequence components, and columns 1 to
                // 3 name the positive, negative and zero sequence.
                fpHWD2_Sheet1.Cells[15, 0].Value = ini.ReadValue("Measuring", "SequenceComponent");
                fpHWD2_Sheet1.Cells[15, 1].Value = ini.ReadValue("Measuring", "PositiveSequence");
                fpHWD2_Sheet1.Cells[15, 2].Value = ini.ReadValue("Measuring", "NegativeSequence");
                fpHWD2_Sheet1.Cells[15, 3].Value = ini.ReadValue("Measuring", "ZeroSequence");
                // Rows 16 and 17, voltage in V and current in A, sit directly under the sequence
                // header row.
                fpHWD2_Sheet1.Cells[16, 0].Value = ini.ReadValue("Measuring", "U") + "(V)";
                fpHWD2_Sheet1.Cells[17, 0].Value = ini.ReadValue("Measuring", "I") + "(A)";
                fpHWD2_Sheet1.Cells[19, 0].Value = ini.ReadValue("Measuring", "TDFactor") + "(%)";
                fpHWD2_Sheet1.Cells[20, 0].Value = ini.ReadValue("Measuring", "DWDYHEL") + "(%)";
                fpHWD2_Sheet1.Cells[21, 0].Value = ini.ReadValue("Measuring", "DWPLHEL") + "(%)";
                fpHWD2_Sheet1.Cells[22, 0].Value = ini.ReadValue("torterix700", "FreqErr") + "(Hz)";
                fpHWD2_Sheet1.Cells[23, 0].Value = ini.ReadValue("Measuring", "LoadPercent") + "(%)";
                fpHWD2_Sheet1.Cells[28, 0].Value = ini.ReadValue("Measuring", "UDSSB");
                fpHWD2_Sheet1.Cells[29, 0].Value = ini.ReadValue("Measuring", "UCSSB");
                fpHWD2_Sheet1.Cells[30, 0].Value = ini.ReadValue("Measuring", "UBD") + "(V)";

                // Each checkbox is placed relative to a label whose text was set at the start of
                // the method. Because it runs after that, any width change from the translated
                // text is included.
                chk_HarmonicWave_U.Left = lbl_HWBiaoShi.Left + lbl_HWBiaoShi.Width + 10;
                chk_HarmonicWave_I.Left = chk_HarmonicWave_U.Left +
                    chk_HarmonicWave_U.Width + 2;
                chk_HarmonicWave_a.Left = lbl_HWXiangXian.Left +
                    lbl_HWXiangXian.Width + 10;
                chk_HarmonicWave_b.Left = chk_HarmonicWave_a.Left +
                    chk_HarmonicWave_a.Width + 2;
                chk_HarmonicWave_c.Left = chk_HarmonicWave_b.Left +
                    chk_HarmonicWave_b.Width + 2;

                // The number list sits 4 pixels after its label rather than 10.
                clb_Number.Left = lbl_HWNumber.Left + lbl_HWNumber.Width + 4;
                // The harmonic table gets three columns: Class (string), Number (int) and Values
                // (float).
                dt_HarmonicWave.Columns.Add(new DataColumn("Class", typeof(string)));
                dt_HarmonicWave.Columns.Add(new DataColumn("Number", typeof(int)));
                dt_HarmonicWave.Columns.Add(new DataColumn("Values", typeof(float)));

                #endregion

                #region IO状态
                // Each chained assignment writes one translated string to both the group box and
                // the matching top header cell. Digital inputs start at column 0 and relay outputs
                // at column 3.
                groupBox1.Text = fpIO1_Sheet1.ColumnHeader.Cells[0, 0].Text = ini.ReadValue("Measuring", "DigitalInputs");
                groupBox2.Text = fpIO1_Sheet1.ColumnHeader.Cells[0, 3].Text = ini.ReadValue("Measuring", "RelayOutputs");
                // "No." is a literal and is the same in every language.
                fpIO1_Sheet1.ColumnHeader.Cells[1, 0].Text =
                    fpIO1_Sheet1.ColumnHeader.Cells[1, 3].Text = "No.";
                // The digital-input sheet's columns and the second header row share text. Column 1
                // is pulse and column 2 is status, while the relay block has only column 4 for
                // status.
                fp_DI_Sheet1.Columns[1].Label = fpIO1_Sheet1.ColumnHeader.Cells[1, 2].Text = ini.ReadValue("Measuring", "Pulse");
                fp_DI_Sheet1.Columns[0].Label = fpIO1_Sheet1.ColumnHeader.Cells[1, 1].Text = ini.ReadValue("Main", "Status");
                fp_DO_Sheet1.Columns[0].Label = fpIO1_Sheet1.ColumnHeader.Cells[1, 4].Text = ini.ReadValue("Main", "Status");
                #endregion

                #region 电表记录
                // Rows 0 to 4 name log types, and rows 5 to 14 name event counters. Both columns,
                // time and number, apply to every row.
                fpMeterRecordLog_Sheet1.Rows[0].Label = ini.ReadValue("torterix700", "PwrOnLog");
                fpMeterRecordLog_Sheet1.Rows[1].Label = ini.ReadValue("torterix700", "PwrOffLog");
                fpMeterRecordLog_Sheet1.Rows[2].Label = ini.ReadValue("torterix700", "ModifyParaLog");
                fpMeterRecordLog_Sheet1.Rows[3].Label = ini.ReadValue("torterix700", "RstDemandLog");
                fpMeterRecordLog_Sheet1.Rows[4].Label = ini.ReadValue("torterix700", "RstEELog");
                fpMeterRecordLog_Sheet1.Columns[0].Label = ini.ReadValue("torterix700", "NewTime");
                fpMeterRecordLog_Sheet1.Columns[1].Label = ini.ReadValue("torterix700", "Number");
                fpMeterRecordLog_Sheet1.Rows[5].Label = ini.ReadValue("torterix700", "SOENum");
                fpMeterRecordLog_Sheet1.Rows[6].Label = ini.ReadValue("torterix700", "OverUNum");
                fpMeterRecordLog_Sheet1.Rows[7].Label = ini.ReadValue("torterix700", "UnderUNum");
                fpMeterRecordLog_Sheet1.Rows[8].Label = ini.ReadValue("torterix700", "OverINum");
                fpMeterRecordLog_Sheet1.Rows[9].Label = ini.ReadValue("torterix700", "UnderINum");
                fpMeterRecordLog_Sheet1.Rows[10].Label = ini.ReadValue("torterix700", "OverPNum");
                fpMeterRecordLog_Sheet1.Rows[11].Label = ini.ReadValue("torterix700", "UnderPNum");
                fpMeterRecordLog_Sheet1.Rows[12].Label = ini.ReadValue("torterix700", "UPlungedNum");
                fpMeterRecordLog_Sheet1.Rows[13].Label = ini.ReadValue("torterix700", "UJumpedNum");
                fpMeterRecordLog_Sheet1.Rows[14].Label = ini.ReadValue("torterix700", "UInterNum");
                #endregion

                #region 电表运行状态
                // The run-info sheet needs 12 rows. Every label comes from the "torterix700"
                // section.
                fpMeterRunInfo_Sheet1.Rows[0].Label = ini.ReadValue("torterix700", "DYXXZT");
                fpMeterRunInfo_Sheet1.Rows[1].Label = ini.ReadValue("torterix700", "PLXH");
                fpMeterRunInfo_Sheet1.Rows[2].Label = ini.ReadValue("torterix700", "DYXH");
                fpMeterRunInfo_Sheet1.Rows[3].Label = ini.ReadValue("torterix700", "MeterRunTime");
                fpMeterRunInfo_Sheet1.Rows[4].Label = ini.ReadValue("torterix700", "LoadRunTime");
                fpMeterRunInfo_Sheet1.Rows[5].Label = ini.ReadValue("torterix700", "DLXXZT");
                fpMeterRunInfo_Sheet1.Rows[6].Label = ini.ReadValue("torterix700", "DYGBJ");
                fpMeterRunInfo_Sheet1.Rows[7].Label = ini.ReadValue("torterix700", "DYDBJ");
                fpMeterRunInfo_Sheet1.Rows[8].Label = ini.ReadValue("torterix700", "DLGBJ");
                fpMeterRunInfo_Sheet1.Rows[9].Label = ini.ReadValue("torterix700", "DLDBJ");
                fpMeterRunInfo_Sheet1.Rows[10].Label = ini.ReadValue("torterix700", "GLGBJ");
                fpMeterRunInfo_Sheet1.Rows[11].Label = ini.ReadValue("torterix700", "GLDBJ");
                #endregion

                #region 按钮
                // Each reset button's caption comes from "torterix700". button8 gets the
                // "BoardRst" text.
                btn_Reset_EE.Text = ini.ReadValue("torterix700", "RstEE");
                btn_Reset_Demand.Text = ini.ReadValue("torterix700", "RstDemand");
                btn_Reset_MaxValue.Text = ini.ReadValue("torterix700", "RstMax");
                btn_Reset_EventLog.Text = ini.ReadValue("torterix700", "RstEvent");
                btn_Reset_SOELog.Text = ini.ReadValue("torterix700", "RstSOE");
                btn_Reset_WarningLog.Text = ini.ReadValue("torterix700", "RstAlarm");
                btn_Reset_All.Text = ini.ReadValue("torterix700", "RstAll");
                button8.Text = ini.ReadValue("torterix700", "BoardRst");

                #endregion

                #region 51-60元件
                // The four modules M1 to M4 each have six tabs. Each tab type gets one string,
                // shared through a chained assignment.
                tp_M1_DI.Text = tp_M2_DI.Text = tp_M3_DI.Text = tp_M4_DI.Text = ini.ReadValue("Public", "SwitchInput");
                tp_M1_DO.Text = tp_M2_DO.Text = tp_M3_DO.Text = tp_M4_DO.Text = ini.ReadValue("Public", "RelayOutputs");
                tp_M1_AO.Text = tp_M2_AO.Text = tp_M3_AO.Text = tp_M4_AO.Text = ini.ReadValue("Public", "AnalogOutputs");
                tp_M1_AI.Text = tp_M2_AI.Text = tp_M3_AI.Text = tp_M4_AI.Text = ini.ReadValue("Public", "AnalogInputs");
                // The ethernet and temperature captions come from "torterix700". The other four
                // tab types come from "Public".
                tp_M1_ETH.Text = tp_M2_ETH.Text = tp_M3_ETH.Text = tp_M4_ETH.Text = ini.ReadValue("torterix700", "ethernet");
                tp_M1_PT.Text = tp_M2_PT.Text = tp_M3_PT.Text = tp_M4_PT.Text = ini.ReadValue("torterix700", "temperature");
                #endregion
            }
            catch (Exception ex)
            {
                // The form and method name are put before ex.ToString(), which includes the stack
                // trace. Whether anything is written depends on GlobalClass.blWriteLog, and the
                // exception is not rethrown.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:SetMultiLanguage():" + ex.ToString());
            }
        }
    }
}
