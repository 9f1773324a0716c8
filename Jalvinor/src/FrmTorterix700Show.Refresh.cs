/*
 * Copies the values held on GlobalClass.clsJalvinor into the monitoring form's Spread sheets,
 * labels, vector control and ZedGraph bar charts. It runs on every tick of timer_Refresh. Only the
 * page selected in tc is written, and within nested tab controls only the selected sub-page, so
 * hidden pages keep their last values until they are shown again. The method reads nothing from
 * the device itself: it formats whatever arrays and strings are on clsJalvinor, sometimes reading
 * cells it has just written back into a second grid. The timer is switched off while the work runs
 * and back on in finally. Any exception ends the tick early and is only logged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using ZedGraph;

namespace Jalvinor
{
    /// <summary>
    /// 720C主窗口
    /// </summary>
    public partial class FrmTorterix700Show : Form
    {
        /// <summary>
        /// 定时器--作用:定期更新界面信息(包括绘图)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Refresh_Tick(object sender, EventArgs e)
        {
            #region 作用:定期更新界面信息(包括绘图)
            // The whole refresh sits in one try block. An exception on any single cell ends every
            // remaining write for this tick: an index past an array's end, a status string that is
            // too short, or int.Parse on a non-digit character. Cells written before the throw
            // show new values and the rest keep old ones. The catch only logs the exception, so
            // the screen can briefly mix values from two ticks without any visible sign.
            try
            {
                // Switching the timer off first means its interval starts again only after this
                // refresh has finished, because finally turns it back on. A slow chart or
                // spreadsheet update therefore cannot be followed at once by the next tick. The
                // timer also stays off while an exception is being logged.
                timer_Refresh.Enabled = false;
                // Dispatch is by the selected page's Name string, not by reference or index.
                // Renaming a TabPage therefore stops its refresh with no error, and a page whose
                // name matches no case gets nothing written. If nothing is selected, SelectedTab
                // is null and the Name access throws; that is caught and logged like any other
                // failure.
                switch (tc.SelectedTab.Name)
                {
                    // The measuring page has two grids. fpMeasuring_Sheet1 is a detail table of 38
                    // rows: column 0 an address range, 1 a type label, 2 the quantity name, 3 the
                    // value with its unit and 4 a percentage of nominal. fp_Measuring_2_Sheet1 is
                    // a summary grid rebuilt largely from column 3 of the detail table. Each
                    // wiring mode rewrites only its own subset of rows.
                    case "tp_Measuring"://测量值
                        {
                            #region
                            // ConnectionMode chooses the layout: 0 for three-phase four-wire, 1
                            // for three-phase three-wire, 2 for single-phase two-wire. Any other
                            // value matches no case, so neither measuring grid is changed on this
                            // tick and both keep whatever the last handled mode wrote.
                            switch (GlobalClass.clsJalvinor.ConnectionMode)
                            {
                                #region 三相四线(3p4w)
                                case 0://三相四线(3p4w)
                                    {
                                        // Four-wire mode writes columns 0–3 of every row from 0 to
                                        // 37. A switch back from a narrower mode therefore
                                        // restores the rows that the three-wire or single-phase
                                        // branch blanked or left alone. Each column 0 entry names
                                        // a pair of consecutive hexadecimal addresses, and the
                                        // pair moves on by two for each row.
                                        fpMeasuring_Sheet1.Cells[0, 0].Value = "0x06-0x07";
                                        fpMeasuring_Sheet1.Cells[1, 0].Value = "0x08-0x09";
                                        fpMeasuring_Sheet1.Cells[2, 0].Value = "0x0A-0x0B";
                                        fpMeasuring_Sheet1.Cells[3, 0].Value = "0x0C-0x0D";
                                        fpMeasuring_Sheet1.Cells[4, 0].Value = "0x0E-0x0F";
                                        fpMeasuring_Sheet1.Cells[5, 0].Value = "0x10-0x11";
                                        fpMeasuring_Sheet1.Cells[6, 0].Value = "0x12-0x13";
                                        fpMeasuring_Sheet1.Cells[7, 0].Value = "0x14-0x15";
                                        fpMeasuring_Sheet1.Cells[8, 0].Value = "0x16-0x17";
                                        fpMeasuring_Sheet1.Cells[9, 0].Value = "0x18-0x19";
                                        fpMeasuring_Sheet1.Cells[10, 0].Value = "0x1A-0x1B";
                                        fpMeasuring_Sheet1.Cells[11, 0].Value = "0x1C-0x1D";
                                        fpMeasuring_Sheet1.Cells[12, 0].Value = "0x1E-0x1F";
                                        fpMeasuring_Sheet1.Cells[13, 0].Value = "0x20-0x21";
                                        fpMeasuring_Sheet1.Cells[14, 0].Value = "0x22-0x23";
                                        fpMeasuring_Sheet1.Cells[15, 0].Value = "0x24-0x25";
                                        fpMeasuring_Sheet1.Cells[16, 0].Value = "0x26-0x27";
                                        fpMeasuring_Sheet1.Cells[17, 0].Value = "0x28-0x29";
                                        fpMeasuring_Sheet1.Cells[18, 0].Value = "0x2A-0x2B";
                                        fpMeasuring_Sheet1.Cells[19, 0].Value = "0x2C-0x2D";
                                        fpMeasuring_Sheet1.Cells[20, 0].Value = "0x2E-0x2F";
                                        fpMeasuring_Sheet1.Cells[21, 0].Value = "0x30-0x31";
                                        fpMeasuring_Sheet1.Cells[22, 0].Value = "0x32-0x33";
                                        fpMeasuring_Sheet1.Cells[23, 0].Value = "0x34-0x35";
                                        fpMeasuring_Sheet1.Cells[24, 0].Value = "0x36-0x37";
                                        fpMeasuring_Sheet1.Cells[25, 0].Value = "0x38-0x39";
                                        fpMeasuring_Sheet1.Cells[26, 0].Value = "0x3A-0x3B";
                                        fpMeasuring_Sheet1.Cells[27, 0].Value = "0x3C-0x3D";
                                        fpMeasuring_Sheet1.Cells[28, 0].Value = "0x3E-0x3F";
                                        fpMeasuring_Sheet1.Cells[29, 0].Value = "0x40-0x41";
                                        fpMeasuring_Sheet1.Cells[30, 0].Value = "0x42-0x43";
                                        fpMeasuring_Sheet1.Cells[31, 0].Value = "0x44-0x45";
                                        // From row 32 the address pairs leave the sequence that
                                        // ended at 0x44-0x45 and continue in a separate block
                                        // starting at 0x4FE. Rows 32–37 hold the six averages,
                                        // which live apart from the instantaneous quantities.
                                        fpMeasuring_Sheet1.Cells[32, 0].Value = "0x4FE-0x4FF";
                                        fpMeasuring_Sheet1.Cells[33, 0].Value = "0x500-0x501";
                                        fpMeasuring_Sheet1.Cells[34, 0].Value = "0x502-0x503";
                                        fpMeasuring_Sheet1.Cells[35, 0].Value = "0x504-0x505";
                                        fpMeasuring_Sheet1.Cells[36, 0].Value = "0x506-0x507";
                                        fpMeasuring_Sheet1.Cells[37, 0].Value = "0x508-0x509";

                                        // Column 1 carries the same type label on all 38 rows in
                                        // this mode. The three-wire and single-phase branches set
                                        // it to empty text on the rows they do not show, so these
                                        // lines also undo that blanking.
                                        fpMeasuring_Sheet1.Cells[0, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[1, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[2, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[3, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[4, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[5, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[6, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[7, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[8, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[9, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[10, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[11, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[12, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[13, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[14, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[15, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[16, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[17, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[18, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[19, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[20, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[21, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[22, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[23, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[24, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[25, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[26, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[27, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[28, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[29, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[30, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[31, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[32, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[33, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[34, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[35, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[36, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[37, 1].Value = "float";

                                        // The column 2 names fix what each row means, and every
                                        // index below relies on them. Rows 0–2 are phase voltages
                                        // and 3–5 line voltages. Rows 6–9 are currents, with the
                                        // neutral at 9. Rows 10–13, 14–17 and 18–21 are P, Q and
                                        // S, each as three phases then the total. Then come PF at
                                        // 22–25, frequency at 26, energy counters at 27–31 and
                                        // averages at 32–37. The summary grid reads rows by these
                                        // numbers.
                                        fpMeasuring_Sheet1.Cells[0, 2].Value = "V1";
                                        fpMeasuring_Sheet1.Cells[1, 2].Value = "V2";
                                        fpMeasuring_Sheet1.Cells[2, 2].Value = "V3";
                                        fpMeasuring_Sheet1.Cells[3, 2].Value = "U12";
                                        fpMeasuring_Sheet1.Cells[4, 2].Value = "U23";
                                        fpMeasuring_Sheet1.Cells[5, 2].Value = "U31";
                                        fpMeasuring_Sheet1.Cells[6, 2].Value = "I1";
                                        fpMeasuring_Sheet1.Cells[7, 2].Value = "I2";
                                        fpMeasuring_Sheet1.Cells[8, 2].Value = "I3";
                                        fpMeasuring_Sheet1.Cells[9, 2].Value = "In";
                                        fpMeasuring_Sheet1.Cells[10, 2].Value = "P1";
                                        fpMeasuring_Sheet1.Cells[11, 2].Value = "P2";
                                        fpMeasuring_Sheet1.Cells[12, 2].Value = "P3";
                                        fpMeasuring_Sheet1.Cells[13, 2].Value = "P";
                                        fpMeasuring_Sheet1.Cells[14, 2].Value = "Q1";
                                        fpMeasuring_Sheet1.Cells[15, 2].Value = "Q2";
                                        fpMeasuring_Sheet1.Cells[16, 2].Value = "Q3";
                                        fpMeasuring_Sheet1.Cells[17, 2].Value = "Q";
                                        fpMeasuring_Sheet1.Cells[18, 2].Value = "S1";
                                        fpMeasuring_Sheet1.Cells[19, 2].Value = "S2";
                                        fpMeasuring_Sheet1.Cells[20, 2].Value = "S3";
                                        fpMeasuring_Sheet1.Cells[21, 2].Value = "S";
                                        fpMeasuring_Sheet1.Cells[22, 2].Value = "PF1";
                                        fpMeasuring_Sheet1.Cells[23, 2].Value = "PF2";
                                        fpMeasuring_Sheet1.Cells[24, 2].Value = "PF3";
                                        fpMeasuring_Sheet1.Cells[25, 2].Value = "PF";
                                        fpMeasuring_Sheet1.Cells[26, 2].Value = "F";
                                        fpMeasuring_Sheet1.Cells[27, 2].Value = "kWh Import";
                                        fpMeasuring_Sheet1.Cells[28, 2].Value = "kWh Export";
                                        fpMeasuring_Sheet1.Cells[29, 2].Value = "kvarh Import";
                                        fpMeasuring_Sheet1.Cells[30, 2].Value = "kvarh Export";
                                        fpMeasuring_Sheet1.Cells[31, 2].Value = "kVAh";
                                        fpMeasuring_Sheet1.Cells[32, 2].Value = "Vavg";
                                        fpMeasuring_Sheet1.Cells[33, 2].Value = "Uavg";
                                        fpMeasuring_Sheet1.Cells[34, 2].Value = "Iavg";
                                        fpMeasuring_Sheet1.Cells[35, 2].Value = "Pavg";
                                        fpMeasuring_Sheet1.Cells[36, 2].Value = "Qavg";
                                        fpMeasuring_Sheet1.Cells[37, 2].Value = "Savg";


                                        // Column 3 values go through DataFormat together with a
                                        // unit text. U1 is a two-index array: [0, phase] gives
                                        // phase voltages and [1, pair] gives line voltages, so
                                        // U1[1,2] is the U31 row. I1 has four slots, and I1[3]
                                        // feeds row 9, which is labelled In.
                                        fpMeasuring_Sheet1.Cells[0, 3].Value = DataFormat(GlobalClass.clsJalvinor.U1[0, 0], "V");
                                        fpMeasuring_Sheet1.Cells[1, 3].Value = DataFormat(GlobalClass.clsJalvinor.U1[0, 1], "V");
                                        fpMeasuring_Sheet1.Cells[2, 3].Value = DataFormat(GlobalClass.clsJalvinor.U1[0, 2], "V");
                                        fpMeasuring_Sheet1.Cells[3, 3].Value = DataFormat(GlobalClass.clsJalvinor.U1[1, 0], "V");
                                        fpMeasuring_Sheet1.Cells[4, 3].Value = DataFormat(GlobalClass.clsJalvinor.U1[1, 1], "V");
                                        fpMeasuring_Sheet1.Cells[5, 3].Value = DataFormat(GlobalClass.clsJalvinor.U1[1, 2], "V");
                                        fpMeasuring_Sheet1.Cells[6, 3].Value = DataFormat(GlobalClass.clsJalvinor.I1[0], "A");
                                        fpMeasuring_Sheet1.Cells[7, 3].Value = DataFormat(GlobalClass.clsJalvinor.I1[1], "A");
                                        fpMeasuring_Sheet1.Cells[8, 3].Value = DataFormat(GlobalClass.clsJalvinor.I1[2], "A");
                                        // The fourth current slot appears only in four-wire mode.
                                        // The three-wire branch writes I1[0..2] and the
                                        // single-phase branch only I1[0], so row 9 is refreshed
                                        // nowhere else.
                                        fpMeasuring_Sheet1.Cells[9, 3].Value = DataFormat(GlobalClass.clsJalvinor.I1[3], "A");

                                        // One loop fills both the active power rows 10–13 and the
                                        // reactive rows 14–17. P1 and Q1 share one layout: indices
                                        // 0–2 are the phases and index 3 the total. With i = 3 the
                                        // writes land on rows 13 and 17, the two total rows.
                                        for (int i = 0; i < 4; i++)
                                        {
                                            fpMeasuring_Sheet1.Cells[10 + i, 3].Value = DataFormat(GlobalClass.clsJalvinor.P1[i], "kW");
                                            fpMeasuring_Sheet1.Cells[14 + i, 3].Value = DataFormat(GlobalClass.clsJalvinor.Q1[i], "kvar");
                                        }
                                        // Apparent power follows the same index layout as P and Q.
                                        // S1[0..2] are the phases on rows 18–20 and S1[3] the
                                        // total on row 21, which reuses the kVA unit text.
                                        fpMeasuring_Sheet1.Cells[18, 3].Value = DataFormat(GlobalClass.clsJalvinor.S1[0], "kVA");
                                        fpMeasuring_Sheet1.Cells[19, 3].Value = DataFormat(GlobalClass.clsJalvinor.S1[1], "kVA");
                                        fpMeasuring_Sheet1.Cells[20, 3].Value = DataFormat(GlobalClass.clsJalvinor.S1[2], "kVA");
                                        fpMeasuring_Sheet1.Cells[21, 3].Value = DataFormat(GlobalClass.clsJalvinor.S1[3], "kVA");
                                        // Power factor goes through DataFormat with an empty unit,
                                        // so no suffix is added. PF1[3], the overall factor, goes
                                        // on row 25.
                                        fpMeasuring_Sheet1.Cells[22, 3].Value = DataFormat(GlobalClass.clsJalvinor.PF1[0], "");
                                        fpMeasuring_Sheet1.Cells[23, 3].Value = DataFormat(GlobalClass.clsJalvinor.PF1[1], "");
                                        fpMeasuring_Sheet1.Cells[24, 3].Value = DataFormat(GlobalClass.clsJalvinor.PF1[2], "");
                                        fpMeasuring_Sheet1.Cells[25, 3].Value = DataFormat(GlobalClass.clsJalvinor.PF1[3], "");
                                        fpMeasuring_Sheet1.Cells[26, 3].Value = DataFormat(GlobalClass.clsJalvinor.F1, "Hz");
                                        // The energy counters skip DataFormat and are joined
                                        // straight to a unit string. They therefore show the
                                        // value's default ToString form, not DataFormat's
                                        // formatting. Epq1 is indexed [kind, direction]: [0, x]
                                        // fills the kWh rows and [1, x] the kvarh rows. A second
                                        // index of 0 goes to the Import row and 1 to the Export
                                        // row.
                                        fpMeasuring_Sheet1.Cells[27, 3].Value = GlobalClass.clsJalvinor.Epq1[0, 0] + "kWh";
                                        fpMeasuring_Sheet1.Cells[28, 3].Value = GlobalClass.clsJalvinor.Epq1[0, 1] + "kWh";
                                        fpMeasuring_Sheet1.Cells[29, 3].Value = GlobalClass.clsJalvinor.Epq1[1, 0] + "kvarh";
                                        fpMeasuring_Sheet1.Cells[30, 3].Value = GlobalClass.clsJalvinor.Epq1[1, 1] + "kvarh";
                                        fpMeasuring_Sheet1.Cells[31, 3].Value = GlobalClass.clsJalvinor.Es + "kVAh";
                                        // Avg_UIPQS holds six averages in a fixed order: phase
                                        // voltage, line voltage, current, P, Q and S, which fill
                                        // rows 32–37 in that order. Both of the first two slots
                                        // get the unit V. The three-wire branch reuses slot 1 for
                                        // its Uavg row.
                                        fpMeasuring_Sheet1.Cells[32, 3].Value = DataFormat(GlobalClass.clsJalvinor.Avg_UIPQS[0], "V");
                                        fpMeasuring_Sheet1.Cells[33, 3].Value = DataFormat(GlobalClass.clsJalvinor.Avg_UIPQS[1], "V");
                                        fpMeasuring_Sheet1.Cells[34, 3].Value = DataFormat(GlobalClass.clsJalvinor.Avg_UIPQS[2], "A");
                                        fpMeasuring_Sheet1.Cells[35, 3].Value = DataFormat(GlobalClass.clsJalvinor.Avg_UIPQS[3], "kW");
                                        fpMeasuring_Sheet1.Cells[36, 3].Value = DataFormat(GlobalClass.clsJalvinor.Avg_UIPQS[4], "kvar");
                                        fpMeasuring_Sheet1.Cells[37, 3].Value = DataFormat(GlobalClass.clsJalvinor.Avg_UIPQS[5], "kVA");


                                        // Column 4 gives each phase voltage as a percentage of
                                        // U_One, rounded to one decimal before formatting. If
                                        // U_One is zero the cell shows "----", so nothing is
                                        // divided by zero. Example: U1[0,0] = 231 and U_One = 220
                                        // give 231·100/220 = 105.0, shown with "%".
                                        fpMeasuring_Sheet1.Cells[0, 4].Value = GlobalClass.clsJalvinor.U_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.U1[0, 0] * 100 / GlobalClass.clsJalvinor.U_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[1, 4].Value = GlobalClass.clsJalvinor.U_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.U1[0, 1] * 100 / GlobalClass.clsJalvinor.U_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[2, 4].Value = GlobalClass.clsJalvinor.U_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.U1[0, 2] * 100 / GlobalClass.clsJalvinor.U_One), 1), "%");
                                        // Line voltages are compared with √3 times U_One, written
                                        // as 1.732, so a balanced supply at nominal reads about
                                        // 100%. Example: U_One = 220 and U12 = 381 give
                                        // 38100/381.04 ≈ 99.99, which rounds to 100.0%.
                                        fpMeasuring_Sheet1.Cells[3, 4].Value = GlobalClass.clsJalvinor.U_One == 0 ? "----" : DataFormat(Math.Round(GlobalClass.clsJalvinor.U1[1, 0] * 100 / (1.732 * GlobalClass.clsJalvinor.U_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[4, 4].Value = GlobalClass.clsJalvinor.U_One == 0 ? "----" : DataFormat(Math.Round(GlobalClass.clsJalvinor.U1[1, 1] * 100 / (1.732 * GlobalClass.clsJalvinor.U_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[5, 4].Value = GlobalClass.clsJalvinor.U_One == 0 ? "----" : DataFormat(Math.Round(GlobalClass.clsJalvinor.U1[1, 2] * 100 / (1.732 * GlobalClass.clsJalvinor.U_One), 1), "%");
                                        // Currents are a percentage of I_One and have their own
                                        // zero guard, separate from the voltage guard. Example: 4
                                        // A against I_One = 5 gives 80.0%.
                                        fpMeasuring_Sheet1.Cells[6, 4].Value = GlobalClass.clsJalvinor.I_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.I1[0] * 100 / GlobalClass.clsJalvinor.I_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[7, 4].Value = GlobalClass.clsJalvinor.I_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.I1[1] * 100 / GlobalClass.clsJalvinor.I_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[8, 4].Value = GlobalClass.clsJalvinor.I_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.I1[2] * 100 / GlobalClass.clsJalvinor.I_One), 1), "%");
                                        // The neutral current is measured against the same I_One
                                        // as the phase currents, so a neutral carrying a full
                                        // phase's current also reads 100%.
                                        fpMeasuring_Sheet1.Cells[9, 4].Value = GlobalClass.clsJalvinor.I_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.I1[3] * 100 / GlobalClass.clsJalvinor.I_One), 1), "%");
                                        // fPWPowerDan is the nominal power of one phase
                                        // (U_One·I_One), and fPWPower is three times that for the
                                        // totals, in kW as P1/Q1/S1. Example: 220 V·5 A gives 1.1 per phase and 3.3
                                        // total. They are overwritten on every refresh.
                                        fPWPowerDan = GlobalClass.clsJalvinor.U_One * GlobalClass.clsJalvinor.I_One / 1000f;
                                        fPWPower = fPWPowerDan * 3;
                                        // Power percentages need both nominal values to be
                                        // non-zero, because fPWPowerDan would otherwise be zero. A
                                        // reading of exactly zero skips the calculation and shows
                                        // the literal "0.0%" without going through DataFormat.
                                        // Example: P1[0] = 0.55 and fPWPowerDan = 1.1 give 50.0%.
                                        fpMeasuring_Sheet1.Cells[10, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.P1[0] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.P1[0] * 100) / fPWPowerDan), 1), "%");
                                        fpMeasuring_Sheet1.Cells[11, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.P1[1] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.P1[1] * 100) / fPWPowerDan), 1), "%");
                                        fpMeasuring_Sheet1.Cells[12, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.P1[2] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.P1[2] * 100) / fPWPowerDan), 1), "%");
                                        // The total, index 3, is divided by fPWPower, the
                                        // three-phase base, instead of the single-phase base used
                                        // for rows 10–12. Three equal phases at 50% therefore also
                                        // give a total of 50%. Example: P1[3] = 2.2 against a base
                                        // of 3.3 gives 66.7%.
                                        fpMeasuring_Sheet1.Cells[13, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.P1[3] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.P1[3] * 100) / fPWPower), 1), "%");

                                        // Reactive power uses the same bases as active power, so
                                        // kvar percentages can be compared directly with the P
                                        // rows. No absolute value is taken, so a negative Q
                                        // reading gives a negative percentage.
                                        fpMeasuring_Sheet1.Cells[14, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.Q1[0] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.Q1[0] * 100) / fPWPowerDan), 1), "%");
                                        fpMeasuring_Sheet1.Cells[15, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.Q1[1] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.Q1[1] * 100) / fPWPowerDan), 1), "%");
                                        fpMeasuring_Sheet1.Cells[16, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.Q1[2] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.Q1[2] * 100) / fPWPowerDan), 1), "%");
                                        // Row 17 is the reactive total and is set against
                                        // fPWPower, like rows 13 and 21. It is the only Q row that
                                        // the three-wire and single-phase branches also write.
                                        fpMeasuring_Sheet1.Cells[17, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.Q1[3] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.Q1[3] * 100) / fPWPower), 1), "%");

                                        // Apparent power rows 18–21 use the same two bases. Column
                                        // 4 is written only for rows 0–21, so the power factor,
                                        // frequency, energy and average rows keep whatever that
                                        // column already held.
                                        fpMeasuring_Sheet1.Cells[18, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.S1[0] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.S1[0] * 100) / fPWPowerDan), 1), "%");
                                        fpMeasuring_Sheet1.Cells[19, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.S1[1] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.S1[1] * 100) / fPWPowerDan), 1), "%");
                                        fpMeasuring_Sheet1.Cells[20, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.S1[2] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.S1[2] * 100) / fPWPowerDan), 1), "%");
                                        // With the 220 V and 5 A example, an S1[3] of 3.3 kVA
                                        // reads exactly 100.0% against the three-phase base.
                                        fpMeasuring_Sheet1.Cells[21, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.S1[3] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.S1[3] * 100) / fPWPower), 1), "%");
                                        #endregion
                                        // The summary grid is built from the Text of detail cells
                                        // written just above. These lines must therefore stay
                                        // after the column 3 writes, or they would show the
                                        // previous tick's values. Each text passes through
                                        // RemoveLetter before it is stored. Row 0 takes the three
                                        // line voltages from detail rows 3–5.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[0, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[3 + i, 3].Text);
                                        }
                                        // In the summary, column 3 is the average and column 4 the
                                        // total. Line voltage has an average, read from detail row
                                        // 33 (Uavg), but no total, so column 4 gets "--".
                                        fp_Measuring_2_Sheet1.Cells[0, 3].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[33, 3].Text);
                                        // The "--" filler marks cells that have no meaning for a
                                        // quantity. Writing it on every tick also clears anything
                                        // the other wiring modes may have left in those cells.
                                        fp_Measuring_2_Sheet1.Cells[0, 4].Value = "--";
                                        #region 电压
                                        // Row 1 of the summary takes the phase voltages from
                                        // detail rows 0–2, in the same column order V1, V2, V3.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[1, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[i, 3].Text);
                                        }
                                        // The phase-voltage average comes from detail row 32
                                        // (Vavg), which is filled only in four-wire mode.
                                        fp_Measuring_2_Sheet1.Cells[1, 3].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[32, 3].Text);
                                        fp_Measuring_2_Sheet1.Cells[1, 4].Value = "--";
                                        #endregion
                                        #region 电流
                                        // Row 2 takes currents I1–I3 from detail rows 6–8. The
                                        // neutral current on row 9 has no summary column and is
                                        // left out.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[2, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[i + 6, 3].Text);
                                        }
                                        // The current average is read back from detail row 34, so
                                        // it carries the same formatting as the Iavg row after
                                        // RemoveLetter.
                                        fp_Measuring_2_Sheet1.Cells[2, 3].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[34, 3].Text);
                                        fp_Measuring_2_Sheet1.Cells[2, 4].Value = "--";
                                        #endregion
                                        #region 有功功率
                                        // Summary row 3 takes the per-phase active powers from
                                        // detail rows 10–12.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[3, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[i + 10, 3].Text);
                                        }
                                        // The active power average is not read from the detail
                                        // sheet. It is formatted straight from Avg_UIPQS[3] with
                                        // three decimals, so it does not depend on how DataFormat
                                        // rendered row 35.
                                        fp_Measuring_2_Sheet1.Cells[3, 3].Value = GlobalClass.clsJalvinor.Avg_UIPQS[3].ToString("F3");
                                        // The active total is read back from detail row 13.
                                        fp_Measuring_2_Sheet1.Cells[3, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[13, 3].Text);
                                        #endregion
                                        #region 无功功率  
                                        // Reactive power mirrors the active row: phases come from
                                        // detail rows 14–16.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[4, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[i + 14, 3].Text);
                                        }
                                        // The reactive average comes straight from Avg_UIPQS[4]
                                        // with three decimals.
                                        fp_Measuring_2_Sheet1.Cells[4, 3].Value = GlobalClass.clsJalvinor.Avg_UIPQS[4].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[4, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[17, 3].Text);
                                        #endregion
                                        #region  视在功率
                                        // Apparent power phases come from detail rows 18–20,
                                        // following the pattern of the two power rows above.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[5, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[i + 18, 3].Text);
                                        }
                                        // The apparent average is Avg_UIPQS[5] with three
                                        // decimals, and the total is read back from detail row 21.
                                        fp_Measuring_2_Sheet1.Cells[5, 3].Value = GlobalClass.clsJalvinor.Avg_UIPQS[5].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[5, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[21, 3].Text);
                                        #endregion
                                        #region 功率因数
                                        // Power factor fills its three phase columns from detail
                                        // rows 22–24.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[6, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[i + 22, 3].Text);
                                        }
                                        // Power factor has no average column. Its total comes from
                                        // detail row 25.
                                        fp_Measuring_2_Sheet1.Cells[6, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[6, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[25, 3].Text);
                                        #endregion
                                        // Row 7 carries only frequency, in the total column. Its
                                        // four other cells are filled with "--".
                                        fp_Measuring_2_Sheet1.Cells[7, 0].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 1].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 2].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 3].Value = "--";
                                        // Frequency is taken from detail row 26 after
                                        // RemoveLetter, like the other read-back values.
                                        fp_Measuring_2_Sheet1.Cells[7, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[26, 3].Text);
                                        #region 角度
                                        // The angle block copies JB_PQSPF directly, without going
                                        // through the detail sheet. Its first index, 0–3, selects
                                        // summary rows 8–11, and its second index, 0–2, selects
                                        // the phase column. Example: JB_PQSPF[2,1] lands in row
                                        // 10, column 1. Values show three decimals.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[8, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[0, i].ToString("F3");
                                            fp_Measuring_2_Sheet1.Cells[9, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[1, i].ToString("F3");
                                            fp_Measuring_2_Sheet1.Cells[10, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[2, i].ToString("F3");
                                            fp_Measuring_2_Sheet1.Cells[11, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[3, i].ToString("F3");
                                        }
                                        // Angles have no average column, so column 3 of rows 8–11
                                        // is filled with "--".
                                        fp_Measuring_2_Sheet1.Cells[8, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[9, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[10, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[11, 3].Value = "--";
                                        // The fourth slot of each angle row, index 3, goes to the
                                        // total column.
                                        fp_Measuring_2_Sheet1.Cells[8, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[0, 3].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[9, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[1, 3].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[10, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[2, 3].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[11, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[3, 3].ToString("F3");
                                        #endregion

                                        break;//三相四线
                                    }
                                // Three-wire mode writes only the rows that make sense without a
                                // neutral. These are line voltages 3–5, currents 6–8, the totals
                                // 13, 17 and 21, power factors 22–25, frequency, energy, and
                                // averages 33–34. Rows 0–2, 9–12, 14–16 and 18–20 are written in
                                // no column, so they keep whatever the cells held before.
                                case 1://三相三线(3p3w)
                                    {
                                        #region 三相三线(3p3w)
                                        // Column 0 addresses for the rows this mode shows are the
                                        // same pairs that four-wire mode uses on those rows.
                                        fpMeasuring_Sheet1.Cells[3, 0].Value = "0x0C-0x0D";
                                        fpMeasuring_Sheet1.Cells[4, 0].Value = "0x0E-0x0F";
                                        fpMeasuring_Sheet1.Cells[5, 0].Value = "0x10-0x11";
                                        fpMeasuring_Sheet1.Cells[6, 0].Value = "0x12-0x13";
                                        fpMeasuring_Sheet1.Cells[7, 0].Value = "0x14-0x15";
                                        fpMeasuring_Sheet1.Cells[8, 0].Value = "0x16-0x17";
                                        fpMeasuring_Sheet1.Cells[13, 0].Value = "0x20-0x21";
                                        fpMeasuring_Sheet1.Cells[17, 0].Value = "0x28-0x29";
                                        fpMeasuring_Sheet1.Cells[21, 0].Value = "0x30-0x31";
                                        fpMeasuring_Sheet1.Cells[22, 0].Value = "0x32-0x33";
                                        fpMeasuring_Sheet1.Cells[23, 0].Value = "0x34-0x35";
                                        fpMeasuring_Sheet1.Cells[24, 0].Value = "0x36-0x37";
                                        fpMeasuring_Sheet1.Cells[25, 0].Value = "0x38-0x39";
                                        fpMeasuring_Sheet1.Cells[26, 0].Value = "0x3A-0x3B";
                                        fpMeasuring_Sheet1.Cells[27, 0].Value = "0x3C-0x3D";
                                        fpMeasuring_Sheet1.Cells[28, 0].Value = "0x3E-0x3F";
                                        fpMeasuring_Sheet1.Cells[29, 0].Value = "0x40-0x41";
                                        fpMeasuring_Sheet1.Cells[30, 0].Value = "0x42-0x43";
                                        fpMeasuring_Sheet1.Cells[31, 0].Value = "0x44-0x45";
                                        // Rows 32 and 35–37 are blanked in columns 0–3 because the
                                        // phase-voltage and P/Q/S averages are not shown in this
                                        // mode. Rows 33 and 34 keep their addresses for the
                                        // line-voltage and current averages.
                                        fpMeasuring_Sheet1.Cells[32, 0].Value = "";
                                        fpMeasuring_Sheet1.Cells[33, 0].Value = "0x500-0x501";
                                        fpMeasuring_Sheet1.Cells[34, 0].Value = "0x502-0x503";
                                        fpMeasuring_Sheet1.Cells[35, 0].Value = "";
                                        fpMeasuring_Sheet1.Cells[36, 0].Value = "";
                                        fpMeasuring_Sheet1.Cells[37, 0].Value = "";

                                        // The type label is rewritten only on the rows this branch
                                        // fills, and set to empty text on the blanked average
                                        // rows.
                                        fpMeasuring_Sheet1.Cells[3, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[4, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[5, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[6, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[7, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[8, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[13, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[17, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[21, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[22, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[23, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[24, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[25, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[26, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[27, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[28, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[29, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[30, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[31, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[32, 1].Value = "";
                                        fpMeasuring_Sheet1.Cells[33, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[34, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[35, 1].Value = "";
                                        fpMeasuring_Sheet1.Cells[36, 1].Value = "";
                                        fpMeasuring_Sheet1.Cells[37, 1].Value = "";

                                        // Names are set again on the rows this mode uses, so
                                        // switching from single-phase mode restores U12 and I1 in
                                        // place of that mode's bare "U" and "I".
                                        fpMeasuring_Sheet1.Cells[3, 2].Value = "U12";
                                        fpMeasuring_Sheet1.Cells[4, 2].Value = "U23";
                                        fpMeasuring_Sheet1.Cells[5, 2].Value = "U31";
                                        fpMeasuring_Sheet1.Cells[6, 2].Value = "I1";
                                        fpMeasuring_Sheet1.Cells[7, 2].Value = "I2";
                                        fpMeasuring_Sheet1.Cells[8, 2].Value = "I3";
                                        fpMeasuring_Sheet1.Cells[13, 2].Value = "P";
                                        fpMeasuring_Sheet1.Cells[17, 2].Value = "Q";
                                        fpMeasuring_Sheet1.Cells[21, 2].Value = "S";
                                        fpMeasuring_Sheet1.Cells[22, 2].Value = "PF1";
                                        fpMeasuring_Sheet1.Cells[23, 2].Value = "PF2";
                                        fpMeasuring_Sheet1.Cells[24, 2].Value = "PF3";
                                        fpMeasuring_Sheet1.Cells[25, 2].Value = "PF";
                                        fpMeasuring_Sheet1.Cells[26, 2].Value = "F";
                                        fpMeasuring_Sheet1.Cells[27, 2].Value = "kWh Import";
                                        fpMeasuring_Sheet1.Cells[28, 2].Value = "kWh Export";
                                        fpMeasuring_Sheet1.Cells[29, 2].Value = "kvarh Import";
                                        fpMeasuring_Sheet1.Cells[30, 2].Value = "kvarh Export";
                                        fpMeasuring_Sheet1.Cells[31, 2].Value = "kVAh";
                                        fpMeasuring_Sheet1.Cells[32, 2].Value = "";
                                        fpMeasuring_Sheet1.Cells[33, 2].Value = "Uavg";
                                        fpMeasuring_Sheet1.Cells[34, 2].Value = "Iavg";
                                        fpMeasuring_Sheet1.Cells[35, 2].Value = "";
                                        fpMeasuring_Sheet1.Cells[36, 2].Value = "";
                                        fpMeasuring_Sheet1.Cells[37, 2].Value = "";

                                        // Column 3 begins with the line voltages U1[1, ...]
                                        // because phase voltages are not shown for three-wire
                                        // wiring.
                                        fpMeasuring_Sheet1.Cells[3, 3].Value = DataFormat(GlobalClass.clsJalvinor.U1[1, 0], "V");
                                        fpMeasuring_Sheet1.Cells[4, 3].Value = DataFormat(GlobalClass.clsJalvinor.U1[1, 1], "V");
                                        fpMeasuring_Sheet1.Cells[5, 3].Value = DataFormat(GlobalClass.clsJalvinor.U1[1, 2], "V");
                                        fpMeasuring_Sheet1.Cells[6, 3].Value = DataFormat(GlobalClass.clsJalvinor.I1[0], "A");
                                        fpMeasuring_Sheet1.Cells[7, 3].Value = DataFormat(GlobalClass.clsJalvinor.I1[1], "A");
                                        fpMeasuring_Sheet1.Cells[8, 3].Value = DataFormat(GlobalClass.clsJalvinor.I1[2], "A");
                                        // The loop starts at 3 and stops before 4, so it runs
                                        // exactly once. It writes only the total P to row 13 and
                                        // the total Q to row 17.
                                        for (int i = 3; i < 4; i++)
                                        {
                                            fpMeasuring_Sheet1.Cells[10 + i, 3].Value = DataFormat(GlobalClass.clsJalvinor.P1[i], "kW");
                                            fpMeasuring_Sheet1.Cells[14 + i, 3].Value = DataFormat(GlobalClass.clsJalvinor.Q1[i], "kvar");
                                        }
                                        // Only the total apparent power is shown. The per-phase S
                                        // rows 18–20 are not updated in this mode.
                                        fpMeasuring_Sheet1.Cells[21, 3].Value = DataFormat(GlobalClass.clsJalvinor.S1[3], "kVA");
                                        fpMeasuring_Sheet1.Cells[22, 3].Value = DataFormat(GlobalClass.clsJalvinor.PF1[0], "");
                                        fpMeasuring_Sheet1.Cells[23, 3].Value = DataFormat(GlobalClass.clsJalvinor.PF1[1], "");
                                        fpMeasuring_Sheet1.Cells[24, 3].Value = DataFormat(GlobalClass.clsJalvinor.PF1[2], "");
                                        fpMeasuring_Sheet1.Cells[25, 3].Value = DataFormat(GlobalClass.clsJalvinor.PF1[3], "");
                                        fpMeasuring_Sheet1.Cells[26, 3].Value = DataFormat(GlobalClass.clsJalvinor.F1, "Hz");
                                        fpMeasuring_Sheet1.Cells[27, 3].Value = GlobalClass.clsJalvinor.Epq1[0, 0] + "kWh";
                                        fpMeasuring_Sheet1.Cells[28, 3].Value = GlobalClass.clsJalvinor.Epq1[0, 1] + "kWh";
                                        fpMeasuring_Sheet1.Cells[29, 3].Value = GlobalClass.clsJalvinor.Epq1[1, 0] + "kvarh";
                                        fpMeasuring_Sheet1.Cells[30, 3].Value = GlobalClass.clsJalvinor.Epq1[1, 1] + "kvarh";
                                        fpMeasuring_Sheet1.Cells[31, 3].Value = GlobalClass.clsJalvinor.Es + "kVAh";
                                        fpMeasuring_Sheet1.Cells[32, 3].Value = "";
                                        // Row 33 shows Avg_UIPQS[1], the same slot used for Uavg
                                        // in four-wire mode, while row 32 is cleared to empty
                                        // text.
                                        fpMeasuring_Sheet1.Cells[33, 3].Value = DataFormat(GlobalClass.clsJalvinor.Avg_UIPQS[1], "V");//UAvg
                                        fpMeasuring_Sheet1.Cells[34, 3].Value = DataFormat(GlobalClass.clsJalvinor.Avg_UIPQS[2], "A");
                                        fpMeasuring_Sheet1.Cells[35, 3].Value = "";
                                        fpMeasuring_Sheet1.Cells[36, 3].Value = "";
                                        fpMeasuring_Sheet1.Cells[37, 3].Value = "";

                                        // Here the line voltages are divided by U_One alone, with
                                        // no 1.732 factor, and rounded to one decimal. Example:
                                        // U12 = 380 with U_One = 380 gives 100.0%, while the
                                        // four-wire formula would give 38000/658.16 ≈ 57.7% for
                                        // the same input.
                                        fpMeasuring_Sheet1.Cells[3, 4].Value = GlobalClass.clsJalvinor.U_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.U1[1, 0] * 100 / GlobalClass.clsJalvinor.U_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[4, 4].Value = GlobalClass.clsJalvinor.U_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.U1[1, 1] * 100 / GlobalClass.clsJalvinor.U_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[5, 4].Value = GlobalClass.clsJalvinor.U_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.U1[1, 2] * 100 / GlobalClass.clsJalvinor.U_One), 1), "%");
                                        // Currents use I_One as in four-wire mode. There are only
                                        // three rows because this mode has no neutral row.
                                        fpMeasuring_Sheet1.Cells[6, 4].Value = GlobalClass.clsJalvinor.I_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.I1[0] * 100 / GlobalClass.clsJalvinor.I_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[7, 4].Value = GlobalClass.clsJalvinor.I_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.I1[1] * 100 / GlobalClass.clsJalvinor.I_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[8, 4].Value = GlobalClass.clsJalvinor.I_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.I1[2] * 100 / GlobalClass.clsJalvinor.I_One), 1), "%");

                                        // Both power bases are recomputed from U_One and I_One
                                        // exactly as in four-wire mode. Only the total rows 13, 17
                                        // and 21 get percentages, and all three use fPWPower.
                                        fPWPowerDan = GlobalClass.clsJalvinor.U_One * GlobalClass.clsJalvinor.I_One / 1000f;
                                        fPWPower = fPWPowerDan * 3;
                                        // Example: U_One = 380 and I_One = 5 give fPWPowerDan =
                                        // 1.9 and fPWPower = 5.7. A total P of 2.85 kW then reads
                                        // 2.85·100/5.7 = 50.0%.
                                        fpMeasuring_Sheet1.Cells[13, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.P1[3] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.P1[3] * 100) / fPWPower), 1), "%");
                                        fpMeasuring_Sheet1.Cells[17, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.Q1[3] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.Q1[3] * 100) / fPWPower), 1), "%");
                                        fpMeasuring_Sheet1.Cells[21, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.S1[3] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.S1[3] * 100) / fPWPower), 1), "%");
                                        #endregion
                                        #region 线电压
                                        // Summary row 0 is filled as in four-wire mode: line
                                        // voltages from detail rows 3–5 and the average from row
                                        // 33.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[0, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[3 + i, 3].Text);
                                        }
                                        fp_Measuring_2_Sheet1.Cells[0, 3].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[33, 3].Text);
                                        fp_Measuring_2_Sheet1.Cells[0, 4].Value = "--";
                                        #endregion
                                        #region 电压
                                        // Summary row 1 gets only its average and total cells. The
                                        // average is read from detail row 32, which this mode
                                        // leaves as empty text. Phase columns 0–2 of row 1 are not
                                        // written here.
                                        fp_Measuring_2_Sheet1.Cells[1, 3].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[32, 3].Text);
                                        fp_Measuring_2_Sheet1.Cells[1, 4].Value = "--";
                                        #endregion
                                        #region 电流
                                        // Currents I1–I3 and their average are copied as in
                                        // four-wire mode, since the detail rows 6–8 and 34 are
                                        // refreshed in this branch.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[2, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[i + 6, 3].Text);
                                        }
                                        fp_Measuring_2_Sheet1.Cells[2, 3].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[34, 3].Text);
                                        fp_Measuring_2_Sheet1.Cells[2, 4].Value = "--";
                                        #endregion
                                        #region 有功功率
                                        // For P, Q and S this mode shows no average in the
                                        // summary, only the totals read from detail rows 13, 17
                                        // and 21. The phase columns 0–2 of summary rows 3–5 are
                                        // not rewritten.
                                        fp_Measuring_2_Sheet1.Cells[3, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[3, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[13, 3].Text);
                                        #endregion
                                        #region 无功功率                     
                                        fp_Measuring_2_Sheet1.Cells[4, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[4, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[17, 3].Text);
                                        #endregion
                                        #region  视在功率
                                        fp_Measuring_2_Sheet1.Cells[5, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[5, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[21, 3].Text);
                                        #endregion
                                        #region 功率因数
                                        // Per-phase power factors are still copied from detail
                                        // rows 22–24 in three-wire mode, because this branch
                                        // refreshes them.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[6, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[i + 22, 3].Text);
                                        }
                                        fp_Measuring_2_Sheet1.Cells[6, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[6, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[25, 3].Text);
                                        #endregion
                                        // The frequency row is filled exactly as in four-wire
                                        // mode.
                                        fp_Measuring_2_Sheet1.Cells[7, 0].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 1].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 2].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[26, 3].Text);
                                        #region 角度
                                        // Angles are copied from JB_PQSPF with the same row and
                                        // column mapping as in four-wire mode.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[8, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[0, i].ToString("F3");
                                            fp_Measuring_2_Sheet1.Cells[9, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[1, i].ToString("F3");
                                            fp_Measuring_2_Sheet1.Cells[10, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[2, i].ToString("F3");
                                            fp_Measuring_2_Sheet1.Cells[11, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[3, i].ToString("F3");
                                        }
                                        fp_Measuring_2_Sheet1.Cells[8, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[9, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[10, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[11, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[8, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[0, 3].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[9, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[1, 3].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[10, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[2, 3].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[11, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[3, 3].ToString("F3");
                                        #endregion

                                        break;//三相三线

                                    }
                                // Single-phase mode keeps one row per quantity. Voltage goes on
                                // row 0, current on 6, P on 13, Q on 17, S on 21 and PF on 25,
                                // then frequency and energy on 26–31. Rows in between are written
                                // in no column here.
                                case 2://单相两线
                                    {
                                        #region 单相两线(1p2w)
                                        // Row 0 and row 6 keep the first-phase address pairs. P,
                                        // Q, S and PF use the addresses of the total rows.
                                        fpMeasuring_Sheet1.Cells[0, 0].Value = "0x06-0x07";
                                        fpMeasuring_Sheet1.Cells[6, 0].Value = "0x12-0x13";
                                        fpMeasuring_Sheet1.Cells[13, 0].Value = "0x20-0x21";
                                        fpMeasuring_Sheet1.Cells[17, 0].Value = "0x28-0x29";
                                        fpMeasuring_Sheet1.Cells[21, 0].Value = "0x30-0x31";
                                        fpMeasuring_Sheet1.Cells[25, 0].Value = "0x38-0x39";
                                        fpMeasuring_Sheet1.Cells[26, 0].Value = "0x3A-0x3B";
                                        fpMeasuring_Sheet1.Cells[27, 0].Value = "0x3C-0x3D";
                                        fpMeasuring_Sheet1.Cells[28, 0].Value = "0x3E-0x3F";
                                        fpMeasuring_Sheet1.Cells[29, 0].Value = "0x40-0x41";
                                        fpMeasuring_Sheet1.Cells[30, 0].Value = "0x42-0x43";
                                        fpMeasuring_Sheet1.Cells[31, 0].Value = "0x44-0x45";
                                        // Rows 32–37 are blanked in columns 0–2 only. Column 3 of
                                        // those rows is not written in this mode.
                                        fpMeasuring_Sheet1.Cells[32, 0].Value = "";
                                        fpMeasuring_Sheet1.Cells[33, 0].Value = "";
                                        fpMeasuring_Sheet1.Cells[34, 0].Value = "";
                                        fpMeasuring_Sheet1.Cells[35, 0].Value = "";
                                        fpMeasuring_Sheet1.Cells[36, 0].Value = "";
                                        fpMeasuring_Sheet1.Cells[37, 0].Value = "";

                                        fpMeasuring_Sheet1.Cells[0, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[6, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[13, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[17, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[21, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[25, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[26, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[27, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[28, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[29, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[30, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[31, 1].Value = "float";
                                        fpMeasuring_Sheet1.Cells[32, 1].Value = "";
                                        fpMeasuring_Sheet1.Cells[33, 1].Value = "";
                                        fpMeasuring_Sheet1.Cells[34, 1].Value = "";
                                        fpMeasuring_Sheet1.Cells[35, 1].Value = "";
                                        fpMeasuring_Sheet1.Cells[36, 1].Value = "";
                                        fpMeasuring_Sheet1.Cells[37, 1].Value = "";

                                        // Names drop their phase suffix ("U", "I") because there
                                        // is only one circuit. They still sit on the rows used for
                                        // phase 1 or for the totals.
                                        fpMeasuring_Sheet1.Cells[0, 2].Value = "U";
                                        fpMeasuring_Sheet1.Cells[6, 2].Value = "I";
                                        fpMeasuring_Sheet1.Cells[13, 2].Value = "P";
                                        fpMeasuring_Sheet1.Cells[17, 2].Value = "Q";
                                        fpMeasuring_Sheet1.Cells[21, 2].Value = "S";
                                        fpMeasuring_Sheet1.Cells[25, 2].Value = "PF";
                                        fpMeasuring_Sheet1.Cells[26, 2].Value = "F";
                                        fpMeasuring_Sheet1.Cells[27, 2].Value = "kWh Import";
                                        fpMeasuring_Sheet1.Cells[28, 2].Value = "kWh Export";
                                        fpMeasuring_Sheet1.Cells[29, 2].Value = "kvarh Import";
                                        fpMeasuring_Sheet1.Cells[30, 2].Value = "kvarh Export";
                                        fpMeasuring_Sheet1.Cells[31, 2].Value = "kVAh";
                                        fpMeasuring_Sheet1.Cells[32, 2].Value = "";
                                        fpMeasuring_Sheet1.Cells[33, 2].Value = "";
                                        fpMeasuring_Sheet1.Cells[34, 2].Value = "";
                                        fpMeasuring_Sheet1.Cells[35, 2].Value = "";
                                        fpMeasuring_Sheet1.Cells[36, 2].Value = "";
                                        fpMeasuring_Sheet1.Cells[37, 2].Value = "";

                                        // Voltage comes from U1[0,0] and current from I1[0], the
                                        // first-phase slots. P, Q, S and PF come from index 3, the
                                        // total slot.
                                        fpMeasuring_Sheet1.Cells[0, 3].Value = DataFormat(GlobalClass.clsJalvinor.U1[0, 0], "V");
                                        fpMeasuring_Sheet1.Cells[6, 3].Value = DataFormat(GlobalClass.clsJalvinor.I1[0], "A");
                                        // As in three-wire mode, this loop runs once with i = 3
                                        // and writes rows 13 and 17.
                                        for (int i = 3; i < 4; i++)
                                        {
                                            fpMeasuring_Sheet1.Cells[10 + i, 3].Value = DataFormat(GlobalClass.clsJalvinor.P1[i], "kW");
                                            fpMeasuring_Sheet1.Cells[14 + i, 3].Value = DataFormat(GlobalClass.clsJalvinor.Q1[i], "kvar");
                                        }
                                        fpMeasuring_Sheet1.Cells[21, 3].Value = DataFormat(GlobalClass.clsJalvinor.S1[3], "kVA");
                                        // Only PF1[3] is shown. The per-phase power factor rows
                                        // 22–24 are not written in this mode.
                                        fpMeasuring_Sheet1.Cells[25, 3].Value = DataFormat(GlobalClass.clsJalvinor.PF1[3], "");
                                        fpMeasuring_Sheet1.Cells[26, 3].Value = DataFormat(GlobalClass.clsJalvinor.F1, "Hz");
                                        // Energy counters are filled exactly as in the other two
                                        // modes, since Epq1 has the same layout in all of them.
                                        fpMeasuring_Sheet1.Cells[27, 3].Value = GlobalClass.clsJalvinor.Epq1[0, 0] + "kWh";
                                        fpMeasuring_Sheet1.Cells[28, 3].Value = GlobalClass.clsJalvinor.Epq1[0, 1] + "kWh";
                                        fpMeasuring_Sheet1.Cells[29, 3].Value = GlobalClass.clsJalvinor.Epq1[1, 0] + "kvarh";
                                        fpMeasuring_Sheet1.Cells[30, 3].Value = GlobalClass.clsJalvinor.Epq1[1, 1] + "kvarh";
                                        fpMeasuring_Sheet1.Cells[31, 3].Value = GlobalClass.clsJalvinor.Es + "kVAh";

                                        // Voltage and current percentages use the phase formulas
                                        // from four-wire rows 0 and 6, each with its own zero
                                        // guard.
                                        fpMeasuring_Sheet1.Cells[0, 4].Value = GlobalClass.clsJalvinor.U_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.U1[0, 0] * 100 / GlobalClass.clsJalvinor.U_One), 1), "%");
                                        fpMeasuring_Sheet1.Cells[6, 4].Value = GlobalClass.clsJalvinor.I_One == 0 ? "----" : DataFormat(Math.Round((double)(GlobalClass.clsJalvinor.I1[0] * 100 / GlobalClass.clsJalvinor.I_One), 1), "%");

                                        // The single-phase base is computed as U_One·I_One/1000,
                                        // the same formula as in the other modes.
                                        fPWPowerDan = GlobalClass.clsJalvinor.U_One * GlobalClass.clsJalvinor.I_One / 1000f;
                                        // The totals here are still divided by three times the
                                        // single-phase nominal. Example: 220 V, 5 A, P = 1.1 kW
                                        // gives 1.1·100/3.3 ≈ 33.3%.
                                        fPWPower = fPWPowerDan * 3;
                                        fpMeasuring_Sheet1.Cells[13, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.P1[3] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.P1[3] * 100) / fPWPower), 1), "%");
                                        // Reactive and apparent totals use the same tripled base.
                                        // With U_One = 220 and I_One = 5, a Q of 0.55 kvar gives
                                        // 0.55·100/3.3 ≈ 16.7%.
                                        fpMeasuring_Sheet1.Cells[17, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.Q1[3] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.Q1[3] * 100) / fPWPower), 1), "%");
                                        fpMeasuring_Sheet1.Cells[21, 4].Value = GlobalClass.clsJalvinor.I_One == 0 || GlobalClass.clsJalvinor.U_One == 0 ? "----" :
                                                                                GlobalClass.clsJalvinor.S1[3] == 0 ? "0.0%" :
                                                                                DataFormat(Math.Round((double)((float)(GlobalClass.clsJalvinor.S1[3] * 100) / fPWPower), 1), "%");
                                        #endregion
                                        #region 电压
                                        // A loop bound of 1 runs once, copying only column 0 of
                                        // summary row 1 from detail row 0.
                                        for (int i = 0; i < 1; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[1, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[i, 3].Text);
                                        }
                                        // The average cell is read from detail row 32, whose
                                        // column 3 this mode does not write, so it carries
                                        // whatever that cell last held.
                                        fp_Measuring_2_Sheet1.Cells[1, 3].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[32, 3].Text);
                                        fp_Measuring_2_Sheet1.Cells[1, 4].Value = "--";
                                        #endregion
                                        #region 电流
                                        // Current copies only column 0, from detail row 6. The
                                        // average is read from detail row 34, whose column 3 this
                                        // mode also does not write.
                                        for (int i = 0; i < 1; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[2, i].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[i + 6, 3].Text);
                                        }
                                        fp_Measuring_2_Sheet1.Cells[2, 3].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[34, 3].Text);
                                        fp_Measuring_2_Sheet1.Cells[2, 4].Value = "--";
                                        #endregion
                                        #region 有功功率
                                        // Summary rows 3–6 get only their total column in
                                        // single-phase mode. Each is read from the detail total
                                        // row filled above.
                                        fp_Measuring_2_Sheet1.Cells[3, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[13, 3].Text);
                                        #endregion
                                        #region 无功功率  
                                        fp_Measuring_2_Sheet1.Cells[4, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[17, 3].Text);
                                        #endregion
                                        #region 视在功率
                                        fp_Measuring_2_Sheet1.Cells[5, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[21, 3].Text);
                                        #endregion
                                        #region 功率因数
                                        fp_Measuring_2_Sheet1.Cells[6, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[25, 3].Text);
                                        #endregion
                                        // The frequency row is filled as in the other modes.
                                        fp_Measuring_2_Sheet1.Cells[7, 0].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 1].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 2].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[7, 4].Value = RemoveLetter(fpMeasuring_Sheet1.Cells[26, 3].Text);
                                        #region 角度
                                        // Angles are copied for all three phase columns even in
                                        // single-phase mode, so columns 1 and 2 show whatever
                                        // JB_PQSPF holds at those indices.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            fp_Measuring_2_Sheet1.Cells[8, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[0, i].ToString("F3");
                                            fp_Measuring_2_Sheet1.Cells[9, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[1, i].ToString("F3");
                                            fp_Measuring_2_Sheet1.Cells[10, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[2, i].ToString("F3");
                                            fp_Measuring_2_Sheet1.Cells[11, i].Value = GlobalClass.clsJalvinor.JB_PQSPF[3, i].ToString("F3");
                                        }
                                        fp_Measuring_2_Sheet1.Cells[8, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[9, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[10, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[11, 3].Value = "--";
                                        fp_Measuring_2_Sheet1.Cells[8, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[0, 3].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[9, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[1, 3].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[10, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[2, 3].ToString("F3");
                                        fp_Measuring_2_Sheet1.Cells[11, 4].Value = GlobalClass.clsJalvinor.JB_PQSPF[3, 3].ToString("F3");
                                        #endregion

                                        break;//单相两线
                                    }
                            }
                            #endregion
                            break;//实时数据
                        }
                    // The extremum grid uses rows 0–5 for voltage extremes, 6–9 for currents,
                    // 10–12 for the P, Q and S totals, 13 for the PF total and 14 for frequency.
                    // Each of the eight value columns is one combination of the two outer loop
                    // indices.
                    case "tp_ExtremumLog"://极值日志
                        {//MaxMin:0极大值，1极小值
                            //wInterval:0A相，1B相，2C相，3总 U顺序AB,BC,CA
                            for (int j = 0; j < 4; j++)
                            {
                                // Each value goes to column j·2 + k, so each j takes two adjacent
                                // columns, one for each k. Example: j = 2, k = 1 writes column 5.
                                for (int k = 0; k < 2; k++)
                                {
                                    for (int m = 0; m < 2; m++)
                                    {
                                        for (int i = 0; i < 3; i++)
                                        {
                                            // Voltage extremes fill two blocks of three rows at
                                            // row m·3 + i. With m = 0 they land on rows 0–2 and
                                            // with m = 1 on rows 3–5. Example: m = 1, i = 2 goes
                                            // to row 5. They are shown with one decimal.
                                            fpExtremum_Sheet1.Cells[m * 3 + i, j * 2 + k].Value = GlobalClass.clsJalvinor.U_MaxMin[j, k, m, i].ToString("F1");
                                        }
                                    }
                                    // Four current values per column, including the fourth slot,
                                    // fill rows 6–9.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        // Current extremes are shown with three decimals, where
                                        // voltages above use one.
                                        fpExtremum_Sheet1.Cells[6 + i, j * 2 + k].Value = GlobalClass.clsJalvinor.I_MaxMin[j, k, i].ToString("F3");
                                    }
                                    // Only index 3 of the last dimension of PQS_MaxMin is
                                    // displayed, giving one row each for P, Q and S. The other
                                    // indices of that dimension do not appear on this page.
                                    fpExtremum_Sheet1.Cells[10, j * 2 + k].Value = GlobalClass.clsJalvinor.PQS_MaxMin[j, k, 0, 3].ToString("F3");
                                    fpExtremum_Sheet1.Cells[11, j * 2 + k].Value = GlobalClass.clsJalvinor.PQS_MaxMin[j, k, 1, 3].ToString("F3");
                                    fpExtremum_Sheet1.Cells[12, j * 2 + k].Value = GlobalClass.clsJalvinor.PQS_MaxMin[j, k, 2, 3].ToString("F3");
                                    // Power factor also shows only slot 3 of its last index, on
                                    // row 13.
                                    fpExtremum_Sheet1.Cells[13, j * 2 + k].Value = GlobalClass.clsJalvinor.PF_MaxMin[j, k, 3].ToString("F3");
                                    // Frequency extremes need no further index and are shown with
                                    // two decimals.
                                    fpExtremum_Sheet1.Cells[14, j * 2 + k].Value = GlobalClass.clsJalvinor.F_MaxMin[j, k].ToString("F2");
                                }
                            }
                            break;//极值日志
                        }
                    // The demand page copies a 6×6 block on every tick, whatever has changed.
                    case "tp_Demand"://需量
                        {
                            // The outer index j becomes the sheet column and the inner index k the
                            // row. The sheet is therefore the transpose of Demand_Value.
                            for (int j = 0; j < 6; j++)
                            {
                                for (int k = 0; k < 6; k++)
                                {
                                    // Example: Demand_Value[2,4] lands in row 4, column 2. The
                                    // loop needs both the array and the sheet to be at least 6×6;
                                    // anything smaller throws and ends the tick.
                                    fpDemand_Sheet1.Cells[k, j].Value = GlobalClass.clsJalvinor.Demand_Value[j, k].ToString("F3");
                                }
                            }

                            break;//需量
                        }
                    // Energy pages are nested. Only the sub-page selected in tc_EE is refreshed,
                    // and for meter energy only the sub-page selected in tc_ME.
                    case "tp_EE"://电度量
                        {
                            // A sub-page name with no matching case leaves every energy sheet as
                            // it was. A null selection throws and is logged.
                            switch (tc_EE.SelectedTab.Name)
                            {
                                // The four-quadrant page writes four values in a single column.
                                case "tp_Quadrant"://四象限
                                    {
                                        // Eq_4Quadrant1[i] goes to row i, so the row order follows
                                        // the array order 0–3, each value with three decimals.
                                        for (int i = 0; i < 4; i++)
                                        {
                                            fpQuadrant_Sheet1.Cells[i, 0].Value = GlobalClass.clsJalvinor.Eq_4Quadrant1[i].ToString("F3");//四象限电度量
                                        }
                                        break;
                                    }
                                // Meter energy has its own inner tab control, so only its visible
                                // month or day sheet is updated.
                                case "tp_ME":
                                    {
                                        // Any sub-page of tc_ME other than the two named here gets
                                        // no update.
                                        switch (tc_ME.SelectedTab.Name)
                                        {
                                            case "tp_MEMonth":
                                                {
                                                    // The month sheet is 13 rows by 5 columns, taken
                                                    // from the first plane (index 0) of Epq_RateMonth.
                                                    // Row i and column j match its second and third
                                                    // indices.
                                                    for (int i = 0; i < 13; i++)
                                                    {
                                                        for (int j = 0; j < 5; j++)
                                                        {
                                                            fpMEMonth_Sheet1.Cells[i, j].Value = GlobalClass.clsJalvinor.Epq_RateMonth[0, i, j].ToString("F3");
                                                        }
                                                    }
                                                    break;
                                                }
                                            case "tp_MEDay":
                                                {
                                                    // The day sheet repeats row 0 of the same plane, so
                                                    // its five cells always equal the first row of the
                                                    // month sheet.
                                                    for (int i = 0; i < 5; i++)
                                                    {
                                                        fpMEDay_Sheet1.Cells[0, i].Value = GlobalClass.clsJalvinor.Epq_RateMonth[0, 0, i].ToString("F3");
                                                    }
                                                    break;
                                                }
                                        }
                                        break;
                                    }
                                case "tp_EPQ"://电能
                                    {
                                        // Both energy sheets map a [kind, direction] pair to row
                                        // kind·2 + direction, so [1,0] goes to row 2. fpEQP_2
                                        // shows FWEpq and fpEPQ shows Epq1, each with three
                                        // decimals.
                                        fpEQP_2_Sheet1.Cells[0, 0].Value = GlobalClass.clsJalvinor.FWEpq[0, 0].ToString("F3");
                                        fpEQP_2_Sheet1.Cells[1, 0].Value = GlobalClass.clsJalvinor.FWEpq[0, 1].ToString("F3");
                                        fpEQP_2_Sheet1.Cells[2, 0].Value = GlobalClass.clsJalvinor.FWEpq[1, 0].ToString("F3");
                                        fpEQP_2_Sheet1.Cells[3, 0].Value = GlobalClass.clsJalvinor.FWEpq[1, 1].ToString("F3");
                                        // These Epq1 values are the same ones the measuring page
                                        // shows on rows 27–30. Here they are formatted to three
                                        // decimals instead of joined to a unit.
                                        fpEPQ_Sheet1.Cells[0, 0].Value = GlobalClass.clsJalvinor.Epq1[0, 0].ToString("F3");
                                        fpEPQ_Sheet1.Cells[1, 0].Value = GlobalClass.clsJalvinor.Epq1[0, 1].ToString("F3");
                                        fpEPQ_Sheet1.Cells[2, 0].Value = GlobalClass.clsJalvinor.Epq1[1, 0].ToString("F3");
                                        fpEPQ_Sheet1.Cells[3, 0].Value = GlobalClass.clsJalvinor.Epq1[1, 1].ToString("F3");
                                        break;
                                    }
                                case "tp_PhaseEnergy"://三相电能
                                    {
                                        // Per-phase energy uses one column per phase i in 0–2.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            for (int j = 0; j < 2; j++)
                                            {
                                                // EpqABC[0, j, phase] fills rows 0–1 and EpqABC[1,
                                                // j, phase] fills rows 2–3. Example: EpqABC[1,0,2]
                                                // lands in row 2, column 2.
                                                fpPhaseEnergy_Sheet1.Cells[j, i].Value = GlobalClass.clsJalvinor.EpqABC[0, j, i].ToString("F3");
                                                fpPhaseEnergy_Sheet1.Cells[j + 2, i].Value = GlobalClass.clsJalvinor.EpqABC[1, j, i].ToString("F3");
                                            }
                                        }
                                        // Column 3 holds the overall Epq1 values in the same row
                                        // order, kind·2 + direction, so each row shows its three
                                        // phase values beside the meter total.
                                        fpPhaseEnergy_Sheet1.Cells[0, 3].Value = GlobalClass.clsJalvinor.Epq1[0, 0].ToString("F3");
                                        fpPhaseEnergy_Sheet1.Cells[1, 3].Value = GlobalClass.clsJalvinor.Epq1[0, 1].ToString("F3");
                                        fpPhaseEnergy_Sheet1.Cells[2, 3].Value = GlobalClass.clsJalvinor.Epq1[1, 0].ToString("F3");
                                        fpPhaseEnergy_Sheet1.Cells[3, 3].Value = GlobalClass.clsJalvinor.Epq1[1, 1].ToString("F3");
                                        // The apparent energy counter has no phase split and sits
                                        // alone in row 4, column 0.
                                        fpPhaseEnergy_Sheet1.Cells[4, 0].Value = GlobalClass.clsJalvinor.Es.ToString("F3");


                                        break;
                                    }

                            }
                            break;
                        }
                    // Power quality has three sub-pages, harmonic chart, vector diagram and
                    // harmonic data, chosen by tc_PowerQuality.
                    case "tp_PowerQuality"://电能质量
                        {
                            // As with the energy pages, a sub-page name with no case is simply not
                            // refreshed.
                            switch (tc_PowerQuality.SelectedTab.Name)
                            {
                                // The harmonic chart page rebuilds two ZedGraph charts: voltage
                                // orders on zedGraphControl1 and current orders on
                                // zedGraphControl2.
                                case "tp_HarmonicWave_Assay"://谐波分析
                                    {
                                        #region 谐波分析
                                        // Curves and graph objects are cleared first because
                                        // AddBar below appends. Without this, every tick would
                                        // stack another set of bars onto the chart. Titles, fonts
                                        // and scale settings are reapplied on every tick too.
                                        zedGraphControl1.GraphPane.CurveList.Clear();
                                        zedGraphControl1.GraphPane.GraphObjList.Clear();
                                        zedGraphControl1.GraphPane.Title.Text = "";
                                        zedGraphControl1.GraphPane.Legend.FontSpec.Size = 20;
                                        zedGraphControl1.GraphPane.XAxis.Title.Text = "Order";
                                        zedGraphControl1.GraphPane.XAxis.Title.FontSpec.Size = 20;
                                        zedGraphControl1.GraphPane.YAxis.Title.Text = "%";
                                        zedGraphControl1.GraphPane.YAxis.Title.FontSpec.Size = 20;
                                        zedGraphControl1.GraphPane.YAxis.Scale.FontSpec.Size = 20;
                                        zedGraphControl1.GraphPane.YAxis.MajorGrid.IsVisible = true;
                                        // A text X axis places bars in order and labels them from
                                        // Scale.TextLabels, not from numeric X values.
                                        zedGraphControl1.GraphPane.XAxis.Type = AxisType.Text;
                                        // Turning off automatic maximum and fixing the Y range at
                                        // 0–120 keeps the scale from jumping as values change
                                        // between ticks. A value above 120 is drawn beyond the top
                                        // of the plotted range.
                                        zedGraphControl1.GraphPane.YAxis.Scale.MaxAuto = false;
                                        zedGraphControl1.GraphPane.YAxis.Scale.Max = 120;
                                        zedGraphControl1.GraphPane.YAxis.Scale.Min = 0;
                                        zedGraphControl1.GraphPane.YAxis.Scale.MinorStep = 20;

                                        // The X labels come from the items checked in clb_Number,
                                        // one label per checked item, in CheckedIndices order.
                                        string[] sVoltageO = new string[clb_Number.CheckedIndices.Count];
                                        for (int i = 0; i < clb_Number.CheckedIndices.Count; i++)
                                        {
                                            // Ordinal suffixes are removed by successive Replace
                                            // calls, so "3rd" becomes "3", "2nd" becomes "2" and
                                            // "21st" becomes "21".
                                            sVoltageO[i] = clb_Number.Items[clb_Number.CheckedIndices[i]].ToString().Replace("st", "").Replace("nd", "").Replace("rd", "").Replace("th", "");
                                        }
                                        // SelectHarmonicWave returns the table the charts are
                                        // drawn from, built from dt_HarmonicWave. Each series is
                                        // picked by the text in its Class column.
                                        DataTable dt = SelectHarmonicWave(dt_HarmonicWave);
                                        // DataTable.Select takes a filter expression. Its rows
                                        // come back in the table's own order, which sets the bar
                                        // order.
                                        DataRow[] drVoltageO = dt.Select("Class = 'V1'");
                                        // A series is added only when it has rows, so a phase with
                                        // no data drops out of the chart and the legend.
                                        if (drVoltageO.Count() > 0)
                                        {
                                            double[] dLineAData = new double[drVoltageO.Count()];
                                            for (int i = 0; i < drVoltageO.Count(); i++)
                                            {
                                                dLineAData[i] = Convert.ToDouble(drVoltageO[i]["Values"].ToString());
                                            }
                                            // A null X array lets ZedGraph number the points in
                                            // order. On a text axis, the i-th bar of each series
                                            // therefore sits under the i-th entry of sVoltageO.
                                            // The colour comes from BaseData.GlobalClass.
                                            BarItem dLineAD = zedGraphControl1.GraphPane.AddBar("V1", null, dLineAData, BaseData.GlobalClass.color_Ua);
                                            // The bar fill is set again as a solid fill of the
                                            // same colour, and the border is made transparent.
                                            dLineAD.Bar.Fill = new Fill(BaseData.GlobalClass.color_Ua);
                                            dLineAD.Bar.Border.Color = Color.Transparent;//柱状不要边框
                                        }
                                        // V2 is built the same way in its own colour. Its bars sit
                                        // beside V1's at each position.
                                        DataRow[] drVoltageO1 = dt.Select("Class = 'V2'");
                                        if (drVoltageO1.Count() > 0)
                                        {
                                            double[] dLineAData = new double[drVoltageO1.Count()];
                                            for (int i = 0; i < drVoltageO1.Count(); i++)
                                            {
                                                dLineAData[i] = Convert.ToDouble(drVoltageO1[i]["Values"].ToString());
                                            }

                                            BarItem dLineAD = zedGraphControl1.GraphPane.AddBar("V2", null, dLineAData, BaseData.GlobalClass.color_Ub);
                                            dLineAD.Bar.Fill = new Fill(BaseData.GlobalClass.color_Ub);
                                            dLineAD.Bar.Border.Color = Color.Transparent;//柱状不要边框

                                        }

                                        // V3 completes the three voltage series. Any series
                                        // without rows is simply left out.
                                        DataRow[] drVoltageO2 = dt.Select("Class = 'V3'");
                                        if (drVoltageO2.Count() > 0)
                                        {
                                            double[] dLineAData = new double[drVoltageO2.Count()];
                                            for (int i = 0; i < drVoltageO2.Count(); i++)
                                            {
                                                dLineAData[i] = Convert.ToDouble(drVoltageO2[i]["Values"].ToString());
                                            }

                                            BarItem dLineAD = zedGraphControl1.GraphPane.AddBar("V3", null, dLineAData, BaseData.GlobalClass.color_Uc);
                                            dLineAD.Bar.Fill = new Fill(BaseData.GlobalClass.color_Uc);
                                            dLineAD.Bar.Border.Color = Color.Transparent;//柱状不要边框

                                        }
                                        // X-XAxis是否与label重叠
                                        zedGraphControl1.GraphPane.XAxis.Scale.TextLabels = sVoltageO;
                                        // Font size is set after the labels are assigned,
                                        // alongside the other 20-point text on this chart.
                                        zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Size = 20;
                                        // AxisChange makes ZedGraph recalculate the scales after
                                        // the curves and labels have changed. The axis type is set
                                        // again afterwards, and Refresh repaints the control.
                                        zedGraphControl1.AxisChange();
                                        zedGraphControl1.GraphPane.XAxis.Type = AxisType.Text;
                                        zedGraphControl1.Refresh();


                                        // The second chart repeats the same set-up for the current
                                        // series. It uses the same dt and the same label array, so
                                        // both charts show the same order labels.
                                        zedGraphControl2.GraphPane.CurveList.Clear();
                                        zedGraphControl2.GraphPane.GraphObjList.Clear();
                                        zedGraphControl2.GraphPane.Title.Text = "";
                                        zedGraphControl2.GraphPane.Legend.FontSpec.Size = 20;
                                        zedGraphControl2.GraphPane.XAxis.Title.Text = "Order";
                                        zedGraphControl2.GraphPane.XAxis.Title.FontSpec.Size = 20;
                                        zedGraphControl2.GraphPane.YAxis.Title.Text = "%";
                                        zedGraphControl2.GraphPane.YAxis.Title.FontSpec.Size = 20;
                                        zedGraphControl2.GraphPane.YAxis.Scale.FontSpec.Size = 20;
                                        zedGraphControl2.GraphPane.YAxis.MajorGrid.IsVisible = true;
                                        zedGraphControl2.GraphPane.XAxis.Type = AxisType.Text;
                                        zedGraphControl2.GraphPane.YAxis.Scale.MaxAuto = false;
                                        zedGraphControl2.GraphPane.YAxis.Scale.Max = 120;
                                        zedGraphControl2.GraphPane.YAxis.Scale.Min = 0;
                                        zedGraphControl2.GraphPane.YAxis.Scale.MinorStep = 20;

                                        // The row arrays declared for the voltages are reused here
                                        // for classes I1–I3.
                                        drVoltageO = dt.Select("Class = 'I1'");
                                        if (drVoltageO.Count() > 0)
                                        {
                                            double[] dLineAData = new double[drVoltageO.Count()];
                                            for (int i = 0; i < drVoltageO.Count(); i++)
                                            {
                                                dLineAData[i] = Convert.ToDouble(drVoltageO[i]["Values"].ToString());
                                            }
                                            BarItem dLineAD = zedGraphControl2.GraphPane.AddBar("I1", null, dLineAData, BaseData.GlobalClass.color_Ia);
                                            dLineAD.Bar.Fill = new Fill(BaseData.GlobalClass.color_Ia);
                                            dLineAD.Bar.Border.Color = Color.Transparent;//柱状不要边框
                                        }
                                        // I2 follows the I1 pattern with its own colour from
                                        // BaseData.GlobalClass.
                                        drVoltageO1 = dt.Select("Class = 'I2'");
                                        if (drVoltageO1.Count() > 0)
                                        {
                                            double[] dLineAData = new double[drVoltageO1.Count()];
                                            for (int i = 0; i < drVoltageO1.Count(); i++)
                                            {
                                                dLineAData[i] = Convert.ToDouble(drVoltageO1[i]["Values"].ToString());
                                            }

                                            BarItem dLineAD = zedGraphControl2.GraphPane.AddBar("I2", null, dLineAData, BaseData.GlobalClass.color_Ib);
                                            dLineAD.Bar.Fill = new Fill(BaseData.GlobalClass.color_Ib);
                                            dLineAD.Bar.Border.Color = Color.Transparent;//柱状不要边框

                                        }
                                        // I3 completes the current series. As with voltages, a
                                        // class with no rows adds no bars.
                                        drVoltageO2 = dt.Select("Class = 'I3'");
                                        if (drVoltageO2.Count() > 0)
                                        {
                                            double[] dLineAData = new double[drVoltageO2.Count()];
                                            for (int i = 0; i < drVoltageO2.Count(); i++)
                                            {
                                                dLineAData[i] = Convert.ToDouble(drVoltageO2[i]["Values"].ToString());
                                            }

                                            BarItem dLineAD = zedGraphControl2.GraphPane.AddBar("I3", null, dLineAData, BaseData.GlobalClass.color_Ic);
                                            dLineAD.Bar.Fill = new Fill(BaseData.GlobalClass.color_Ic);
                                            dLineAD.Bar.Border.Color = Color.Transparent;//柱状不要边框

                                        }
                                        // X-XAxis是否与label重叠
                                        zedGraphControl2.GraphPane.XAxis.Scale.TextLabels = sVoltageO;
                                        zedGraphControl2.GraphPane.XAxis.Scale.FontSpec.Size = 20;
                                        // The current chart is recalculated and repainted in the
                                        // same order as the voltage chart.
                                        zedGraphControl2.AxisChange();
                                        zedGraphControl2.GraphPane.XAxis.Type = AxisType.Text;
                                        zedGraphControl2.Refresh();
                                        #endregion
                                        break;//谐波分析
                                    }
                                // The vector page feeds magnitudes and angles into vectors1 and
                                // writes six text labels beside it.
                                case "tp_Vectorgraph"://矢量图
                                    {
                                        // ConnectionMode selects how many vectors are set. A value
                                        // other than 0–2 leaves the control and its labels as they
                                        // were.
                                        switch (GlobalClass.clsJalvinor.ConnectionMode)
                                        {
                                            case 0://三相四线
                                                // The connection model is set before the magnitudes
                                                // and angles, and all of them are in place before
                                                // Refresh redraws the control.
                                                vectors1.ConnectionModel = Vectors.ConnModel.ConnModel_3P4W;
                                                // UMax and IMax take fPW_U and fPW_I as they stand;
                                                // this method does not change either field.
                                                vectors1.UMax = fPW_U;
                                                vectors1.Ua = GlobalClass.clsJalvinor.U1[0, 0];
                                                vectors1.Ub = GlobalClass.clsJalvinor.U1[0, 1];
                                                vectors1.Uc = GlobalClass.clsJalvinor.U1[0, 2];
                                                // Angles below zero are shifted by one full turn
                                                // into 0–360, so −120 becomes 240. A value of 0 or
                                                // more is left unchanged. Only one 360 is added, so
                                                // an input below −360, such as −400, stays negative
                                                // (−40).
                                                vectors1.UaPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[0, 0] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[0, 0] : (float)GlobalClass.clsJalvinor.Phase[0, 0] + 360;
                                                vectors1.UbPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[0, 1] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[0, 1] : (float)GlobalClass.clsJalvinor.Phase[0, 1] + 360;
                                                vectors1.UcPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[0, 2] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[0, 2] : (float)GlobalClass.clsJalvinor.Phase[0, 2] + 360;
                                                vectors1.IMax = fPW_I;
                                                vectors1.Ia = GlobalClass.clsJalvinor.I1[0];
                                                vectors1.Ib = GlobalClass.clsJalvinor.I1[1];
                                                vectors1.Ic = GlobalClass.clsJalvinor.I1[2];
                                                // Current angles come from the second row of Phase,
                                                // Phase[1, n], and wrap in the same way as the
                                                // voltage angles.
                                                vectors1.IaPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[1, 0] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[1, 0] : (float)GlobalClass.clsJalvinor.Phase[1, 0] + 360;
                                                vectors1.IbPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[1, 1] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[1, 1] : (float)GlobalClass.clsJalvinor.Phase[1, 1] + 360;
                                                vectors1.IcPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[1, 2] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[1, 2] : (float)GlobalClass.clsJalvinor.Phase[1, 2] + 360;
                                                // Refresh comes after every property is set, so the
                                                // control draws one consistent set of values.
                                                vectors1.Refresh();
                                                // Labels join the raw float values with no format
                                                // string, so they show the default ToString form.
                                                // The angle part is read back from vectors1 and
                                                // therefore shows the wrapped value.
                                                lbl_Vectorgraph_Ua.Text = "V1:" + GlobalClass.clsJalvinor.U1[0, 0] + "V, " + vectors1.UaPhaseAngle + "°";
                                                lbl_Vectorgraph_Ub.Text = "V2:" + GlobalClass.clsJalvinor.U1[0, 1] + "V, " + vectors1.UbPhaseAngle + "°";
                                                lbl_Vectorgraph_Uc.Text = "V3:" + GlobalClass.clsJalvinor.U1[0, 2] + "V, " + vectors1.UcPhaseAngle + "°";
                                                lbl_Vectorgraph_Ia.Text = "I1:" + GlobalClass.clsJalvinor.I1[0] + "A, " + vectors1.IaPhaseAngle + "°";
                                                lbl_Vectorgraph_Ib.Text = "I2:" + GlobalClass.clsJalvinor.I1[1] + "A, " + vectors1.IbPhaseAngle + "°";
                                                lbl_Vectorgraph_Ic.Text = "I3:" + GlobalClass.clsJalvinor.I1[2] + "A, " + vectors1.IcPhaseAngle + "°";
                                                break;
                                            case 1://三相三线
                                                // Three-wire mode uses two line voltages as the A
                                                // and C vectors and the currents I1 and I3. The B
                                                // slots are not set, and their labels are cleared.
                                                vectors1.ConnectionModel = Vectors.ConnModel.ConnModel_3P3W;
                                                vectors1.UMax = fPW_U;
                                                // Ua takes U1[1,0] and Uc takes U1[1,1], the
                                                // line-voltage slots, with angles from Phase[0,0]
                                                // and Phase[0,2].
                                                vectors1.Ua = GlobalClass.clsJalvinor.U1[1, 0];
                                                vectors1.Uc = GlobalClass.clsJalvinor.U1[1, 1];
                                                vectors1.UaPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[0, 0] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[0, 0] : (float)GlobalClass.clsJalvinor.Phase[0, 0] + 360;
                                                vectors1.UcPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[0, 2] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[0, 2] : (float)GlobalClass.clsJalvinor.Phase[0, 2] + 360;
                                                vectors1.IMax = fPW_I;
                                                vectors1.Ia = GlobalClass.clsJalvinor.I1[0];
                                                vectors1.Ic = GlobalClass.clsJalvinor.I1[2];
                                                vectors1.IaPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[1, 0] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[1, 0] : (float)GlobalClass.clsJalvinor.Phase[1, 0] + 360;
                                                vectors1.IcPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[1, 2] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[1, 2] : (float)GlobalClass.clsJalvinor.Phase[1, 2] + 360;
                                                vectors1.Refresh();
                                                // The captions U12 and U23 match the names the
                                                // measuring table uses for these two U1 slots.
                                                lbl_Vectorgraph_Ua.Text = "U12:" + GlobalClass.clsJalvinor.U1[1, 0] + "V, " + vectors1.UaPhaseAngle + "°";
                                                lbl_Vectorgraph_Ub.Text = "";
                                                lbl_Vectorgraph_Uc.Text = "U23:" + GlobalClass.clsJalvinor.U1[1, 1] + "V, " + vectors1.UcPhaseAngle + "°";
                                                lbl_Vectorgraph_Ia.Text = "I1:" + GlobalClass.clsJalvinor.I1[0] + "A, " + vectors1.IaPhaseAngle + "°";
                                                lbl_Vectorgraph_Ib.Text = "";
                                                lbl_Vectorgraph_Ic.Text = "I3:" + GlobalClass.clsJalvinor.I1[2] + "A, " + vectors1.IcPhaseAngle + "°";
                                                break;
                                            case 2://单相两线
                                                // Single-phase mode sets only the A voltage and A
                                                // current, from the first-phase slots.
                                                vectors1.ConnectionModel = Vectors.ConnModel.ConnModel_1P2W;
                                                vectors1.UMax = fPW_U;
                                                vectors1.Ua = GlobalClass.clsJalvinor.U1[0, 0];
                                                vectors1.UaPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[0, 0] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[0, 0] : (float)GlobalClass.clsJalvinor.Phase[0, 0] + 360;
                                                vectors1.IMax = fPW_I;
                                                vectors1.Ia = GlobalClass.clsJalvinor.I1[0];
                                                vectors1.IaPhaseAngle = (float)GlobalClass.clsJalvinor.Phase[1, 0] >= 0 ? (float)GlobalClass.clsJalvinor.Phase[1, 0] : (float)GlobalClass.clsJalvinor.Phase[1, 0] + 360;
                                                vectors1.Refresh();
                                                // All labels except the two A labels are cleared, so
                                                // text from an earlier three-phase mode does not
                                                // remain.
                                                lbl_Vectorgraph_Ua.Text = "V:" + GlobalClass.clsJalvinor.U1[0, 0] + "V, " + vectors1.UaPhaseAngle + "°";
                                                lbl_Vectorgraph_Ub.Text = "";
                                                lbl_Vectorgraph_Uc.Text = "";
                                                lbl_Vectorgraph_Ia.Text = "I:" + GlobalClass.clsJalvinor.I1[0] + "A, " + vectors1.IaPhaseAngle + "°";
                                                lbl_Vectorgraph_Ib.Text = "";
                                                lbl_Vectorgraph_Ic.Text = "";
                                                break;
                                        }
                                        break;
                                    }
                                // The harmonic data page fills two sheets: fpHWD with per-order
                                // values and fpHWD2 with assorted quality figures.
                                case "tp_HarmonicWave_Data"://谐波数据
                                    {
                                        // The grid is made visible on every tick this page is
                                        // refreshed.
                                        fpHWD.Visible = true;
                                        for (int k = 0; k < 2; k++)
                                        {
                                            for (int j = 0; j < 3; j++)
                                            {
                                                // HR[i, k, j] for orders i = 1–62 goes to row i,
                                                // column k·3 + j. Example: HR[5,1,2] lands in row 5,
                                                // column 5. HR index 0 is never shown, because row 0
                                                // holds THD instead.
                                                for (int i = 1; i < 63; i++)
                                                    fpHWD_Sheet1.Cells[i, k * 3 + j].Value = GlobalClass.clsJalvinor.HR[i, k, j].ToString("F2");
                                            }
                                        }
                                        for (int i = 0; i < 3; i++)
                                            fpHWD2_Sheet1.Cells[1, i + 1].Value = GlobalClass.clsJalvinor.TDD[i] * 0.01;
                                        for (int i = 0; i < 3; i++)
                                        {
                                            // THD fills row 0: its first index 0 goes to columns
                                            // 0–2 and index 1 to columns 3–5, matching the two HR
                                            // column groups.
                                            fpHWD_Sheet1.Cells[0, i].Value = GlobalClass.clsJalvinor.THD[0, i].ToString("F2");
                                            fpHWD_Sheet1.Cells[0, i + 3].Value = GlobalClass.clsJalvinor.THD[1, i].ToString("F2");
                                        }
                                        for (int i = 0; i < 3; i++)
                                        {
                                            // FRHR rows switch format with the first index: 0 is
                                            // shown with two decimals and 1 with three. Rows 2–3
                                            // use second index 0 and rows 4–5 second index 1.
                                            fpHWD2_Sheet1.Cells[2, 1 + i].Value = GlobalClass.clsJalvinor.FRHR[0, 0, i].ToString("F2");
                                            fpHWD2_Sheet1.Cells[3, 1 + i].Value = GlobalClass.clsJalvinor.FRHR[1, 0, i].ToString("F3");
                                            fpHWD2_Sheet1.Cells[4, 1 + i].Value = GlobalClass.clsJalvinor.FRHR[0, 1, i].ToString("F2");
                                            fpHWD2_Sheet1.Cells[5, 1 + i].Value = GlobalClass.clsJalvinor.FRHR[1, 1, i].ToString("F3");
                                        }
                                        for (int i = 0; i < 3; i++)
                                        {
                                            // Rows 6–10 take one value per phase into columns 1–3:
                                            // UKPR, IK, Percent_I and the two Deviation_U rows.
                                            fpHWD2_Sheet1.Cells[6, 1 + i].Value = GlobalClass.clsJalvinor.UKPR[i].ToString("F3");
                                            fpHWD2_Sheet1.Cells[7, 1 + i].Value = GlobalClass.clsJalvinor.IK[i].ToString("F3");
                                            // Percent_I and both Deviation_U rows use one decimal,
                                            // while UKPR and IK above use three.
                                            fpHWD2_Sheet1.Cells[8, 1 + i].Value = GlobalClass.clsJalvinor.Percent_I[i].ToString("F1");
                                            fpHWD2_Sheet1.Cells[9, 1 + i].Value = GlobalClass.clsJalvinor.Deviation_U[0, i].ToString("F1");
                                            fpHWD2_Sheet1.Cells[10, 1 + i].Value = GlobalClass.clsJalvinor.Deviation_U[1, i].ToString("F1");
                                        }
                                        // Slot 3 of PMZI is multiplied by 100 for rows 13–14,
                                        // while the per-phase slots in rows 16–17 are shown
                                        // unscaled.
                                        fpHWD2_Sheet1.Cells[13, 1].Value = (GlobalClass.clsJalvinor.PMZI[0, 3] * 100f).ToString("F1");
                                        fpHWD2_Sheet1.Cells[14, 1].Value = (GlobalClass.clsJalvinor.PMZI[1, 3] * 100f).ToString("F1");
                                        for (int i = 0; i < 3; i++)
                                        {
                                            // Per-phase PMZI use one decimal for first index 0 and
                                            // three decimals for first index 1.
                                            fpHWD2_Sheet1.Cells[16, 1 + i].Value = GlobalClass.clsJalvinor.PMZI[0, i].ToString("F1");
                                            fpHWD2_Sheet1.Cells[17, 1 + i].Value = GlobalClass.clsJalvinor.PMZI[1, i].ToString("F3");
                                        }
                                        // Rows 19–23 are single values in column 1. Percent_Load
                                        // contributes only its first slot.
                                        fpHWD2_Sheet1.Cells[19, 1].Value = GlobalClass.clsJalvinor.VCDC.ToString("F1");
                                        fpHWD2_Sheet1.Cells[20, 1].Value = GlobalClass.clsJalvinor.PGVPercent.ToString("F1");
                                        fpHWD2_Sheet1.Cells[21, 1].Value = GlobalClass.clsJalvinor.PGFPercent.ToString("F1");
                                        fpHWD2_Sheet1.Cells[22, 1].Value = GlobalClass.clsJalvinor.Deviation_F.ToString("F2");
                                        // Percent_Load[0] is the last single value on the sheet.
                                        // Rows 24–27 are not written by this page.
                                        fpHWD2_Sheet1.Cells[23, 1].Value = GlobalClass.clsJalvinor.Percent_Load[0].ToString("F1");
                                        for (int i = 0; i < 3; i++)
                                        {
                                            // VoltageQ fills rows 28–30: its second index selects
                                            // the row and its first index the phase column.
                                            fpHWD2_Sheet1.Cells[28, 1 + i].Value = GlobalClass.clsJalvinor.VoltageQ[i, 0].ToString("F1");
                                            fpHWD2_Sheet1.Cells[29, 1 + i].Value = GlobalClass.clsJalvinor.VoltageQ[i, 1].ToString("F1");
                                            fpHWD2_Sheet1.Cells[30, 1 + i].Value = GlobalClass.clsJalvinor.VoltageQ[i, 2].ToString("F1");
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                    // The I/O page shows the two main board inputs and outputs on both the
                    // combined fpIO1 grid and the separate DI and DO grids.
                    case "tp_IO"://开入开出
                        {
                            // DIStatus is read as a character string with one character per input:
                            // '1' means ON and any other character OFF. If it is null or shorter
                            // than two characters, every DI cell keeps its previous state.
                            if (GlobalClass.clsJalvinor.DIStatus != null && GlobalClass.clsJalvinor.DIStatus.Length >= 2)
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    // Only the character '1' counts as ON. '0', a space or any
                                    // other character all show OFF in red.
                                    if (GlobalClass.clsJalvinor.DIStatus[i] == '1')
                                    {
                                        // The chained assignment gives the same colour to the
                                        // fpIO1 and fp_DI cells. Only fp_DI gets the ON or OFF
                                        // text for inputs.
                                        fpIO1_Sheet1.Cells[i, 1].ForeColor = fp_DI_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                        fp_DI_Sheet1.Cells[i, 0].Value = "ON";
                                        // The pulse count from DI_PulseNumber is written in both
                                        // branches, so it updates whatever the input state.
                                        fp_DI_Sheet1.Cells[i, 1].Text = GlobalClass.clsJalvinor.DI_PulseNumber[i].ToString();
                                    }
                                    else
                                    {
                                        fpIO1_Sheet1.Cells[i, 1].ForeColor = fp_DI_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                        fp_DI_Sheet1.Cells[i, 0].Value = "OFF";
                                        fp_DI_Sheet1.Cells[i, 1].Text = GlobalClass.clsJalvinor.DI_PulseNumber[i].ToString();
                                    }
                                }
                            }
                            // DOStatus uses the same one-character-per-output convention with its
                            // own two-character guard.
                            if (GlobalClass.clsJalvinor.DOStatus != null && GlobalClass.clsJalvinor.DOStatus.Length >= 2)
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    if (GlobalClass.clsJalvinor.DOStatus[i] == '1')
                                    {
                                        fpIO1_Sheet1.Cells[i, 4].ForeColor = fp_DO_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                        // For outputs, both fpIO1 column 4 and fp_DO column 0
                                        // receive the same colour and the same ON or OFF text
                                        // through chained assignment.
                                        fpIO1_Sheet1.Cells[i, 4].Value = fp_DO_Sheet1.Cells[i, 0].Value = "ON";
                                    }
                                    else
                                    {
                                        fpIO1_Sheet1.Cells[i, 4].ForeColor = fp_DO_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                        fpIO1_Sheet1.Cells[i, 4].Value = fp_DO_Sheet1.Cells[i, 0].Value = "OFF";
                                    }
                                }
                            }

                            break;
                        }

                    // Live waveforms are drawn by DrawCompositeCurve. All drawing for this page is
                    // left to that method.
                    case "tp_RealTimeWave":
                        {
                            // Any exception thrown inside DrawCompositeCurve reaches the catch
                            // below and is only logged.
                            DrawCompositeCurve();
                            break;
                        }
                    case "tp_WaveLog":
                        {
                            // The wave log page hands its work to DrawWaveDate in the same way.
                            DrawWaveDate();
                            break;
                        }
                    // The meter record page writes twelve rows in column 0: ten status texts and
                    // two run times.
                    case "tp_MeterRecordLog"://表计日志
                        {
                            // Rows 0–2 use status characters 0–2, and rows 3 and 4 are run times
                            // in seconds. Rows 5–11 use characters 3–9 through index i − 2, so
                            // MeterSystemStatus needs at least ten characters.
                            for (int i = 0; i < 12; i++)
                            {
                                // RunTime[0] and RunTime[1] are shown with their default ToString
                                // form followed by "s".
                                if (i == 3)
                                    fpMeterRunInfo_Sheet1.Cells[3, 0].Value = GlobalClass.clsJalvinor.RunTime[0].ToString() + "s";
                                else if (i == 4)
                                    fpMeterRunInfo_Sheet1.Cells[4, 0].Value = GlobalClass.clsJalvinor.RunTime[1].ToString() + "s";
                                else
                                {
                                    // A status digit of 0 shows the Normal text read through
                                    // ini.ReadValue from section torterix700. Any other digit
                                    // shows the Err text. A character that is not a digit makes
                                    // int.Parse throw, which ends the tick. Example: "0" gives
                                    // Normal and "3" gives Err.
                                    if (i <= 2)
                                        fpMeterRunInfo_Sheet1.Cells[i, 0].Value = int.Parse(GlobalClass.clsJalvinor.MeterSystemStatus[i] + "") == 0 ? ini.ReadValue("torterix700", "Normal") : ini.ReadValue("torterix700", "Err");
                                    else
                                        fpMeterRunInfo_Sheet1.Cells[i, 0].Value = int.Parse(GlobalClass.clsJalvinor.MeterSystemStatus[i - 2] + "") == 0 ? ini.ReadValue("torterix700", "Normal") : ini.ReadValue("torterix700", "Err");
                                }
                            }

                            break;
                        }
                    // The module page handles four expansion slots in the same way, one block per
                    // slot, each with its own panel, label and tab control.
                    case "tp_module":
                        {
                            // ModuleInfo[n] holds a type code. 0 hides the slot's panel, 1–10
                            // select a specific page, and any other value falls through to the 485
                            // page. Each branch detaches the slot's other nine TabPages by setting
                            // Parent to null and attaches the one it needs, so the slot's tab
                            // control shows one page.
                            if (GlobalClass.clsJalvinor.ModuleInfo[0] == 0)
                            {
                                // For an empty slot only the panel is hidden. Its pages keep their
                                // current parent and contents, ready for when a module code
                                // appears again.
                                pal_Module1.Visible = false;
                            }
                            else
                            {
                                pal_Module1.Visible = true;
                                // The header is "FM" followed by the type code, "-Ver:" and the
                                // second entry of the slot's ModuleInfoVer row. Example: type 7
                                // gives "FM7-Ver:" followed by ModuleInfoVer[0,1].
                                lbl_Module1.Text = "FM" + GlobalClass.clsJalvinor.ModuleInfo[0] + "-Ver:" + GlobalClass.clsJalvinor.ModuleInfoVer[0, 1];
                                //<模块1>
                                #region
                                if (GlobalClass.clsJalvinor.ModuleInfo[0] == 1)
                                {
                                    //开关量输入模块 DI
                                    tp_M1_485.Parent = null;
                                    tp_M1_ETH.Parent = null;
                                    tp_M1_DP.Parent = null;
                                    tp_M1_GPRS.Parent = null;
                                    tp_M1_WIFI.Parent = null;
                                    tp_M1_DO.Parent = null;
                                    tp_M1_AO.Parent = null;
                                    tp_M1_AI.Parent = null;
                                    tp_M1_PT.Parent = null;
                                    // This runs on every tick. Setting Parent to the tab control
                                    // that already holds the page leaves it in place, so repeated
                                    // ticks do not reorder anything.
                                    tp_M1_DI.Parent = tc_Module1;
                                    // Type 1 sets the grid height to 64 and shows two inputs,
                                    // while type 2 below sets 104 and shows four.
                                    fpM1DI.Height = 64;
                                    // Module 1 inputs follow the two base inputs, at DIStatus
                                    // characters 2–5, so the guard asks for six characters. Pulse
                                    // counts come from DiPulse[0, channel].
                                    if (GlobalClass.clsJalvinor.DIStatus != null && GlobalClass.clsJalvinor.DIStatus.Length >= 6)
                                    {
                                        for (int i = 0; i < 2; i++)
                                        {
                                            if (GlobalClass.clsJalvinor.DIStatus[i + 2] == '1')
                                            {
                                                fpM1DI_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM1DI_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM1DI_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM1DI_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                            // The pulse cell is updated whatever the ON or OFF
                                            // state.
                                            fpM1DI_Sheet1.Cells[i, 1].Text = GlobalClass.clsJalvinor.DiPulse[0, i].ToString();
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 2)
                                {
                                    //开关量输入模块 DI
                                    tp_M1_485.Parent = null;
                                    tp_M1_ETH.Parent = null;
                                    tp_M1_DP.Parent = null;
                                    tp_M1_GPRS.Parent = null;
                                    tp_M1_WIFI.Parent = null;
                                    tp_M1_DO.Parent = null;
                                    tp_M1_AO.Parent = null;
                                    tp_M1_AI.Parent = null;
                                    tp_M1_PT.Parent = null;
                                    tp_M1_DI.Parent = tc_Module1;
                                    // Type 2 fills four rows instead of two, so the grid is made
                                    // taller to show them all.
                                    fpM1DI.Height = 104;
                                    if (GlobalClass.clsJalvinor.DIStatus != null && GlobalClass.clsJalvinor.DIStatus.Length >= 6)
                                    {
                                        // Four inputs use DIStatus characters 2–5, exactly the
                                        // span the length check covers.
                                        for (int i = 0; i < 4; i++)
                                        {
                                            if (GlobalClass.clsJalvinor.DIStatus[i + 2] == '1')
                                            {
                                                fpM1DI_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM1DI_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM1DI_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM1DI_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                            fpM1DI_Sheet1.Cells[i, 1].Text = GlobalClass.clsJalvinor.DiPulse[0, i].ToString();
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 3)
                                {
                                    //开关量输出模块 DO
                                    tp_M1_485.Parent = null;
                                    tp_M1_ETH.Parent = null;
                                    tp_M1_DP.Parent = null;
                                    tp_M1_GPRS.Parent = null;
                                    tp_M1_WIFI.Parent = null;
                                    tp_M1_DI.Parent = null;
                                    tp_M1_AO.Parent = null;
                                    tp_M1_AI.Parent = null;
                                    tp_M1_PT.Parent = null;
                                    // The DO page takes the output states. Inputs and outputs
                                    // share the same one-character-per-channel convention.
                                    tp_M1_DO.Parent = tc_Module1;
                                    // Module 1 outputs follow the two base outputs, at DOStatus
                                    // characters 2–3, so the guard asks for four.
                                    if (GlobalClass.clsJalvinor.DOStatus != null && GlobalClass.clsJalvinor.DOStatus.Length >= 4)
                                    {
                                        for (int i = 0; i < 2; i++)
                                        {
                                            if (GlobalClass.clsJalvinor.DOStatus[i + 2] == '1')
                                            {
                                                fpM1DO_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM1DO_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM1DO_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM1DO_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 4)
                                {
                                    //模拟量输入模块 AI
                                    tp_M1_485.Parent = null;
                                    tp_M1_ETH.Parent = null;
                                    tp_M1_DP.Parent = null;
                                    tp_M1_GPRS.Parent = null;
                                    tp_M1_WIFI.Parent = null;
                                    tp_M1_DI.Parent = null;
                                    tp_M1_AO.Parent = null;
                                    tp_M1_DO.Parent = null;
                                    tp_M1_PT.Parent = null;
                                    // The AI page uses slot 1 of the middle index of AoValue, and
                                    // the AO page below uses slot 0.
                                    tp_M1_AI.Parent = tc_Module1;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // Each value is divided by 1000, shown with three decimals
                                        // and followed by " mA". Example: 12000 gives "12.000 mA".
                                        fpM1AI_Sheet1.Cells[i, 0].Text = (GlobalClass.clsJalvinor.AoValue[0, 1, i] / 1000).ToString("F3") + " mA";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 5)
                                {
                                    //温度模块 PT100 
                                    tp_M1_485.Parent = null;
                                    tp_M1_ETH.Parent = null;
                                    tp_M1_DP.Parent = null;
                                    tp_M1_GPRS.Parent = null;
                                    tp_M1_WIFI.Parent = null;
                                    tp_M1_DI.Parent = null;
                                    tp_M1_AO.Parent = null;
                                    tp_M1_AI.Parent = null;
                                    tp_M1_DO.Parent = null;
                                    // The PT page shows two channels from Pt[0, channel].
                                    tp_M1_PT.Parent = tc_Module1;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // A raw value of exactly 32767 is shown as "----". Any
                                        // other value is multiplied by 0.1 and shown with its
                                        // default ToString form, so the number of decimals varies.
                                        // Example: 250 gives "25 ℃".
                                        if (GlobalClass.clsJalvinor.Pt[0, i] != 32767)
                                            fpM1PT_Sheet1.Cells[i, 0].Text = GlobalClass.clsJalvinor.Pt[0, i] * 0.1 + " ℃";
                                        else fpM1PT_Sheet1.Cells[i, 0].Text = "----";

                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 6)
                                {
                                    //模拟量输出模块 AO
                                    tp_M1_485.Parent = null;
                                    tp_M1_ETH.Parent = null;
                                    tp_M1_DP.Parent = null;
                                    tp_M1_GPRS.Parent = null;
                                    tp_M1_WIFI.Parent = null;
                                    tp_M1_DI.Parent = null;
                                    tp_M1_PT.Parent = null;
                                    tp_M1_AI.Parent = null;
                                    tp_M1_DO.Parent = null;
                                    tp_M1_AO.Parent = tc_Module1;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        fpM1AO_Sheet1.Cells[i, 0].Text = (GlobalClass.clsJalvinor.AoValue[0, 0, i] / 1000).ToString("F3") + " mA";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 7)
                                {
                                    //以太网模块 ETH
                                    tp_M1_485.Parent = null;
                                    tp_M1_AO.Parent = null;
                                    tp_M1_DP.Parent = null;
                                    tp_M1_GPRS.Parent = null;
                                    tp_M1_WIFI.Parent = null;
                                    tp_M1_DI.Parent = null;
                                    tp_M1_PT.Parent = null;
                                    tp_M1_AI.Parent = null;
                                    tp_M1_DO.Parent = null;
                                    // The ETH page fills four rows from the socket status
                                    // characters.
                                    tp_M1_ETH.Parent = tc_Module1;
                                    // Each of the four SocketStatus characters is parsed to an
                                    // integer and stored as a number, not as text. A character
                                    // that is not a digit throws and ends the tick.
                                    for (int i = 0; i < 4; i++)
                                        fpM1ETH_Sheet1.Cells[i, 0].Value = int.Parse(GlobalClass.clsJalvinor.SocketStatus[i] + "");
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 8)
                                {
                                    //DP模块
                                    tp_M1_485.Parent = null;
                                    tp_M1_ETH.Parent = null;
                                    tp_M1_AO.Parent = null;
                                    tp_M1_GPRS.Parent = null;
                                    tp_M1_WIFI.Parent = null;
                                    tp_M1_DI.Parent = null;
                                    tp_M1_PT.Parent = null;
                                    tp_M1_AI.Parent = null;
                                    tp_M1_DO.Parent = null;
                                    // The DP page reports its connection state on a single label.
                                    tp_M1_DP.Parent = tc_Module1;
                                    // Only the first character of DpStatus[0] is checked: "1"
                                    // shows the normal text and anything else the fault text.
                                    if (GlobalClass.clsJalvinor.DpStatus[0][0].ToString() == "1")
                                        lbl_M1DP.Text = "DP Module Connect Normal";
                                    else
                                        lbl_M1DP.Text = "DP Module Connect Fault";
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 9)
                                {
                                    //WIFI模块
                                    tp_M1_485.Parent = null;
                                    tp_M1_ETH.Parent = null;
                                    tp_M1_DP.Parent = null;
                                    tp_M1_GPRS.Parent = null;
                                    tp_M1_AO.Parent = null;
                                    tp_M1_DI.Parent = null;
                                    tp_M1_PT.Parent = null;
                                    tp_M1_AI.Parent = null;
                                    tp_M1_DO.Parent = null;
                                    tp_M1_WIFI.Parent = tc_Module1;
                                    // WifiStatus is compared with 49. Every other value shows the
                                    // disconnect text.
                                    if (GlobalClass.clsJalvinor.WifiStatus == 49)
                                        lbl_M1WIFI.Text = "WIFI Connect";
                                    else
                                        lbl_M1WIFI.Text = "WIFI Disconnect";
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 10)
                                {
                                    //GPRS模块
                                    tp_M1_485.Parent = null;
                                    tp_M1_ETH.Parent = null;
                                    tp_M1_DP.Parent = null;
                                    tp_M1_AO.Parent = null;
                                    tp_M1_WIFI.Parent = null;
                                    tp_M1_DI.Parent = null;
                                    tp_M1_PT.Parent = null;
                                    tp_M1_AI.Parent = null;
                                    tp_M1_DO.Parent = null;
                                    // The GPRS page fills three numeric cells: mode, a flag and a
                                    // signal bucket.
                                    tp_M1_GPRS.Parent = tc_Module1;
                                    // Substring(0, 3) and the index 4 below need GprsStatus to
                                    // have at least five characters. A shorter string throws and
                                    // ends the tick. The first three characters map "010" to 2,
                                    // "100" to 1 and anything else to 0.
                                    string sGprsStatus = GlobalClass.clsJalvinor.GprsStatus.Substring(0, 3);
                                    //GPRS模式状态  "010":GPRS模式;"100":短信模式
                                    int iGprsS1;
                                    if (sGprsStatus == "010") iGprsS1 = 2;
                                    else if (sGprsStatus == "100") iGprsS1 = 1;
                                    else iGprsS1 = 0;
                                    // The mode is stored as a number, not as text.
                                    fpM1GPRS_Sheet1.Cells[0, 0].Value = iGprsS1;
                                    // The fifth character, index 4, sets the second cell to 1 when
                                    // it is "1" and to 0 otherwise. The fourth character is not
                                    // read.
                                    if (GlobalClass.clsJalvinor.GprsStatus[4].ToString() == "1")
                                        fpM1GPRS_Sheet1.Cells[1, 0].Value = 1;
                                    else
                                        fpM1GPRS_Sheet1.Cells[1, 0].Value = 0;
                                    // Signal values are grouped: 2–30 gives 2 and 31 or more gives
                                    // 3, except 99, which gives 4. Examples: 15 gives 2, 31 gives
                                    // 3, 99 gives 4.
                                    if (2 <= GlobalClass.clsJalvinor.GprsSignal && GlobalClass.clsJalvinor.GprsSignal <= 30)
                                    {
                                        fpM1GPRS_Sheet1.Cells[2, 0].Value = 2;// "Wick";
                                    }
                                    else if (31 <= GlobalClass.clsJalvinor.GprsSignal && GlobalClass.clsJalvinor.GprsSignal != 99)
                                    {
                                        // The condition excludes 99 here, so that value reaches
                                        // the separate branch below. Every other value of 31 or
                                        // more lands here.
                                        fpM1GPRS_Sheet1.Cells[2, 0].Value = 3;// "Strong";
                                    }
                                    else if (GlobalClass.clsJalvinor.GprsSignal == 99)
                                    {
                                        // Only the exact value 99 gets code 4.
                                        fpM1GPRS_Sheet1.Cells[2, 0].Value = 4;// "None";
                                    }
                                    else
                                    {
                                        // Values below 2, such as 0, 1 or a negative number, are
                                        // written unchanged rather than mapped to a code.
                                        fpM1GPRS_Sheet1.Cells[2, 0].Value = GlobalClass.clsJalvinor.GprsSignal;
                                    }
                                }
                                else
                                {
                                    //485模块
                                    tp_M1_GPRS.Parent = null;
                                    tp_M1_ETH.Parent = null;
                                    tp_M1_DP.Parent = null;
                                    tp_M1_AO.Parent = null;
                                    tp_M1_WIFI.Parent = null;
                                    tp_M1_DI.Parent = null;
                                    tp_M1_PT.Parent = null;
                                    tp_M1_AI.Parent = null;
                                    tp_M1_DO.Parent = null;
                                    // Every code not handled above, 0 excepted, lands on the 485
                                    // page, which covers several serial and fieldbus types by
                                    // changing its caption.
                                    tp_M1_485.Parent = tc_Module1;
                                    // Codes 11–15 change only the page caption. The BACNet grid is
                                    // shown for 13 and 14 and hidden for the others.
                                    if (GlobalClass.clsJalvinor.ModuleInfo[0] == 11)
                                    {
                                        tp_M1_485.Text = "RS485";
                                        fp_M1_BACNet.Visible = false;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 12)
                                    {
                                        tp_M1_485.Text = "MBUS";
                                        fp_M1_BACNet.Visible = false;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 13)
                                    {
                                        tp_M1_485.Text = "BACNet-MSTP";
                                        // Only the two BACNet codes make fp_M1_BACNet visible.
                                        // Every other path through this chain hides it.
                                        fp_M1_BACNet.Visible = true;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 14)
                                    {
                                        tp_M1_485.Text = "BACNet/IP";
                                        fp_M1_BACNet.Visible = true;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[0] == 15)
                                    {
                                        tp_M1_485.Text = "RS232";
                                        fp_M1_BACNet.Visible = false;
                                    }
                                    else
                                    {
                                        // Any code outside 11–15 reaching this branch, such as 16
                                        // or a negative value, gets the caption "Unkown" and no
                                        // BACNet grid.
                                        tp_M1_485.Text = "Unkown";
                                        fp_M1_BACNet.Visible = false;
                                    }
                                }
                                #endregion
                            }
                            //<模块2>
                            #region
                            if (GlobalClass.clsJalvinor.ModuleInfo[1] == 0)
                            {
                                // Slot 2 mirrors slot 1: when it is empty only its panel is
                                // hidden.
                                pal_Module2.Visible = false;
                            }
                            else
                            {
                                pal_Module2.Visible = true;
                                // The slot 2 header uses ModuleInfoVer[1,1], the second entry of
                                // that slot's version row.
                                lbl_Module2.Text = "FM" + GlobalClass.clsJalvinor.ModuleInfo[1] + "-Ver:" + GlobalClass.clsJalvinor.ModuleInfoVer[1, 1];
                                if (GlobalClass.clsJalvinor.ModuleInfo[1] == 1)
                                {
                                    //开关量输入模块 DI
                                    tp_M2_485.Parent = null;
                                    tp_M2_ETH.Parent = null;
                                    tp_M2_DP.Parent = null;
                                    tp_M2_GPRS.Parent = null;
                                    tp_M2_WIFI.Parent = null;
                                    tp_M2_DO.Parent = null;
                                    tp_M2_AO.Parent = null;
                                    tp_M2_AI.Parent = null;
                                    tp_M2_PT.Parent = null;
                                    // Slot 2 attaches its pages to tc_Module2. Each slot has its
                                    // own set of ten TabPages.
                                    tp_M2_DI.Parent = tc_Module2;
                                    fpM2DI.Height = 64;
                                    // For slot 2, both DI types read four inputs from DIStatus
                                    // characters 6–9, with a guard of ten characters, and pulse
                                    // counts from DiPulse[1, channel]. Only the grid height
                                    // differs between type 1 and type 2.
                                    if (GlobalClass.clsJalvinor.DIStatus != null && GlobalClass.clsJalvinor.DIStatus.Length >= 10)
                                    {
                                        for (int i = 0; i < 4; i++)
                                        {
                                            if (GlobalClass.clsJalvinor.DIStatus[i + 6] == '1')
                                            {
                                                fpM2DI_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM2DI_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM2DI_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM2DI_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                            // Pulse counts are written as text on every pass,
                                            // whatever the input state.
                                            fpM2DI_Sheet1.Cells[i, 1].Text = GlobalClass.clsJalvinor.DiPulse[1, i].ToString();
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 2)
                                {
                                    //开关量输入模块 DI
                                    tp_M2_485.Parent = null;
                                    tp_M2_ETH.Parent = null;
                                    tp_M2_DP.Parent = null;
                                    tp_M2_GPRS.Parent = null;
                                    tp_M2_WIFI.Parent = null;
                                    tp_M2_DO.Parent = null;
                                    tp_M2_AO.Parent = null;
                                    tp_M2_AI.Parent = null;
                                    tp_M2_PT.Parent = null;
                                    tp_M2_DI.Parent = tc_Module2;
                                    // Type 2 on slot 2 reads the same four characters as type 1,
                                    // so only the height of 104 distinguishes the two.
                                    fpM2DI.Height = 104;
                                    if (GlobalClass.clsJalvinor.DIStatus != null && GlobalClass.clsJalvinor.DIStatus.Length >= 10)
                                    {
                                        for (int i = 0; i < 4; i++)
                                        {
                                            if (GlobalClass.clsJalvinor.DIStatus[i + 6] == '1')
                                            {
                                                fpM2DI_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM2DI_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM2DI_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM2DI_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                            fpM2DI_Sheet1.Cells[i, 1].Text = GlobalClass.clsJalvinor.DiPulse[1, i].ToString();
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 3)
                                {
                                    //开关量输出模块 DO
                                    tp_M2_485.Parent = null;
                                    tp_M2_ETH.Parent = null;
                                    tp_M2_DP.Parent = null;
                                    tp_M2_GPRS.Parent = null;
                                    tp_M2_WIFI.Parent = null;
                                    tp_M2_DI.Parent = null;
                                    tp_M2_AO.Parent = null;
                                    tp_M2_AI.Parent = null;
                                    tp_M2_PT.Parent = null;
                                    tp_M2_DO.Parent = tc_Module2;
                                    // Slot 2 outputs are DOStatus characters 4–5, so the guard
                                    // asks for six.
                                    if (GlobalClass.clsJalvinor.DOStatus != null && GlobalClass.clsJalvinor.DOStatus.Length >= 6)
                                    {
                                        for (int i = 0; i < 2; i++)
                                        {
                                            // Each slot's outputs take the next two characters
                                            // after the previous slot's: +2, +4, +6 and +8 for
                                            // slots 1–4.
                                            if (GlobalClass.clsJalvinor.DOStatus[i + 4] == '1')
                                            {
                                                fpM2DO_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM2DO_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM2DO_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM2DO_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 4)
                                {
                                    //模拟量输入模块 AI
                                    tp_M2_485.Parent = null;
                                    tp_M2_ETH.Parent = null;
                                    tp_M2_DP.Parent = null;
                                    tp_M2_GPRS.Parent = null;
                                    tp_M2_WIFI.Parent = null;
                                    tp_M2_DI.Parent = null;
                                    tp_M2_AO.Parent = null;
                                    tp_M2_DO.Parent = null;
                                    tp_M2_PT.Parent = null;
                                    tp_M2_AI.Parent = tc_Module2;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // Slot 2 reads AoValue[1, 1, channel] for AI and
                                        // AoValue[1, 0, channel] below for AO, with the same
                                        // division by 1000.
                                        fpM2AI_Sheet1.Cells[i, 0].Text = (GlobalClass.clsJalvinor.AoValue[1, 1, i] / 1000).ToString("F3") + " mA";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 5)
                                {
                                    //温度模块 PT100 
                                    tp_M2_485.Parent = null;
                                    tp_M2_ETH.Parent = null;
                                    tp_M2_DP.Parent = null;
                                    tp_M2_GPRS.Parent = null;
                                    tp_M2_WIFI.Parent = null;
                                    tp_M2_DI.Parent = null;
                                    tp_M2_AO.Parent = null;
                                    tp_M2_AI.Parent = null;
                                    tp_M2_DO.Parent = null;
                                    tp_M2_PT.Parent = tc_Module2;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // Slot 2 temperatures use Pt[1, channel], with the same
                                        // 32767 check and 0.1 scale.
                                        if (GlobalClass.clsJalvinor.Pt[1, i] != 32767)
                                            fpM2PT_Sheet1.Cells[i, 0].Text = GlobalClass.clsJalvinor.Pt[1, i] * 0.1 + " ℃";
                                        else fpM2PT_Sheet1.Cells[i, 0].Text = "----";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 6)
                                {
                                    //模拟量输出模块 AO
                                    tp_M2_485.Parent = null;
                                    tp_M2_ETH.Parent = null;
                                    tp_M2_DP.Parent = null;
                                    tp_M2_GPRS.Parent = null;
                                    tp_M2_WIFI.Parent = null;
                                    tp_M2_DI.Parent = null;
                                    tp_M2_PT.Parent = null;
                                    tp_M2_AI.Parent = null;
                                    tp_M2_DO.Parent = null;
                                    tp_M2_AO.Parent = tc_Module2;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        fpM2AO_Sheet1.Cells[i, 0].Text = (GlobalClass.clsJalvinor.AoValue[1, 0, i] / 1000).ToString("F3") + " mA";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 7)
                                {
                                    //以太网模块 ETH
                                    tp_M2_485.Parent = null;
                                    tp_M2_AO.Parent = null;
                                    tp_M2_DP.Parent = null;
                                    tp_M2_GPRS.Parent = null;
                                    tp_M2_WIFI.Parent = null;
                                    tp_M2_DI.Parent = null;
                                    tp_M2_PT.Parent = null;
                                    tp_M2_AI.Parent = null;
                                    tp_M2_DO.Parent = null;
                                    tp_M2_ETH.Parent = tc_Module2;
                                    // Every slot reads the same SocketStatus string, so two ETH
                                    // modules would show identical values.
                                    for (int i = 0; i < 4; i++)
                                        fpM2ETH_Sheet1.Cells[i, 0].Value = int.Parse(GlobalClass.clsJalvinor.SocketStatus[i] + "");
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 8)
                                {
                                    //DP模块
                                    tp_M2_485.Parent = null;
                                    tp_M2_ETH.Parent = null;
                                    tp_M2_AO.Parent = null;
                                    tp_M2_GPRS.Parent = null;
                                    tp_M2_WIFI.Parent = null;
                                    tp_M2_DI.Parent = null;
                                    tp_M2_PT.Parent = null;
                                    tp_M2_AI.Parent = null;
                                    tp_M2_DO.Parent = null;
                                    tp_M2_DP.Parent = tc_Module2;
                                    // Slot 2 reads the first character of DpStatus[1].
                                    if (GlobalClass.clsJalvinor.DpStatus[1][0].ToString() == "1")
                                        lbl_M2DP.Text = "DP Module Connect Normal";
                                    else
                                        lbl_M2DP.Text = "DP Module Connect Fault";
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 9)
                                {
                                    //WIFI模块
                                    tp_M2_485.Parent = null;
                                    tp_M2_ETH.Parent = null;
                                    tp_M2_DP.Parent = null;
                                    tp_M2_GPRS.Parent = null;
                                    tp_M2_AO.Parent = null;
                                    tp_M2_DI.Parent = null;
                                    tp_M2_PT.Parent = null;
                                    tp_M2_AI.Parent = null;
                                    tp_M2_DO.Parent = null;
                                    tp_M2_WIFI.Parent = tc_Module2;
                                    // WifiStatus is one value shared by all slots, compared with
                                    // the same 49.
                                    if (GlobalClass.clsJalvinor.WifiStatus == 49)
                                        lbl_M2WIFI.Text = "WIFI Connect";
                                    else
                                        lbl_M2WIFI.Text = "WIFI Disconnect";
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 10)
                                {
                                    //GPRS模块
                                    tp_M2_485.Parent = null;
                                    tp_M2_ETH.Parent = null;
                                    tp_M2_DP.Parent = null;
                                    tp_M2_AO.Parent = null;
                                    tp_M2_WIFI.Parent = null;
                                    tp_M2_DI.Parent = null;
                                    tp_M2_PT.Parent = null;
                                    tp_M2_AI.Parent = null;
                                    tp_M2_DO.Parent = null;
                                    tp_M2_GPRS.Parent = tc_Module2;

                                    // All slots read the same GprsStatus and GprsSignal fields, so
                                    // two GPRS modules would show identical figures. The same
                                    // five-character length is needed.
                                    string sGprsStatus = GlobalClass.clsJalvinor.GprsStatus.Substring(0, 3);
                                    //GPRS模式状态  "010":GPRS模式;"100":短信模式
                                    int iGprsS1;
                                    if (sGprsStatus == "010") iGprsS1 = 2;
                                    else if (sGprsStatus == "100") iGprsS1 = 1;
                                    else iGprsS1 = 0;
                                    fpM2GPRS_Sheet1.Cells[0, 0].Value = iGprsS1;
                                    if (GlobalClass.clsJalvinor.GprsStatus[4].ToString() == "1")
                                        fpM2GPRS_Sheet1.Cells[1, 0].Value = 1;
                                    else
                                        fpM2GPRS_Sheet1.Cells[1, 0].Value = 0;
                                    // The signal is grouped exactly as for slot 1: 2–30 gives 2,
                                    // 31 or more except 99 gives 3, 99 gives 4, and anything lower
                                    // is written as it is.
                                    if (2 <= GlobalClass.clsJalvinor.GprsSignal && GlobalClass.clsJalvinor.GprsSignal <= 30)
                                    {
                                        fpM2GPRS_Sheet1.Cells[2, 0].Value = 2;// "Wick";
                                    }
                                    else if (31 <= GlobalClass.clsJalvinor.GprsSignal && GlobalClass.clsJalvinor.GprsSignal != 99)
                                    {
                                        fpM2GPRS_Sheet1.Cells[2, 0].Value = 3;// "Strong";
                                    }
                                    else if (GlobalClass.clsJalvinor.GprsSignal == 99)
                                    {
                                        fpM2GPRS_Sheet1.Cells[2, 0].Value = 4;// "None";
                                    }
                                    else
                                    {
                                        fpM2GPRS_Sheet1.Cells[2, 0].Value = GlobalClass.clsJalvinor.GprsSignal;
                                    }
                                }
                                else
                                {
                                    //485模块
                                    tp_M2_GPRS.Parent = null;
                                    tp_M2_ETH.Parent = null;
                                    tp_M2_DP.Parent = null;
                                    tp_M2_AO.Parent = null;
                                    tp_M2_WIFI.Parent = null;
                                    tp_M2_DI.Parent = null;
                                    tp_M2_PT.Parent = null;
                                    tp_M2_AI.Parent = null;
                                    tp_M2_DO.Parent = null;
                                    // Slot 2's serial page gets its caption and BACNet visibility
                                    // from the same code table, 11–15, as slot 1.
                                    tp_M2_485.Parent = tc_Module2;
                                    if (GlobalClass.clsJalvinor.ModuleInfo[1] == 11)
                                    {
                                        tp_M2_485.Text = "RS485";
                                        fp_M2_BACNet.Visible = false;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 12)
                                    {
                                        tp_M2_485.Text = "MBUS";
                                        fp_M2_BACNet.Visible = false;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 13)
                                    {
                                        tp_M2_485.Text = "BACNet-MSTP";
                                        // For code 13 the page is captioned BACNet-MSTP and
                                        // fp_M2_BACNet is shown.
                                        fp_M2_BACNet.Visible = true;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 14)
                                    {
                                        tp_M2_485.Text = "BACNet/IP";
                                        fp_M2_BACNet.Visible = true;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[1] == 15)
                                    {
                                        tp_M2_485.Text = "RS232";
                                        fp_M2_BACNet.Visible = false;
                                    }
                                    else
                                    {
                                        tp_M2_485.Text = "Unkown";
                                        fp_M2_BACNet.Visible = false;
                                    }
                                }

                            }
                            #endregion

                            //<模块3>
                            #region
                            if (GlobalClass.clsJalvinor.ModuleInfo[2] == 0)
                            {
                                // Slot 3 is hidden when its code is 0, like the first two slots.
                                pal_Module3.Visible = false;
                            }
                            else
                            {
                                pal_Module3.Visible = true;
                                // The slot 3 header uses ModuleInfoVer[2,1].
                                lbl_Module3.Text = "FM" + GlobalClass.clsJalvinor.ModuleInfo[2] + "-Ver:" + GlobalClass.clsJalvinor.ModuleInfoVer[2, 1];
                                if (GlobalClass.clsJalvinor.ModuleInfo[2] == 1)
                                {
                                    //开关量输入模块 DI
                                    tp_M3_485.Parent = null;
                                    tp_M3_ETH.Parent = null;
                                    tp_M3_DP.Parent = null;
                                    tp_M3_GPRS.Parent = null;
                                    tp_M3_WIFI.Parent = null;
                                    tp_M3_DO.Parent = null;
                                    tp_M3_AO.Parent = null;
                                    tp_M3_AI.Parent = null;
                                    tp_M3_PT.Parent = null;
                                    tp_M3_DI.Parent = tc_Module3;
                                    fpM3DI.Height = 64;
                                    // Slot 3 inputs sit at DIStatus characters 10–13, so the guard
                                    // asks for fourteen. Pulses come from DiPulse[2, channel].
                                    if (GlobalClass.clsJalvinor.DIStatus != null && GlobalClass.clsJalvinor.DIStatus.Length >= 14)
                                    {
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // The character offset is 10 for slot 3, continuing
                                            // the run of four characters per slot from offset 2.
                                            if (GlobalClass.clsJalvinor.DIStatus[i + 10] == '1')
                                            {
                                                fpM3DI_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM3DI_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM3DI_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM3DI_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                            fpM3DI_Sheet1.Cells[i, 1].Text = GlobalClass.clsJalvinor.DiPulse[2, i].ToString();
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 2)
                                {
                                    //开关量输入模块 DI
                                    tp_M3_485.Parent = null;
                                    tp_M3_ETH.Parent = null;
                                    tp_M3_DP.Parent = null;
                                    tp_M3_GPRS.Parent = null;
                                    tp_M3_WIFI.Parent = null;
                                    tp_M3_DO.Parent = null;
                                    tp_M3_AO.Parent = null;
                                    tp_M3_AI.Parent = null;
                                    tp_M3_PT.Parent = null;
                                    tp_M3_DI.Parent = tc_Module3;
                                    // Type 2 on slot 3 reads the same four inputs, with the taller
                                    // grid.
                                    fpM3DI.Height = 104;
                                    if (GlobalClass.clsJalvinor.DIStatus != null && GlobalClass.clsJalvinor.DIStatus.Length >= 14)
                                    {
                                        for (int i = 0; i < 4; i++)
                                        {
                                            if (GlobalClass.clsJalvinor.DIStatus[i + 10] == '1')
                                            {
                                                fpM3DI_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM3DI_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM3DI_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM3DI_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                            fpM3DI_Sheet1.Cells[i, 1].Text = GlobalClass.clsJalvinor.DiPulse[2, i].ToString();
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 3)
                                {
                                    //开关量输出模块 DO
                                    tp_M3_485.Parent = null;
                                    tp_M3_ETH.Parent = null;
                                    tp_M3_DP.Parent = null;
                                    tp_M3_GPRS.Parent = null;
                                    tp_M3_WIFI.Parent = null;
                                    tp_M3_DI.Parent = null;
                                    tp_M3_AO.Parent = null;
                                    tp_M3_AI.Parent = null;
                                    tp_M3_PT.Parent = null;
                                    tp_M3_DO.Parent = tc_Module3;
                                    // Slot 3 outputs are DOStatus characters 6–7, with a guard of
                                    // eight.
                                    if (GlobalClass.clsJalvinor.DOStatus != null && GlobalClass.clsJalvinor.DOStatus.Length >= 8)
                                    {
                                        for (int i = 0; i < 2; i++)
                                        {
                                            // Characters other than '1' show OFF, as for the other
                                            // slots.
                                            if (GlobalClass.clsJalvinor.DOStatus[i + 6] == '1')
                                            {
                                                fpM3DO_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM3DO_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM3DO_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM3DO_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 4)
                                {
                                    //模拟量输入模块 AI
                                    tp_M3_485.Parent = null;
                                    tp_M3_ETH.Parent = null;
                                    tp_M3_DP.Parent = null;
                                    tp_M3_GPRS.Parent = null;
                                    tp_M3_WIFI.Parent = null;
                                    tp_M3_DI.Parent = null;
                                    tp_M3_AO.Parent = null;
                                    tp_M3_DO.Parent = null;
                                    tp_M3_PT.Parent = null;
                                    tp_M3_AI.Parent = tc_Module3;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // Slot 3 analog values come from the first index 2 of
                                        // AoValue.
                                        fpM3AI_Sheet1.Cells[i, 0].Text = (GlobalClass.clsJalvinor.AoValue[2, 1, i] / 1000).ToString("F3") + " mA";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 5)
                                {
                                    //温度模块 PT100 
                                    tp_M3_485.Parent = null;
                                    tp_M3_ETH.Parent = null;
                                    tp_M3_DP.Parent = null;
                                    tp_M3_GPRS.Parent = null;
                                    tp_M3_WIFI.Parent = null;
                                    tp_M3_DI.Parent = null;
                                    tp_M3_AO.Parent = null;
                                    tp_M3_AI.Parent = null;
                                    tp_M3_DO.Parent = null;
                                    tp_M3_PT.Parent = tc_Module3;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // Slot 3 temperatures use Pt[2, channel].
                                        if (GlobalClass.clsJalvinor.Pt[2, i] != 32767)
                                            fpM3PT_Sheet1.Cells[i, 0].Text = GlobalClass.clsJalvinor.Pt[2, i] * 0.1 + " ℃";
                                        else fpM3PT_Sheet1.Cells[i, 0].Text = "----";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 6)
                                {
                                    //模拟量输出模块 AO
                                    tp_M3_485.Parent = null;
                                    tp_M3_ETH.Parent = null;
                                    tp_M3_DP.Parent = null;
                                    tp_M3_GPRS.Parent = null;
                                    tp_M3_WIFI.Parent = null;
                                    tp_M3_DI.Parent = null;
                                    tp_M3_PT.Parent = null;
                                    tp_M3_AI.Parent = null;
                                    tp_M3_DO.Parent = null;
                                    tp_M3_AO.Parent = tc_Module3;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        fpM3AO_Sheet1.Cells[i, 0].Text = (GlobalClass.clsJalvinor.AoValue[2, 0, i] / 1000).ToString("F3") + " mA";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 7)
                                {
                                    //以太网模块 ETH
                                    tp_M3_485.Parent = null;
                                    tp_M3_AO.Parent = null;
                                    tp_M3_DP.Parent = null;
                                    tp_M3_GPRS.Parent = null;
                                    tp_M3_WIFI.Parent = null;
                                    tp_M3_DI.Parent = null;
                                    tp_M3_PT.Parent = null;
                                    tp_M3_AI.Parent = null;
                                    tp_M3_DO.Parent = null;
                                    tp_M3_ETH.Parent = tc_Module3;
                                    // Socket states come from the same shared SocketStatus string
                                    // as the other slots.
                                    for (int i = 0; i < 4; i++)
                                        fpM3ETH_Sheet1.Cells[i, 0].Value = int.Parse(GlobalClass.clsJalvinor.SocketStatus[i] + "");
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 8)
                                {
                                    //DP模块
                                    tp_M3_485.Parent = null;
                                    tp_M3_ETH.Parent = null;
                                    tp_M3_AO.Parent = null;
                                    tp_M3_GPRS.Parent = null;
                                    tp_M3_WIFI.Parent = null;
                                    tp_M3_DI.Parent = null;
                                    tp_M3_PT.Parent = null;
                                    tp_M3_AI.Parent = null;
                                    tp_M3_DO.Parent = null;
                                    tp_M3_DP.Parent = tc_Module3;
                                    // Slot 3 reads DpStatus[0], the same entry as slot 1, so both
                                    // show the same DP state.
                                    if (GlobalClass.clsJalvinor.DpStatus[0][0].ToString() == "1")
                                        lbl_M3DP.Text = "DP Module Connect Normal";
                                    else
                                        lbl_M3DP.Text = "DP Module Connect Fault";
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 9)
                                {
                                    //WIFI模块
                                    tp_M3_485.Parent = null;
                                    tp_M3_ETH.Parent = null;
                                    tp_M3_DP.Parent = null;
                                    tp_M3_GPRS.Parent = null;
                                    tp_M3_AO.Parent = null;
                                    tp_M3_DI.Parent = null;
                                    tp_M3_PT.Parent = null;
                                    tp_M3_AI.Parent = null;
                                    tp_M3_DO.Parent = null;
                                    tp_M3_WIFI.Parent = tc_Module3;
                                    // The shared WifiStatus is checked against 49 again.
                                    if (GlobalClass.clsJalvinor.WifiStatus == 49)
                                        lbl_M3WIFI.Text = "WIFI Connect";
                                    else
                                        lbl_M3WIFI.Text = "WIFI Disconnect";
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 10)
                                {
                                    //GPRS模块
                                    tp_M3_485.Parent = null;
                                    tp_M3_ETH.Parent = null;
                                    tp_M3_DP.Parent = null;
                                    tp_M3_AO.Parent = null;
                                    tp_M3_WIFI.Parent = null;
                                    tp_M3_DI.Parent = null;
                                    tp_M3_PT.Parent = null;
                                    tp_M3_AI.Parent = null;
                                    tp_M3_DO.Parent = null;
                                    tp_M3_GPRS.Parent = tc_Module3;
                                    // The GPRS parsing is repeated on the same shared GprsStatus,
                                    // with the same need for at least five characters.
                                    string sGprsStatus = GlobalClass.clsJalvinor.GprsStatus.Substring(0, 3);
                                    //GPRS模式状态  "010":GPRS模式;"100":短信模式
                                    int iGprsS1;
                                    if (sGprsStatus == "010") iGprsS1 = 2;
                                    else if (sGprsStatus == "100") iGprsS1 = 1;
                                    else iGprsS1 = 0;
                                    fpM3GPRS_Sheet1.Cells[0, 0].Value = iGprsS1;
                                    if (GlobalClass.clsJalvinor.GprsStatus[4].ToString() == "1")
                                        fpM3GPRS_Sheet1.Cells[1, 0].Value = 1;
                                    else
                                        fpM3GPRS_Sheet1.Cells[1, 0].Value = 0;
                                    // The signal grouping is the same as in slots 1 and 2, from
                                    // the same GprsSignal value.
                                    if (2 <= GlobalClass.clsJalvinor.GprsSignal && GlobalClass.clsJalvinor.GprsSignal <= 30)
                                    {
                                        fpM3GPRS_Sheet1.Cells[2, 0].Value = 2;// "Wick";
                                    }
                                    else if (31 <= GlobalClass.clsJalvinor.GprsSignal && GlobalClass.clsJalvinor.GprsSignal != 99)
                                    {
                                        fpM3GPRS_Sheet1.Cells[2, 0].Value = 3;// "Strong";
                                    }
                                    else if (GlobalClass.clsJalvinor.GprsSignal == 99)
                                    {
                                        fpM3GPRS_Sheet1.Cells[2, 0].Value = 4;// "None";
                                    }
                                    else
                                    {
                                        fpM3GPRS_Sheet1.Cells[2, 0].Value = GlobalClass.clsJalvinor.GprsSignal;
                                    }
                                }
                                else
                                {
                                    //485模块
                                    tp_M3_GPRS.Parent = null;
                                    tp_M3_ETH.Parent = null;
                                    tp_M3_DP.Parent = null;
                                    tp_M3_AO.Parent = null;
                                    tp_M3_WIFI.Parent = null;
                                    tp_M3_DI.Parent = null;
                                    tp_M3_PT.Parent = null;
                                    tp_M3_AI.Parent = null;
                                    tp_M3_DO.Parent = null;
                                    // Slot 3's serial page uses the same code-to-caption table as
                                    // the other slots.
                                    tp_M3_485.Parent = tc_Module3;
                                    if (GlobalClass.clsJalvinor.ModuleInfo[2] == 11)
                                    {
                                        tp_M3_485.Text = "RS485";
                                        fp_M3_BACNet.Visible = false;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 12)
                                    {
                                        tp_M3_485.Text = "MBUS";
                                        fp_M3_BACNet.Visible = false;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 13)
                                    {
                                        tp_M3_485.Text = "BACNet-MSTP";
                                        fp_M3_BACNet.Visible = true;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 14)
                                    {
                                        tp_M3_485.Text = "BACNet/IP";
                                        fp_M3_BACNet.Visible = true;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[2] == 15)
                                    {
                                        tp_M3_485.Text = "RS232";
                                        fp_M3_BACNet.Visible = false;
                                    }
                                    else
                                    {
                                        tp_M3_485.Text = "Unkown";
                                        fp_M3_BACNet.Visible = false;
                                    }
                                }
                            }
                            #endregion
                            //<模块4>
                            #region
                            if (GlobalClass.clsJalvinor.ModuleInfo[3] == 0)
                            {
                                // Slot 4 hides its panel for code 0, completing the four-slot
                                // pattern.
                                pal_Module4.Visible = false;
                            }
                            else
                            {
                                pal_Module4.Visible = true;
                                // The slot 4 header uses ModuleInfoVer[3,1].
                                lbl_Module4.Text = "FM" + GlobalClass.clsJalvinor.ModuleInfo[3] + "-Ver:" + GlobalClass.clsJalvinor.ModuleInfoVer[3, 1];
                                if (GlobalClass.clsJalvinor.ModuleInfo[3] == 1)
                                {
                                    //开关量输入模块 DI
                                    tp_M4_485.Parent = null;
                                    tp_M4_ETH.Parent = null;
                                    tp_M4_DP.Parent = null;
                                    tp_M4_GPRS.Parent = null;
                                    tp_M4_WIFI.Parent = null;
                                    tp_M4_DO.Parent = null;
                                    tp_M4_AO.Parent = null;
                                    tp_M4_AI.Parent = null;
                                    tp_M4_PT.Parent = null;
                                    tp_M4_DI.Parent = tc_Module4;
                                    fpM4DI.Height = 64;
                                    // Slot 4 inputs sit at DIStatus characters 14–17, so the guard
                                    // asks for eighteen. Pulses come from DiPulse[3, channel].
                                    if (GlobalClass.clsJalvinor.DIStatus != null && GlobalClass.clsJalvinor.DIStatus.Length >= 18)
                                    {
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // The offset of 14 puts the last slot's four inputs at
                                            // the end of the 18-character span.
                                            if (GlobalClass.clsJalvinor.DIStatus[i + 14] == '1')
                                            {
                                                fpM4DI_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM4DI_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM4DI_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM4DI_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                            fpM4DI_Sheet1.Cells[i, 1].Text = GlobalClass.clsJalvinor.DiPulse[3, i].ToString();
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 2)
                                {
                                    //开关量输入模块 DI
                                    tp_M4_485.Parent = null;
                                    tp_M4_ETH.Parent = null;
                                    tp_M4_DP.Parent = null;
                                    tp_M4_GPRS.Parent = null;
                                    tp_M4_WIFI.Parent = null;
                                    tp_M4_DO.Parent = null;
                                    tp_M4_AO.Parent = null;
                                    tp_M4_AI.Parent = null;
                                    tp_M4_PT.Parent = null;
                                    tp_M4_DI.Parent = tc_Module4;
                                    // Type 2 on slot 4 differs from type 1 only in grid height.
                                    fpM4DI.Height = 104;
                                    if (GlobalClass.clsJalvinor.DIStatus != null && GlobalClass.clsJalvinor.DIStatus.Length >= 18)
                                    {
                                        for (int i = 0; i < 4; i++)
                                        {
                                            if (GlobalClass.clsJalvinor.DIStatus[i + 14] == '1')
                                            {
                                                fpM4DI_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM4DI_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM4DI_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM4DI_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                            fpM4DI_Sheet1.Cells[i, 1].Text = GlobalClass.clsJalvinor.DiPulse[3, i].ToString();
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 3)
                                {
                                    //开关量输出模块 DO
                                    tp_M4_485.Parent = null;
                                    tp_M4_ETH.Parent = null;
                                    tp_M4_DP.Parent = null;
                                    tp_M4_GPRS.Parent = null;
                                    tp_M4_WIFI.Parent = null;
                                    tp_M4_DI.Parent = null;
                                    tp_M4_AO.Parent = null;
                                    tp_M4_AI.Parent = null;
                                    tp_M4_PT.Parent = null;
                                    tp_M4_DO.Parent = tc_Module4;
                                    // Slot 4 outputs are DOStatus characters 8–9, with a guard of
                                    // ten.
                                    if (GlobalClass.clsJalvinor.DOStatus != null && GlobalClass.clsJalvinor.DOStatus.Length >= 10)
                                    {
                                        for (int i = 0; i < 2; i++)
                                        {
                                            // The offset 8 is the last in the sequence 2, 4, 6, 8
                                            // used by the four slots.
                                            if (GlobalClass.clsJalvinor.DOStatus[i + 8] == '1')
                                            {
                                                fpM4DO_Sheet1.Cells[i, 0].ForeColor = Color.Blue;
                                                fpM4DO_Sheet1.Cells[i, 0].Value = "ON";
                                            }
                                            else
                                            {
                                                fpM4DO_Sheet1.Cells[i, 0].ForeColor = Color.Red;
                                                fpM4DO_Sheet1.Cells[i, 0].Value = "OFF";
                                            }
                                        }
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 4)
                                {
                                    //模拟量输入模块 AI
                                    tp_M4_485.Parent = null;
                                    tp_M4_ETH.Parent = null;
                                    tp_M4_DP.Parent = null;
                                    tp_M4_GPRS.Parent = null;
                                    tp_M4_WIFI.Parent = null;
                                    tp_M4_DI.Parent = null;
                                    tp_M4_AO.Parent = null;
                                    tp_M4_DO.Parent = null;
                                    tp_M4_PT.Parent = null;
                                    tp_M4_AI.Parent = tc_Module4;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // Slot 4 analog values use first index 3 of AoValue.
                                        fpM4AI_Sheet1.Cells[i, 0].Text = (GlobalClass.clsJalvinor.AoValue[3, 1, i] / 1000).ToString("F3") + " mA";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 5)
                                {
                                    //温度模块 PT100 
                                    tp_M4_485.Parent = null;
                                    tp_M4_ETH.Parent = null;
                                    tp_M4_DP.Parent = null;
                                    tp_M4_GPRS.Parent = null;
                                    tp_M4_WIFI.Parent = null;
                                    tp_M4_DI.Parent = null;
                                    tp_M4_AO.Parent = null;
                                    tp_M4_AI.Parent = null;
                                    tp_M4_DO.Parent = null;
                                    tp_M4_PT.Parent = tc_Module4;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // Slot 4 temperatures use Pt[3, channel], with the same
                                        // 32767 check.
                                        if (GlobalClass.clsJalvinor.Pt[3, i] != 32767)
                                            fpM4PT_Sheet1.Cells[i, 0].Text = GlobalClass.clsJalvinor.Pt[3, i] * 0.1 + " ℃";
                                        else fpM4PT_Sheet1.Cells[i, 0].Text = "----";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 6)
                                {
                                    //模拟量输出模块 AO
                                    tp_M4_485.Parent = null;
                                    tp_M4_ETH.Parent = null;
                                    tp_M4_DP.Parent = null;
                                    tp_M4_GPRS.Parent = null;
                                    tp_M4_WIFI.Parent = null;
                                    tp_M4_DI.Parent = null;
                                    tp_M4_PT.Parent = null;
                                    tp_M4_AI.Parent = null;
                                    tp_M4_DO.Parent = null;
                                    tp_M4_AO.Parent = tc_Module4;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        fpM4AO_Sheet1.Cells[i, 0].Text = (GlobalClass.clsJalvinor.AoValue[3, 0, i] / 1000).ToString("F3") + " mA";
                                    }
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 7)
                                {
                                    //以太网模块 ETH
                                    tp_M4_485.Parent = null;
                                    tp_M4_AO.Parent = null;
                                    tp_M4_DP.Parent = null;
                                    tp_M4_GPRS.Parent = null;
                                    tp_M4_WIFI.Parent = null;
                                    tp_M4_DI.Parent = null;
                                    tp_M4_PT.Parent = null;
                                    tp_M4_AI.Parent = null;
                                    tp_M4_DO.Parent = null;
                                    tp_M4_ETH.Parent = tc_Module4;
                                    // The shared SocketStatus string again fills the ETH page.
                                    for (int i = 0; i < 4; i++)
                                        fpM4ETH_Sheet1.Cells[i, 0].Value = int.Parse(GlobalClass.clsJalvinor.SocketStatus[i] + "");
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 8)
                                {
                                    //DP模块
                                    tp_M4_485.Parent = null;
                                    tp_M4_ETH.Parent = null;
                                    tp_M4_AO.Parent = null;
                                    tp_M4_GPRS.Parent = null;
                                    tp_M4_WIFI.Parent = null;
                                    tp_M4_DI.Parent = null;
                                    tp_M4_PT.Parent = null;
                                    tp_M4_AI.Parent = null;
                                    tp_M4_DO.Parent = null;
                                    tp_M4_DP.Parent = tc_Module4;
                                    // Slot 4 reads DpStatus[1], the same entry as slot 2.
                                    if (GlobalClass.clsJalvinor.DpStatus[1][0].ToString() == "1")
                                        lbl_M4DP.Text = "DP Module Connect Normal";
                                    else
                                        lbl_M4DP.Text = "DP Module Connect Fault";
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 9)
                                {
                                    //WIFI模块
                                    tp_M4_485.Parent = null;
                                    tp_M4_ETH.Parent = null;
                                    tp_M4_DP.Parent = null;
                                    tp_M4_GPRS.Parent = null;
                                    tp_M4_AO.Parent = null;
                                    tp_M4_DI.Parent = null;
                                    tp_M4_PT.Parent = null;
                                    tp_M4_AI.Parent = null;
                                    tp_M4_DO.Parent = null;
                                    tp_M4_WIFI.Parent = tc_Module4;
                                    // WifiStatus is shared, so all WIFI pages show the same state.
                                    if (GlobalClass.clsJalvinor.WifiStatus == 49)
                                        lbl_M4WIFI.Text = "WIFI Connect";
                                    else
                                        lbl_M4WIFI.Text = "WIFI Disconnect";
                                }
                                else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 10)
                                {
                                    //GPRS模块
                                    tp_M4_485.Parent = null;
                                    tp_M4_ETH.Parent = null;
                                    tp_M4_DP.Parent = null;
                                    tp_M4_AO.Parent = null;
                                    tp_M4_WIFI.Parent = null;
                                    tp_M4_DI.Parent = null;
                                    tp_M4_PT.Parent = null;
                                    tp_M4_AI.Parent = null;
                                    tp_M4_DO.Parent = null;
                                    tp_M4_GPRS.Parent = tc_Module4;
                                    // Slot 4 repeats the GPRS parsing on the shared status string.
                                    string sGprsStatus = GlobalClass.clsJalvinor.GprsStatus.Substring(0, 3);
                                    //GPRS模式状态  "010":GPRS模式;"100":短信模式
                                    int iGprsS1;
                                    if (sGprsStatus == "010") iGprsS1 = 2;
                                    else if (sGprsStatus == "100") iGprsS1 = 1;
                                    else iGprsS1 = 0;
                                    fpM4GPRS_Sheet1.Cells[0, 0].Value = iGprsS1;
                                    if (GlobalClass.clsJalvinor.GprsStatus[4].ToString() == "1")
                                        fpM4GPRS_Sheet1.Cells[1, 0].Value = 1;
                                    else
                                        fpM4GPRS_Sheet1.Cells[1, 0].Value = 0;
                                    // The same signal grouping applies to slot 4.
                                    if (2 <= GlobalClass.clsJalvinor.GprsSignal && GlobalClass.clsJalvinor.GprsSignal <= 30)
                                    {
                                        fpM4GPRS_Sheet1.Cells[2, 0].Value = 2;// "Wick";
                                    }
                                    else if (31 <= GlobalClass.clsJalvinor.GprsSignal && GlobalClass.clsJalvinor.GprsSignal != 99)
                                    {
                                        fpM4GPRS_Sheet1.Cells[2, 0].Value = 3;// "Strong";
                                    }
                                    else if (GlobalClass.clsJalvinor.GprsSignal == 99)
                                    {
                                        fpM4GPRS_Sheet1.Cells[2, 0].Value = 4;// "None";
                                    }
                                    else
                                    {
                                        fpM4GPRS_Sheet1.Cells[2, 0].Value = GlobalClass.clsJalvinor.GprsSignal;
                                    }
                                }
                                else
                                {
                                    //485模块
                                    tp_M4_GPRS.Parent = null;
                                    tp_M4_ETH.Parent = null;
                                    tp_M4_DP.Parent = null;
                                    tp_M4_AO.Parent = null;
                                    tp_M4_WIFI.Parent = null;
                                    tp_M4_DI.Parent = null;
                                    tp_M4_PT.Parent = null;
                                    tp_M4_AI.Parent = null;
                                    tp_M4_DO.Parent = null;
                                    // Slot 4's serial page completes the four identical blocks. A
                                    // change to the code table has to be made in all four places.
                                    tp_M4_485.Parent = tc_Module4;
                                    if (GlobalClass.clsJalvinor.ModuleInfo[3] == 11)
                                    {
                                        tp_M4_485.Text = "RS485";
                                        fp_M4_BACNet.Visible = false;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 12)
                                    {
                                        tp_M4_485.Text = "MBUS";
                                        fp_M4_BACNet.Visible = false;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 13)
                                    {
                                        tp_M4_485.Text = "BACNet-MSTP";
                                        fp_M4_BACNet.Visible = true;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 14)
                                    {
                                        tp_M4_485.Text = "BACNet/IP";
                                        fp_M4_BACNet.Visible = true;
                                    }
                                    else if (GlobalClass.clsJalvinor.ModuleInfo[3] == 15)
                                    {
                                        tp_M4_485.Text = "RS232";
                                        fp_M4_BACNet.Visible = false;
                                    }
                                    else
                                    {
                                        tp_M4_485.Text = "Unkown";
                                        fp_M4_BACNet.Visible = false;
                                    }
                                }
                            }
                            #endregion
                            // Mono keeps the one page left in a slot hidden once the page selected before it is taken out
                            foreach (TabControl tcModule in new[] { tc_Module1, tc_Module2, tc_Module3, tc_Module4 })
                                if (tcModule.SelectedTab != null && !tcModule.SelectedTab.Visible) { tcModule.SelectedIndex = -1; tcModule.SelectedIndex = 0; }
                            // The slot blocks above run every time this page is selected, so a
                            // change of module code shows on the next tick without any other
                            // event.
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The log entry is written through BaseData.WriteLog with the blWriteLog flag
                // passed in. The text is the method name followed by ex.ToString(), which includes
                // the stack trace. Nothing is retried; the next tick starts the refresh from the
                // top.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:timer_Refresh_Tick(object sender, EventArgs e):" + ex.ToString());
            }
            finally
            {
                // finally runs on both the normal and the exception path, so one failing tick does
                // not stop refreshing for good. The timer is off only while this method runs.
                timer_Refresh.Enabled = true;
            }
            #endregion
        }
    }
}
