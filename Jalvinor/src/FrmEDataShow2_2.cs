/*
 * Shows one kind of meter record, held by a ClsJalvinor object, in a FarPoint spreadsheet, and can
 * export that sheet to an Excel file. The data constructor sets the UI culture, builds the
 * designer controls and stores the record kind, its caption, the data source and the iBegin/iEnd
 * range in fields. When the form loads, the Load handler reads those fields and switches on
 * iDataType. Each case sizes, labels and locks the sheet, then copies values out of the
 * ClsJalvinor arrays, scaled by transformer ratios kept in PT, CT, InCT and PTCT. Most layouts end
 * with one hidden row and one hidden column after the data, and the export button writes whatever
 * the sheet holds with its custom headers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseData;
using System.Threading;
using Jalvinor;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread;
using FarPoint.Win;
using Language;


namespace Jalvinor
{
    public partial class FrmEDataShow2_2 : Form
    {

        /// <summary>
        /// Builds only the designer controls. Every setting field keeps its default, so when Load
        /// runs iDataType is 0 and clsTorterixSeries is null. The handler then enters the SOE
        /// branch without a data source, and the catch at its end receives the resulting exception.
        /// </summary>
        public FrmEDataShow2_2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the captions for the 58 codes a custom history column can carry, indexed by the
        /// code itself: code 0 gives "V1" and code 46 gives "THD_V1(%)". Load fills it before the
        /// switch, because the data-record case reads it to label columns 25 to 30.
        /// </summary>
        string[] UserDefine = new string[58];
        private FrmRuning frmRunning;
        /// <summary>
        /// Language table created in Load from GlobalClass.strLanguage. Every caption read through
        /// ReadValue comes from it, so it must exist before the switch in Load runs and before the
        /// export button is relabelled.
        /// </summary>
        private Language.Ini ini;
        /// <summary>
        /// Stores everything Load needs: the record kind iDataType that picks the layout, its
        /// caption, the ClsJalvinor source, and the iBegin/iEnd pair whose difference sets the row
        /// count in most layouts. No data is read here. Load does that once the form is first
        /// shown, so it reads the source as it is at that moment.
        /// </summary>
        public FrmEDataShow2_2(DataGridViewRow dgvr, string strMeterType, int iDataType, string strDataType, ClsJalvinor clsTorterixSeries, int iBegin, int iEnd)
        {
            // GlobalClass.strLanguage must be non-null, because ToLower is called on it. Only
            // "zh-cn", in any letter case, passes the stored name itself to CultureInfo. "en-us"
            // and every other value fall back to en-US, so an unknown language name never reaches
            // the CultureInfo constructor.
            switch (GlobalClass.strLanguage.ToLower())
            {
                case "zh-cn":
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(GlobalClass.strLanguage);
                    break;
                case "en-us":
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                    break;
                default:
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                    break;
            }
            // Runs after the UI culture is chosen, so the controls are created on a thread whose
            // UI culture is already set.
            InitializeComponent();
            this.dgvr = dgvr;
            // Chained assignment: the meter type becomes both the stored field and the window
            // title. Load later appends "<" + strDataType + ">" to that title, so a meter type "M"
            // with caption "Basic" ends as "M<Basic>".
            this.Text = this.strMeterType = strMeterType;
            this.iDataType = iDataType;
            this.strDataType = strDataType;
            this.clsTorterixSeries = clsTorterixSeries;
            this.iBegin = iBegin;
            this.iEnd = iEnd;
            print();
        }
        private void print()
        {
        }
        string strMeterType;
        /// <summary>
        /// Selects the layout in Load. Cases 7 to 13 also use iDataType - 7 as the first index into
        /// UIPRecord, so 7 reads row 0 and 13 reads row 6.
        /// </summary>
        int iDataType;
        /// <summary>
        /// iBegin and iEnd only size the sheet. Cases 4 and 7 to 14 give it iEnd - iBegin + 1 rows,
        /// but still read their source arrays from index 0 rather than from iBegin.
        /// </summary>
        int iBegin;
        int iEnd;
        /// <summary>
        /// Caption appended to the window title at the end of Load and used as the prefix of the
        /// default export file name.
        /// </summary>
        string strDataType;
        ClsJalvinor clsTorterixSeries;
        /// <summary>
        /// Builds the whole sheet in one pass. The steps before the switch must stay first: the
        /// language table has to exist before any caption is read, and UserDefine has to be filled
        /// before the data-record case looks up custom labels. Any exception inside the try is
        /// caught and dropped by the catch at the end. That also skips the title update, so a
        /// failure leaves a partly built sheet and a title without its suffix.
        /// </summary>
        private void FrmEDataShow2_Load(object sender, EventArgs e)
        {
            try
            {                
                // This is a static setting of Control, so it applies to every control in the
                // process, not only to this form.
                Control.CheckForIllegalCrossThreadCalls = false;
                SharingFunction.ChangeFont(GlobalClass.strLanguage, this);
                // Must be created before the first ReadValue call below. The export caption, the
                // time and event column labels and the event-type combo items all read from this
                // object.
                ini = new Language.Ini(GlobalClass.strLanguage);
                // Captions come from section "Expand" of the language table; the same section
                // supplies the time, fault and event column labels in the cases below.
                btn_Exprot.Text = ini.ReadValue("Expand", "Export");
                // The literal holds 58 entries in code order, and slots 40 and 45 both read
                // "Null". This order ties each HistorySaveType code both to a label and to a scale
                // branch in the data-record case. Inserting or removing an entry shifts every
                // later code.
                String[] Userdefine = new String[]{"V1","V2","V3","U12","U23","U31","I1","I2","I3","In",
                                          "P1","P2","P3","P","Q1","Q2","Q3","Q","S1","S2","S3","S",
                                          "PF1","PF2","PF3","PF","F","Vavg","Uavg","Iavg","φV1","φV2","φV3","φI1","φI2","φI3",
                                            "Positive sequence_V","Negative sequence_V","Zero sequence_V","Uunb(%)","Null","Positive sequence_I","Negative sequence_I",
                                            "Zero sequence_I","Iunb(%)","Null","THD_V1(%)","THD_V2(%)","THD_V3(%)","THD_I1(%)","THD_I2(%)","THD_I3(%)",
                                            "Fundamental V1","Fundamental V2","Fundamental V3","Fundamental I1","Fundamental I2","Fundamental I3"};
                 // Copies into the field so the labels are kept after this handler returns. The
                 // bound 58 matches both array lengths, so a shorter literal would throw here
                 // before any layout is built.
                 for (int i = 0; i < 58; i++)
                     UserDefine[i] = Userdefine[i];
                // Declared before the switch and assigned only where used: n holds the SOE event
                // count for case 0, and the three combo cell types serve the event table in case
                // 14.
                int n;
                ComboBoxCellType Uphase;
                ComboBoxCellType Datastate;
                ComboBoxCellType SOEtype;
                // Each case sets the row and column counts first, then widths, labels, alignment,
                // locking and hidden rows, and fills data last. The ranges and loops read RowCount
                // and ColumnCount, so filling before the counts are set would address cells that
                // don't exist. Values other than 0 to 14 leave the sheet as the designer made it.
                switch (iDataType)
                {
                    //SOE历史数据
                    case 0:
                        // SOE history. Each event takes four rows: DI bits in the first, DO bits
                        // in the third, and the second and fourth rows show the other two event
                        // strings. The row header is hidden because column 0 carries the event
                        // time.
                        fpSpread1_Sheet1.RowHeaderVisible = false;
                        n = clsTorterixSeries.RecordNum[0];
                        // Caps the count at 192 events: a RecordNum[0] of 300 becomes 192, giving
                        // 768 data rows. A count of 0 yields a sheet with only the hidden row.
                        n = (n >= 192) ? 192 : n;
                        // Four rows per event plus one hidden row, so 3 events give 13 rows. There
                        // are 35 columns: time, the DI/DO caption, 32 bit columns and one hidden
                        // column.
                        fpSpread1_Sheet1.RowCount = n * 4 + 1;
                        fpSpread1_Sheet1.ColumnCount = 35;
                        fpSpread1_Sheet1.OperationMode = OperationMode.RowMode;
                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "Time");
                        fpSpread1_Sheet1.Columns[1].Label = " ";
                        fpSpread1_Sheet1.Columns[0].Width = 150;
                        fpSpread1_Sheet1.Columns[1].Width = 30;
                        // Column 2 gets 130 here, but the loop below resets columns 2 to 33 to 25,
                        // so this width does not survive.
                        fpSpread1_Sheet1.Columns[2].Width = 130;
                        // Hides the extra row and the 35th column. Column 34 is never written,
                        // because the bit loop stops at column 33.
                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                        // RowCount is n * 4 + 1 and so at least 1, which means these ranges always
                        // end on a valid row. Only columns 0 to 9 get explicit alignment.
                        if (fpSpread1_Sheet1.RowCount > 0)
                        {
                            this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.RowCount - 1, 0].HorizontalAlignment = CellHorizontalAlignment.Left;
                            this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.RowCount - 1, 0].VerticalAlignment = CellVerticalAlignment.Center;
                            this.fpSpread1_Sheet1.Cells[0, 1, fpSpread1_Sheet1.RowCount - 1, 9].HorizontalAlignment = CellHorizontalAlignment.Center;
                            this.fpSpread1_Sheet1.Cells[0, 1, fpSpread1_Sheet1.RowCount - 1, 9].VerticalAlignment = CellVerticalAlignment.Center;
                        }
                        // Column j shows the label j - 1, so column 2 reads "1" and column 33
                        // reads "32". Label k therefore shows character k - 1 of each event
                        // string.
                        for (int j = 2; j < 34; j++)
                        {
                            fpSpread1_Sheet1.Columns[j].Width = 25;
                            fpSpread1_Sheet1.Columns[j].Label = (j - 1).ToString();
                        }
                        // Merges column 1 in pairs of rows, one pair under the DI caption and one
                        // under DO. For the event starting at row 4 these are rows 4–5 and 6–7.
                        for (int i = 0; i < n * 4; i += 2)
                        {
                            this.fpSpread1_Sheet1.Models.Span.Add(i, 1, 2, 1);
                        }
                        // Steps one event at a time; i / 4 is the event index, so rows 8 to 11
                        // show SOEEvent[2, ...]. Column 0 spans all four rows of the event and
                        // shows its time string from slot 0.
                        for (int i = 0; i < n * 4; i += 4)
                        {
                            this.fpSpread1_Sheet1.Models.Span.Add(i, 0, 4, 1);
                            this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.SOEEvent[i / 4, 0];
                            this.fpSpread1_Sheet1.Cells[i, 1].Text = "DI";
                            this.fpSpread1_Sheet1.Cells[i + 2, 1].Text = "DO";
                            // An event is filled only when all four of its strings are non-empty;
                            // otherwise only its time and its DI/DO captions appear. Each string
                            // is read at positions 0 to 31, so it must hold at least 32
                            // characters.
                            if (!(string.IsNullOrEmpty(clsTorterixSeries.SOEEvent[i / 4, 1]) || string.IsNullOrEmpty(clsTorterixSeries.SOEEvent[i / 4, 2]) || string.IsNullOrEmpty(clsTorterixSeries.SOEEvent[i / 4, 3]) || string.IsNullOrEmpty(clsTorterixSeries.SOEEvent[i / 4, 4])))
                            {
                                for (int j = 0; j < 32; j++)
                                {
                                    // In the DI and DO rows a '0' leaves the cell blank, and any
                                    // other character is written and painted red. The second and
                                    // fourth rows get every character, zeros included. For
                                    // example, a DI string starting "01" leaves column 2 blank and
                                    // puts a red "1" in column 3.
                                    if (clsTorterixSeries.SOEEvent[i / 4, 1][j] != '0')
                                    {
                                        this.fpSpread1_Sheet1.Cells[i, 2 + j].Text = clsTorterixSeries.SOEEvent[i / 4, 1][j].ToString();
                                        this.fpSpread1_Sheet1.Cells[i, 2 + j].BackColor = Color.Red;
                                    }
                                    this.fpSpread1_Sheet1.Cells[i + 1, 2 + j].Text = clsTorterixSeries.SOEEvent[i / 4, 2][j].ToString();
                                    if (clsTorterixSeries.SOEEvent[i / 4, 3][j] != '0')
                                    {
                                        this.fpSpread1_Sheet1.Cells[i + 2, 2 + j].Text = clsTorterixSeries.SOEEvent[i / 4, 3][j].ToString();
                                        this.fpSpread1_Sheet1.Cells[i + 2, 2 + j].BackColor = Color.Red;
                                    }
                                    this.fpSpread1_Sheet1.Cells[i + 3, 2 + j].Text = clsTorterixSeries.SOEEvent[i / 4, 4][j].ToString();
                                }
                            }
                        }
                        // Every row and column is fixed in size, and every column is locked, so
                        // the grid can't be resized or edited. The same pattern repeats in each
                        // later case after its counts are set.
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                            fpSpread1_Sheet1.Columns[i].Locked = true;
                        }
                        // Second colour pass over the DI and DO rows only. A cell stays red only
                        // if its text is exactly "1". Any other text, including a written '2', is
                        // set to white, which overrides the red from the fill loop.
                        for (int i = 0; i < n; i++)
                        {
                            for (int j = 2; j < 34; j++)
                            {
                                // fpSpread1.Sheets[0] is the same sheet as fpSpread1_Sheet1, the
                                // only sheet the designer adds, so this pass reads the texts just
                                // written above.
                                if (fpSpread1.Sheets[0].Cells[i * 4, j].Text == "1")
                                    fpSpread1.Sheets[0].Cells[i * 4, j].BackColor = Color.Red;
                                else
                                    fpSpread1.Sheets[0].Cells[i * 4, j].BackColor = Color.White;
                                if (fpSpread1.Sheets[0].Cells[i * 4 + 2, j].Text == "1")
                                    fpSpread1.Sheets[0].Cells[i * 4 + 2, j].BackColor = Color.Red;
                                else
                                    fpSpread1.Sheets[0].Cells[i * 4 + 2, j].BackColor = Color.White;
                            }
                        }
                        break;
                    // Cases 1, 2 and 3 share one layout: begin time, end time and one voltage.
                    // They read URecord rows 0, 1 and 2, counted by RecordNum[8], RecordNum[7] and
                    // RecordNum[9] in that order.
                    case 1:
                        // The voltage ratio is primary over secondary: U_One 10000 and U_Two 100
                        // give PT 100.
                        PT = clsTorterixSeries.U_One / clsTorterixSeries.U_Two;
                        // One row more than the record count. The last row is hidden and left
                        // empty, so 5 records give 6 rows, with rows 0 to 4 filled.
                        fpSpread1_Sheet1.Rows.Count = clsTorterixSeries.RecordNum[8] + 1;
                        // Four columns with three labelled; the fourth is hidden below, as in
                        // every layout that follows.
                        fpSpread1_Sheet1.ColumnCount = 4;
                        fpSpread1_Sheet1.Columns[0].Width = 150;
                        fpSpread1_Sheet1.Columns[1].Width = 150;
                        fpSpread1_Sheet1.Columns[2].Width = 60;
                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                        fpSpread1_Sheet1.Columns[2].Label = "U(V)";
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].VerticalAlignment = CellVerticalAlignment.Center;
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                            fpSpread1_Sheet1.Columns[i].Locked = true;
                        }
                        // Hidden after locking. The fill loop below stops one short of Rows.Count,
                        // so the hidden row stays blank.
                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                        for (int i = 0; i < fpSpread1_Sheet1.Rows.Count - 1; i++)
                        {
                            // Times are written to the millisecond in a fixed yyyy-MM-dd
                            // HH:mm:ss.fff pattern, the format used by every time column in this
                            // handler.
                            this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.URecord[0, i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            this.fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.URecord[0, i].dtEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            // Value × PT with one decimal: a raw 1.5 with PT 100 shows "150.0".
                            this.fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.URecord[0, i].fValue1 * PT).ToString("F1");
                        }
                        break;
                    //瞬时有效值历史数据(电压)
                    case 2:
                       PT = clsTorterixSeries.U_One / clsTorterixSeries.U_Two;
                       // Row count from RecordNum[7]; it must match the length of URecord row 1,
                       // which the loop below reads.
                       fpSpread1_Sheet1.Rows.Count = clsTorterixSeries.RecordNum[7] + 1;
                       fpSpread1_Sheet1.ColumnCount = 4;
                       fpSpread1_Sheet1.Columns[0].Width = 150;
                        fpSpread1_Sheet1.Columns[1].Width = 150;
                        fpSpread1_Sheet1.Columns[2].Width = 60;
                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                        fpSpread1_Sheet1.Columns[2].Label = "U(V)";
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].VerticalAlignment = CellVerticalAlignment.Center;
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                            fpSpread1_Sheet1.Columns[i].Locked = true;
                        }
                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                        for (int i = 0; i < fpSpread1_Sheet1.Rows.Count - 1; i++)
                         {
                             // Reads URecord[1, i]. The first index picks the record list and has
                             // to stay paired with the count taken above.
                             this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.URecord[1, i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                             this.fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.URecord[1, i].dtEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
                             this.fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.URecord[1, i].fValue1 * PT).ToString("F1");
                         }
                        break;
                    case 3:
                        PT = clsTorterixSeries.U_One / clsTorterixSeries.U_Two;
                        // Row count from RecordNum[9], paired with URecord row 2 in the loop
                        // below.
                        fpSpread1_Sheet1.Rows.Count = clsTorterixSeries.RecordNum[9] + 1;
                        fpSpread1_Sheet1.ColumnCount = 4;
                        fpSpread1_Sheet1.Columns[0].Width = 150;
                        fpSpread1_Sheet1.Columns[1].Width = 150;
                        fpSpread1_Sheet1.Columns[2].Width = 60;
                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                        fpSpread1_Sheet1.Columns[2].Label = "U(V)";
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].VerticalAlignment = CellVerticalAlignment.Center;
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                            fpSpread1_Sheet1.Columns[i].Locked = true;
                        }
                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                        for (int i = 0; i < fpSpread1_Sheet1.Rows.Count - 1; i++)
                        {
                            this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.URecord[2, i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            this.fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.URecord[2, i].dtEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            this.fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.URecord[2, i].fValue1 * PT).ToString("F1");
                        }
                        break;
                    //2.2.4 基本数据记录
                    case 4:

                        // The cast makes each ratio a floating-point division. For example, I_One
                        // 200 and I_Two 5 give CT 40, U_One 10000 and U_Two 100 give PT 100, and
                        // PTCT is then 4000. These fields keep their values after Load, and
                        // ReadRecord reuses them.
                        CT = (float)clsTorterixSeries.I_One / clsTorterixSeries.I_Two;
                        PT = (float)clsTorterixSeries.U_One / clsTorterixSeries.U_Two;
                        InCT = (float)clsTorterixSeries.In_One / clsTorterixSeries.In_Two;
                        PTCT = PT * CT;                        
                        // One row for each record from iBegin to iEnd inclusive: iBegin 0 and iEnd
                        // 9 give 10 rows. The 32 columns are the time, 24 fixed quantities, six
                        // custom columns and one hidden column.
                        fpSpread1_Sheet1.Rows.Count = (iEnd - iBegin + 1);
                        fpSpread1_Sheet1.ColumnCount = 32;
                        fpSpread1_Sheet1.Columns[0].Width = 150;
                        // Widths by group: quantities 1 to 13 get 60, the THD and energy columns
                        // 14 to 24 get 100, and the six custom columns 25 to 30 get 150.
                        for (int i = 1; i < 14; i++)
                            fpSpread1_Sheet1.Columns[i].Width = 60;
                        for (int i = 14; i < 25; i++)
                            fpSpread1_Sheet1.Columns[i].Width = 100;
                        for (int i = 25; i < 31; i++)
                            fpSpread1_Sheet1.Columns[i].Width = 150;                        
                        // The fixed labels name the scaling below: volts for columns 1 to 6, amps
                        // for 7 to 9, kW, kvar and kVA for 10 to 12, then hertz, percent and
                        // energy units.
                        fpSpread1_Sheet1.Columns[0].Label = "RecordTime";
                        fpSpread1_Sheet1.Columns[1].Label = "V1(V)";
                        fpSpread1_Sheet1.Columns[2].Label = "V2(V)";
                        fpSpread1_Sheet1.Columns[3].Label = "V3(V)";
                        fpSpread1_Sheet1.Columns[4].Label = "U12(V)";
                        fpSpread1_Sheet1.Columns[5].Label = "U23(V)";
                        fpSpread1_Sheet1.Columns[6].Label = "U31(V)";
                        fpSpread1_Sheet1.Columns[7].Label = "I1(A)";
                        fpSpread1_Sheet1.Columns[8].Label = "I2(A)";
                        fpSpread1_Sheet1.Columns[9].Label = "I3(A)";
                        fpSpread1_Sheet1.Columns[10].Label = "P(kW)";
                        fpSpread1_Sheet1.Columns[11].Label = "Q(kvar)";
                        fpSpread1_Sheet1.Columns[12].Label = "S(kVA)";
                        fpSpread1_Sheet1.Columns[13].Label = "F(Hz)";
                        fpSpread1_Sheet1.Columns[14].Label = "THD_V1(%)";
                        fpSpread1_Sheet1.Columns[15].Label = "THD_V2(%)";
                        fpSpread1_Sheet1.Columns[16].Label = "THD_V3(%)";
                        fpSpread1_Sheet1.Columns[17].Label = "THD_I1(%)";
                        fpSpread1_Sheet1.Columns[18].Label = "THD_I2(%)";
                        fpSpread1_Sheet1.Columns[19].Label = "THD_I3(%)";
                        fpSpread1_Sheet1.Columns[20].Label = "EP+(kWh)";
                        fpSpread1_Sheet1.Columns[21].Label = "EP-(kWh)";
                        fpSpread1_Sheet1.Columns[22].Label = "EQ+(kvarh)";
                        fpSpread1_Sheet1.Columns[23].Label = "EQ-(kvarh)";
                        fpSpread1_Sheet1.Columns[24].Label = "ES(kVA)";
                        // The caption of each custom column is UserDefine at the code stored in
                        // HistorySaveType[0..5]; a code of 6 gives "I1". The same code later picks
                        // the scale for that column's values.
                        for (int i = 25; i < 31; i++)
                            fpSpread1_Sheet1.Columns[i].Label = UserDefine[clsTorterixSeries.HistorySaveType[i - 25]];
                        fpSpread1_Sheet1.Columns[31].Visible = false;
                        // Hides the last row, index iEnd - iBegin, which is row 9 when there are
                        // 10 rows. Column 31, hidden just before, is never written.
                        fpSpread1_Sheet1.Rows[iEnd - iBegin].Visible = false;
                        this.fpSpread1_Sheet1.Cells[0, 0, iEnd - iBegin, 30].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.fpSpread1_Sheet1.Cells[0, 0, iEnd - iBegin, 30].VerticalAlignment = CellVerticalAlignment.Center;
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                            fpSpread1_Sheet1.Columns[i].Locked = true;
                        }
                        // Reads DataRcd from index 0 for every row, whatever iBegin is. The loop
                        // runs to iEnd - iBegin inclusive, so it also writes the hidden last row.
                        for (int i = 0; i < (iEnd - iBegin + 1); i++)
                        {
                            fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.DataRcd[i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            // Voltages are raw × PT × 0.1 with one decimal: raw 2200 with PT 100
                            // gives "22000.0".
                            fpSpread1_Sheet1.Cells[i, 1].Text = (clsTorterixSeries.DataRcd[i].fValue1 * PT * 0.1f).ToString("F1");
                            fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.DataRcd[i].fValue2 * PT * 0.1f).ToString("F1");
                            fpSpread1_Sheet1.Cells[i, 3].Text = (clsTorterixSeries.DataRcd[i].fValue3 * PT * 0.1f).ToString("F1");
                            fpSpread1_Sheet1.Cells[i, 4].Text = (clsTorterixSeries.DataRcd[i].fValue4 * PT * 0.1f).ToString("F1");
                            fpSpread1_Sheet1.Cells[i, 5].Text = (clsTorterixSeries.DataRcd[i].fValue5 * PT * 0.1f).ToString("F1");
                            fpSpread1_Sheet1.Cells[i, 6].Text = (clsTorterixSeries.DataRcd[i].fValue6 * PT * 0.1f).ToString("F1");
                            // Currents are raw × CT × 0.001 with three decimals: raw 5000 with CT
                            // 40 gives "200.000".
                            fpSpread1_Sheet1.Cells[i, 7].Text = (clsTorterixSeries.DataRcd[i].fValue7 * CT * 0.001f).ToString("F3");
                            fpSpread1_Sheet1.Cells[i, 8].Text = (clsTorterixSeries.DataRcd[i].fValue8 * CT * 0.001f).ToString("F3");
                            fpSpread1_Sheet1.Cells[i, 9].Text = (clsTorterixSeries.DataRcd[i].fValue9 * CT * 0.001f).ToString("F3");
                            // Powers are raw × PTCT / 1000 with three decimals: raw 12000 with
                            // PTCT 4000 gives "48000.000".
                            fpSpread1_Sheet1.Cells[i, 10].Text = (clsTorterixSeries.DataRcd[i].fValue10 * PTCT / 1000).ToString("F3");
                            fpSpread1_Sheet1.Cells[i, 11].Text = (clsTorterixSeries.DataRcd[i].fValue11 * PTCT / 1000).ToString("F3");
                            fpSpread1_Sheet1.Cells[i, 12].Text = (clsTorterixSeries.DataRcd[i].fValue12 * PTCT / 1000).ToString("F3");
                            // Frequency and the six THD values take no ratio, only a division by
                            // 100 with two decimals: raw 5000 gives "50.00".
                            fpSpread1_Sheet1.Cells[i, 13].Text = (clsTorterixSeries.DataRcd[i].fValue13 / 100f).ToString("F2");
                            fpSpread1_Sheet1.Cells[i, 14].Text = (clsTorterixSeries.DataRcd[i].fValue14 / 100f).ToString("F2");
                            fpSpread1_Sheet1.Cells[i, 15].Text = (clsTorterixSeries.DataRcd[i].fValue15 / 100f).ToString("F2");
                            fpSpread1_Sheet1.Cells[i, 16].Text = (clsTorterixSeries.DataRcd[i].fValue16 / 100f).ToString("F2");
                            fpSpread1_Sheet1.Cells[i, 17].Text = (clsTorterixSeries.DataRcd[i].fValue17 / 100f).ToString("F2");
                            fpSpread1_Sheet1.Cells[i, 18].Text = (clsTorterixSeries.DataRcd[i].fValue18 / 100f).ToString("F2");
                            fpSpread1_Sheet1.Cells[i, 19].Text = (clsTorterixSeries.DataRcd[i].fValue19 / 100f).ToString("F2");
                            // Energies use the same PTCT / 1000 factor as the power columns.
                            fpSpread1_Sheet1.Cells[i, 20].Text = (clsTorterixSeries.DataRcd[i].fValue20 * PTCT / 1000).ToString("F3");
                            fpSpread1_Sheet1.Cells[i, 21].Text = (clsTorterixSeries.DataRcd[i].fValue21 * PTCT / 1000).ToString("F3");
                            fpSpread1_Sheet1.Cells[i, 22].Text = (clsTorterixSeries.DataRcd[i].fValue22 * PTCT / 1000).ToString("F3");
                            fpSpread1_Sheet1.Cells[i, 23].Text = (clsTorterixSeries.DataRcd[i].fValue23 * PTCT / 1000).ToString("F3");
                            fpSpread1_Sheet1.Cells[i, 24].Text = (clsTorterixSeries.DataRcd[i].fValue24 * PTCT / 1000).ToString("F3");
                            // One pass for each of the six custom slots. The branch is chosen
                            // again on every row, but it depends only on the slot, so each column
                            // keeps one scale all the way down.
                            for (int j = 0; j < 6; j++)
                            {
                                // Picks the scale for each of the six user-chosen columns from
                                // HistorySaveType[j]. That code is also the UserDefine index used
                                // for the column label. The branches do not overlap, and any code
                                // none of them names falls to the final else. This first branch
                                // takes codes 0–5 (V1…U31), 27 (Vavg), 28 (Uavg), 36–38 (voltage
                                // sequence components) and 52–54 (Fundamental V1–V3). They are
                                // scaled as raw × PT × 0.1 with one decimal. Example: raw 2200, PT
                                // 100 → 22000.0.
                                if (!(clsTorterixSeries.HistorySaveType[j] > 5 && (clsTorterixSeries.HistorySaveType[j] > 38 || clsTorterixSeries.HistorySaveType[j] < 36)
                                    && (clsTorterixSeries.HistorySaveType[j] > 54 || clsTorterixSeries.HistorySaveType[j] < 52) && clsTorterixSeries.HistorySaveType[j] != 27) || clsTorterixSeries.HistorySaveType[j] == 28)
                                {
                                    // fValue25 to fValue30 belong to slots 0 to 5. j selects the
                                    // field and j + 25 the column, and the same j ladder repeats
                                    // in every branch with only the factor changing.
                                    if (j == 0)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * PT * 0.1f).ToString("F1");
                                    else if (j == 1)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * PT * 0.1f).ToString("F1");
                                    else if (j == 2)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * PT * 0.1f).ToString("F1");
                                    else if (j == 3)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * PT * 0.1f).ToString("F1");
                                    else if (j == 4)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * PT * 0.1f).ToString("F1");
                                    else
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * PT * 0.1f).ToString("F1");
                                }
                                else if (!((clsTorterixSeries.HistorySaveType[j] >= 9 || clsTorterixSeries.HistorySaveType[j] < 6) && (clsTorterixSeries.HistorySaveType[j] > 43 || clsTorterixSeries.HistorySaveType[j] < 41)
                                    && (clsTorterixSeries.HistorySaveType[j] > 57 || clsTorterixSeries.HistorySaveType[j] < 55)) || clsTorterixSeries.HistorySaveType[j] == 29)
                                {
                                    // Taken for codes 6–8 (I1–I3), 29 (Iavg), 41–43 (current
                                    // sequence components) and 55–57 (Fundamental I1–I3): raw × CT
                                    // × 0.001 with three decimals. Raw 5000 with CT 40 gives
                                    // 200.000.
                                    if (j == 0)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * CT * 0.001f).ToString("F3");
                                    else if (j == 1)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * CT * 0.001f).ToString("F3");
                                    else if (j == 2)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * CT * 0.001f).ToString("F3");
                                    else if (j == 3)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * CT * 0.001f).ToString("F3");
                                    else if (j == 4)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * CT * 0.001f).ToString("F3");
                                    else
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * CT * 0.001f).ToString("F3");
                                }
                                else if (clsTorterixSeries.HistorySaveType[j] == 9)
                                {
                                    // Only code 9 ("In") uses the neutral ratio InCT. In_One 100
                                    // and In_Two 5 give InCT 20, so raw 5000 shows 100.000.
                                    if (j == 0)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * InCT * 0.001f).ToString("F3");
                                    else if (j == 1)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * InCT * 0.001f).ToString("F3");
                                    else if (j == 2)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * InCT * 0.001f).ToString("F3");
                                    else if (j == 3)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * InCT * 0.001f).ToString("F3");
                                    else if (j == 4)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * InCT * 0.001f).ToString("F3");
                                    else
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * InCT * 0.001f).ToString("F3");
                                }
                                else if (clsTorterixSeries.HistorySaveType[j] <= 21 && !(clsTorterixSeries.HistorySaveType[j] < 10))
                                {
                                    // Codes 10 to 21 (P1 to S) use PTCT × 0.001, matching the
                                    // fixed power columns: raw 12000 with PTCT 4000 gives
                                    // 48000.000.
                                    if (j == 0)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * PTCT * 0.001f).ToString("F3");
                                    else if (j == 1)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * PTCT * 0.001f).ToString("F3");
                                    else if (j == 2)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * PTCT * 0.001f).ToString("F3");
                                    else if (j == 3)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * PTCT * 0.001f).ToString("F3");
                                    else if (j == 4)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * PTCT * 0.001f).ToString("F3");
                                    else
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * PTCT * 0.001f).ToString("F3");
                                }
                                else if (clsTorterixSeries.HistorySaveType[j] <= 25 && !(clsTorterixSeries.HistorySaveType[j] < 22))
                                {
                                    // Codes 22 to 25 (PF1 to PF) take no ratio, only × 0.001 with
                                    // three decimals: raw 985 gives 0.985.
                                    if (j == 0)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * 0.001f).ToString("F3");
                                    else if (j == 1)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * 0.001f).ToString("F3");
                                    else if (j == 2)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * 0.001f).ToString("F3");
                                    else if (j == 3)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * 0.001f).ToString("F3");
                                    else if (j == 4)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * 0.001f).ToString("F3");
                                    else
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * 0.001f).ToString("F3");
                                }
                                else if (clsTorterixSeries.HistorySaveType[j] == 39 || clsTorterixSeries.HistorySaveType[j] == 44)
                                {
                                    // Codes 39 and 44, the two unbalance percentages, are × 0.1
                                    // with one decimal: raw 25 gives 2.5.
                                    if (j == 0)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * 0.1f).ToString("F1");
                                    else if (j == 1)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * 0.1f).ToString("F1");
                                    else if (j == 2)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * 0.1f).ToString("F1");
                                    else if (j == 3)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * 0.1f).ToString("F1");
                                    else if (j == 4)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * 0.1f).ToString("F1");
                                    else
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * 0.1f).ToString("F1");
                                }
                                else if (clsTorterixSeries.HistorySaveType[j] <= 51 && !(clsTorterixSeries.HistorySaveType[j] < 46) || clsTorterixSeries.HistorySaveType[j] == 26)
                                {
                                    // Codes 46 to 51 (THD) and 26 (F) are × 0.01 with two
                                    // decimals, matching fixed columns 13 to 19: raw 5002 gives
                                    // 50.02. The && binds before the ||, so code 26 is taken on
                                    // its own.
                                    if (j == 0)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * 0.01f).ToString("F2");
                                    else if (j == 1)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * 0.01f).ToString("F2");
                                    else if (j == 2)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * 0.01f).ToString("F2");
                                    else if (j == 3)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * 0.01f).ToString("F2");
                                    else if (j == 4)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * 0.01f).ToString("F2");
                                    else
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * 0.01f).ToString("F2");
                                }
                                else
                                {
                                    // Everything not matched above lands here with × 0.1 and one
                                    // decimal. That covers codes 30–35 (phase angles), 40 and 45
                                    // ("Null"). Codes above 57 never get this far in this
                                    // case, because the label lookup before the loop already
                                    // throws for them.
                                    if (j == 0)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * 0.1f).ToString("F1");
                                    else if (j == 1)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * 0.1f).ToString("F1");
                                    else if (j == 2)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * 0.1f).ToString("F1");
                                    else if (j == 3)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * 0.1f).ToString("F1");
                                    else if (j == 4)
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * 0.1f).ToString("F1");
                                    else
                                        fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * 0.1f).ToString("F1");
                                   
                                }
                            }
                        }
                        break;
                    //2.2.5 极值统计
                    case 5:
                        // Fault record extremes. The sheet has ten fixed record rows plus one
                        // hidden row, and 13 columns with column 12 hidden. Selecting a cell
                        // selects its row.
                        PT = clsTorterixSeries.U_One / clsTorterixSeries.U_Two;
                        CT = clsTorterixSeries.I_One / clsTorterixSeries.I_Two;
                        fpSpread1_Sheet1.Rows.Count = 11;
                        fpSpread1_Sheet1.ColumnCount = 13;
                        fpSpread1_Sheet1.OperationMode = OperationMode.RowMode;
                        fpSpread1_Sheet1.Columns[0].Width = 160;
                        fpSpread1_Sheet1.Columns[1].Width = 160;
                        for (int i = 2; i < 13; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Width = 85;
                        }
                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                        fpSpread1_Sheet1.Columns[2].Label = "U1_Max(V)";
                        fpSpread1_Sheet1.Columns[3].Label = "U2_Max(V)";
                        fpSpread1_Sheet1.Columns[4].Label = "U3_Max(V)";
                        fpSpread1_Sheet1.Columns[5].Label = "U1_Min(V)";
                        fpSpread1_Sheet1.Columns[6].Label = "U2_Min(V)";
                        fpSpread1_Sheet1.Columns[7].Label = "U3_Min(V)";
                        fpSpread1_Sheet1.Columns[8].Label = "I1_Max(A)";
                        fpSpread1_Sheet1.Columns[9].Label = "I2_Max(A)";
                        fpSpread1_Sheet1.Columns[10].Label = "I3_Max(A)";
                        // Column 11 holds the fault type text built from the flag string below.
                        fpSpread1_Sheet1.Columns[11].Label = ini.ReadValue("Expand", "FaultType");
                        if (fpSpread1_Sheet1.Rows.Count > 0)
                        {
                            this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, (fpSpread1_Sheet1.ColumnCount - 1)].HorizontalAlignment = CellHorizontalAlignment.Center;
                            this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, (fpSpread1_Sheet1.ColumnCount - 1)].VerticalAlignment = CellVerticalAlignment.Center;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                            fpSpread1_Sheet1.Columns[i].Locked = true;
                        }
                        // Row 10 and column 12 are the hidden pair, so the visible grid is 10
                        // records by 12 columns.
                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                        // Fills rows 0 to 9 from the ten GZLB entries. The begin and end times are
                        // always copied. The extremes are written only when both times are
                        // non-empty, so a record without times shows at most its fault type.
                        for (int i = 0; i < 10; i++)
                         {
                             fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.GZLB_DateTime[i, 0];
                             fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.GZLB_DateTime[i, 1];
                             if (!(string.IsNullOrEmpty(fpSpread1_Sheet1.Cells[i, 0].Text) || string.IsNullOrEmpty(fpSpread1_Sheet1.Cells[i, 1].Text)))
                             {
                                 // GZLB_Extremum is laid out as [record, group, phase]. Groups 0
                                 // and 1 are the maximum and minimum voltages, both × PT, and
                                 // group 2 is the maximum current × CT. Default ToString is used,
                                 // so the number of decimals is not fixed as it is in the other
                                 // cases.
                                 fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.GZLB_Extremum[i, 0, 0] * PT).ToString();
                                 fpSpread1_Sheet1.Cells[i, 3].Text = (clsTorterixSeries.GZLB_Extremum[i, 0, 1] * PT).ToString();
                                 fpSpread1_Sheet1.Cells[i, 4].Text = (clsTorterixSeries.GZLB_Extremum[i, 0, 2] * PT).ToString();
                                 fpSpread1_Sheet1.Cells[i, 5].Text = (clsTorterixSeries.GZLB_Extremum[i, 1, 0] * PT).ToString();
                                 fpSpread1_Sheet1.Cells[i, 6].Text = (clsTorterixSeries.GZLB_Extremum[i, 1, 1] * PT).ToString();
                                 fpSpread1_Sheet1.Cells[i, 7].Text = (clsTorterixSeries.GZLB_Extremum[i, 1, 2] * PT).ToString();
                                 fpSpread1_Sheet1.Cells[i, 8].Text = (clsTorterixSeries.GZLB_Extremum[i, 2, 0] * CT).ToString();
                                 fpSpread1_Sheet1.Cells[i, 9].Text = (clsTorterixSeries.GZLB_Extremum[i, 2, 1] * CT).ToString();
                                 fpSpread1_Sheet1.Cells[i, 10].Text = (clsTorterixSeries.GZLB_Extremum[i, 2, 2] * CT).ToString();
                             }
                             // The fault type flags are the first three characters of
                             // GZLB_GZLX[i]. A '1' at position 0 adds "U↑", at 1 "U↓" and at 2
                             // "I↑", so a non-empty string needs at least three characters.
                             if (!string.IsNullOrEmpty(clsTorterixSeries.GZLB_GZLX[i]))
                             {
                                 string strGZLX = "";
                                 if (clsTorterixSeries.GZLB_GZLX[i][0] == '1')
                                     strGZLX += "U↑, ";
                                 if (clsTorterixSeries.GZLB_GZLX[i][1] == '1')
                                     strGZLX += "U↓, ";
                                 if (clsTorterixSeries.GZLB_GZLX[i][2] == '1')
                                     strGZLX += "I↑, ";
                                 // Cuts the trailing ", ": "101" shows "U↑, I↑", while "000"
                                 // builds nothing and leaves the cell blank.
                                 if (!string.IsNullOrEmpty(strGZLX))
                                     fpSpread1_Sheet1.Cells[i, 11].Text = strGZLX.Substring(0, strGZLX.Length - 2);
                             }
                         }
                        break;
                    //2.2.6 不平衡度极值
                    case 6:
                        // Unbalance extremes for a single record from SDLB, using the same scaling
                        // as case 5.
                        PT = clsTorterixSeries.U_One / clsTorterixSeries.U_Two;
                        CT = clsTorterixSeries.I_One / clsTorterixSeries.I_Two;
                        // Two rows, one of them hidden, and 12 columns with the last hidden. The
                        // loop below runs once, for index 0.
                        fpSpread1_Sheet1.Rows.Count = 2;
                        fpSpread1_Sheet1.ColumnCount = 12;
                        fpSpread1_Sheet1.Columns[0].Width = 150;
                        fpSpread1_Sheet1.Columns[1].Width = 150;
                        for (int i = 2; i < 12; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Width = 80;
                        }
                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                        fpSpread1_Sheet1.Columns[2].Label = "Ua(V)";
                        fpSpread1_Sheet1.Columns[3].Label = "Ub(V)";
                        fpSpread1_Sheet1.Columns[4].Label = "Uc(V)";
                        fpSpread1_Sheet1.Columns[5].Label = "Uab(V)";
                        fpSpread1_Sheet1.Columns[6].Label = "Ubc(V)";
                        fpSpread1_Sheet1.Columns[7].Label = "Uca(V)";
                        fpSpread1_Sheet1.Columns[8].Label = "Ia(A)";
                        fpSpread1_Sheet1.Columns[9].Label = "Ib(A)";
                        fpSpread1_Sheet1.Columns[10].Label = "Ic(A)";
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, fpSpread1_Sheet1.ColumnCount - 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, fpSpread1_Sheet1.ColumnCount - 1].VerticalAlignment = CellVerticalAlignment.Center;
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                            fpSpread1_Sheet1.Columns[i].Locked = true;
                        }
                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                        for (int i = 0; i < 1; i++)
                        {
                            fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.SDLB_DateTime[i, 0];
                            fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.SDLB_DateTime[i, 1];
                            if (!(string.IsNullOrEmpty(fpSpread1_Sheet1.Cells[i, 0].Text) || string.IsNullOrEmpty(fpSpread1_Sheet1.Cells[i, 1].Text)))
                            {
                                // Same [record, group, phase] layout as GZLB_Extremum: groups 0
                                // and 1 × PT go into the six voltage columns, and group 2 × CT
                                // goes into the three current columns.
                                fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.SDLB_Extremum[i, 0, 0] * PT).ToString();
                                fpSpread1_Sheet1.Cells[i, 3].Text = (clsTorterixSeries.SDLB_Extremum[i, 0, 1] * PT).ToString();
                                fpSpread1_Sheet1.Cells[i, 4].Text = (clsTorterixSeries.SDLB_Extremum[i, 0, 2] * PT).ToString();
                                fpSpread1_Sheet1.Cells[i, 5].Text = (clsTorterixSeries.SDLB_Extremum[i, 1, 0] * PT).ToString();
                                fpSpread1_Sheet1.Cells[i, 6].Text = (clsTorterixSeries.SDLB_Extremum[i, 1, 1] * PT).ToString();
                                fpSpread1_Sheet1.Cells[i, 7].Text = (clsTorterixSeries.SDLB_Extremum[i, 1, 2] * PT).ToString();
                                fpSpread1_Sheet1.Cells[i, 8].Text = (clsTorterixSeries.SDLB_Extremum[i, 2, 0] * CT).ToString();
                                fpSpread1_Sheet1.Cells[i, 9].Text = (clsTorterixSeries.SDLB_Extremum[i, 2, 1] * CT).ToString();
                                fpSpread1_Sheet1.Cells[i, 10].Text = (clsTorterixSeries.SDLB_Extremum[i, 2, 2] * CT).ToString();
                            }
                        }
                        break;
                    //2.3.1电压越限统计  2.3.2电压偏差统计
                    case 7:
                    case 8:
                        // Voltage limit and deviation statistics, read from UIPRecord rows 0 and
                        // 1. ConnectionMode chooses the columns. Modes other than 0, 1 and 2
                        // configure nothing and leave the designer's sheet.
                        PT = clsTorterixSeries.U_One / clsTorterixSeries.U_Two;
                        switch (clsTorterixSeries.ConnectionMode)
                                {
                                    case 0:
                                        // iEnd - iBegin + 1 rows with the last one hidden, so iEnd
                                        // - iBegin records are shown, taken from UIPRecord index
                                        // 0. iBegin 3 and iEnd 7 give 5 rows and 4 records.
                                        fpSpread1_Sheet1.Rows.Count = (iEnd - iBegin + 1);
                                        fpSpread1_Sheet1.ColumnCount = 6;
                                        fpSpread1_Sheet1.Columns[0].Width = 150;
                                        fpSpread1_Sheet1.Columns[1].Width = 150;
                                        fpSpread1_Sheet1.Columns[2].Width = 60;
                                        fpSpread1_Sheet1.Columns[3].Width = 60;
                                        fpSpread1_Sheet1.Columns[4].Width = 60;
                                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                                        fpSpread1_Sheet1.Columns[2].Label = "Ua(V)";
                                        fpSpread1_Sheet1.Columns[3].Label = "Ub(V)";
                                        fpSpread1_Sheet1.Columns[4].Label = "Uc(V)";
                                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 4].HorizontalAlignment = CellHorizontalAlignment.Center;
                                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 4].VerticalAlignment = CellVerticalAlignment.Center;
                                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                                        {
                                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                                        }
                                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                                        {
                                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                                            fpSpread1_Sheet1.Columns[i].Locked = true;
                                        }
                                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false; 
                                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                                        for (int i = 0; i < fpSpread1_Sheet1.Rows.Count - 1; i++)
                                        {
                                            this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                            this.fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                            // All three values are × PT with one decimal; in mode
                                            // 0 they are labelled Ua to Uc.
                                            this.fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue1 * PT).ToString("F1");
                                            this.fpSpread1_Sheet1.Cells[i, 3].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue2 * PT).ToString("F1");
                                            this.fpSpread1_Sheet1.Cells[i, 4].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue3 * PT).ToString("F1");
                                        }
                                        break;
                                    // Differs from mode 0 only in the labels Uab, Ubc and Uca; the
                                    // values are read and scaled the same way.
                                    case 1:
                                        fpSpread1_Sheet1.Rows.Count = (iEnd - iBegin + 1);
                                        fpSpread1_Sheet1.ColumnCount = 6;
                                        fpSpread1_Sheet1.Columns[0].Width = 150;
                                        fpSpread1_Sheet1.Columns[1].Width = 150;
                                        fpSpread1_Sheet1.Columns[2].Width = 60;
                                        fpSpread1_Sheet1.Columns[3].Width = 60;
                                        fpSpread1_Sheet1.Columns[4].Width = 60;
                                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                                        fpSpread1_Sheet1.Columns[2].Label = "Uab(V)";
                                        fpSpread1_Sheet1.Columns[3].Label = "Ubc(V)";
                                        fpSpread1_Sheet1.Columns[4].Label = "Uca(V)";
                                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 4].HorizontalAlignment = CellHorizontalAlignment.Center;
                                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 4].VerticalAlignment = CellVerticalAlignment.Center;
                                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                                        {
                                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                                        }
                                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                                        {
                                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                                            fpSpread1_Sheet1.Columns[i].Locked = true;
                                        }
                                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                                        for (int i = 0; i < fpSpread1_Sheet1.Rows.Count - 1; i++)
                                         {
                                             this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                             this.fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                             this.fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue1 * PT).ToString("F1");
                                             this.fpSpread1_Sheet1.Cells[i, 3].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue2 * PT).ToString("F1");
                                             this.fpSpread1_Sheet1.Cells[i, 4].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue3 * PT).ToString("F1");                                             
                                         }
                                        break;
                                    // Single-voltage layout. With four columns only fValue1 is
                                    // shown, and fValue2 and fValue3 are not read.
                                    case 2:
                                        fpSpread1_Sheet1.Rows.Count = (iEnd - iBegin + 1);
                                        fpSpread1_Sheet1.ColumnCount = 4;
                                        fpSpread1_Sheet1.Columns[0].Width = 150;
                                        fpSpread1_Sheet1.Columns[1].Width = 150;
                                        fpSpread1_Sheet1.Columns[2].Width = 60;
                                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                                        fpSpread1_Sheet1.Columns[2].Label = "U(V)";
                                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].VerticalAlignment = CellVerticalAlignment.Center;
                                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                                        {
                                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                                        }
                                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                                        {
                                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                                            fpSpread1_Sheet1.Columns[i].Locked = true;
                                        }
                                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                                        for (int i = 0; i < fpSpread1_Sheet1.Rows.Count - 1; i++)
                                         {
                                             this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                             this.fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                             this.fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue1 * PT).ToString("F1");
                                         }
                                       break;
                                }
                        break;
                    //电流越限统计   2.3.4电流不平衡度统计
                    case 9:
                    case 10:
                        // Current limit and unbalance statistics, read from UIPRecord rows 2 and 3
                        // and scaled by CT with three decimals. Modes 0 and 1 share the
                        // three-phase layout Ia to Ic, and mode 2 shows one current.
                        CT = clsTorterixSeries.I_One / clsTorterixSeries.I_Two;
                        switch (clsTorterixSeries.ConnectionMode)
                                {
                                    case 0:
                                    case 1:
                                        fpSpread1_Sheet1.Rows.Count = (iEnd - iBegin + 1);
                                        fpSpread1_Sheet1.ColumnCount = 6;
                                        fpSpread1_Sheet1.Columns[0].Width = 150;
                                        fpSpread1_Sheet1.Columns[1].Width = 150;
                                        fpSpread1_Sheet1.Columns[2].Width = 60;
                                        fpSpread1_Sheet1.Columns[3].Width = 60;
                                        fpSpread1_Sheet1.Columns[4].Width = 60;
                                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                                        fpSpread1_Sheet1.Columns[2].Label = "Ia(A)";
                                        fpSpread1_Sheet1.Columns[3].Label = "Ib(A)";
                                        fpSpread1_Sheet1.Columns[4].Label = "Ic(A)";
                                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 4].HorizontalAlignment = CellHorizontalAlignment.Center;
                                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 4].VerticalAlignment = CellVerticalAlignment.Center;
                                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                                        {
                                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                                        }
                                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                                        {
                                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                                            fpSpread1_Sheet1.Columns[i].Locked = true;
                                        }
                                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                                        for (int i = 0; i < fpSpread1_Sheet1.Rows.Count - 1; i++)
                                         {
                                             this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                             this.fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                             // CT only: a raw 2.5 with CT 40 gives "100.000".
                                             this.fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue1 * CT).ToString("F3");
                                             this.fpSpread1_Sheet1.Cells[i, 3].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue2 * CT).ToString("F3");
                                             this.fpSpread1_Sheet1.Cells[i, 4].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue3 * CT).ToString("F3");
                                         }
                                        break;
                                    // Single-current layout with four columns; only fValue1 is
                                    // read.
                                    case 2:
                                        fpSpread1_Sheet1.Rows.Count = (iEnd - iBegin + 1);
                                        fpSpread1_Sheet1.ColumnCount = 4;
                                        fpSpread1_Sheet1.Columns[0].Width = 150;
                                        fpSpread1_Sheet1.Columns[1].Width = 150;
                                        fpSpread1_Sheet1.Columns[2].Width = 60;
                                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                                        fpSpread1_Sheet1.Columns[2].Label = "I(A)";
                                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].VerticalAlignment = CellVerticalAlignment.Center;
                                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                                        {
                                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                                        }
                                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                                        {
                                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                                            fpSpread1_Sheet1.Columns[i].Locked = true;
                                        }
                                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                                        for (int i = 0; i < fpSpread1_Sheet1.Rows.Count - 1; i++)
                                        {
                                            this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                            this.fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                            this.fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue1 * CT).ToString("F3");
                                        }
                                        break;
                                }
                        break;
                    //2.3.7 视在功率超限统计   2.3.8 有功功率超限统计  2.3.9 无功功率超限统计
                    case 11:
                    case 12:
                        // Power limit statistics, read from UIPRecord rows 4 and 5. The two ratios
                        // are multiplied and the division by 1000 is folded into PTCT itself,
                        // unlike the data-record case. A voltage ratio of 100 and a current ratio
                        // of 40 give PTCT 4, so raw 1500 shows "6000.000".
                        PTCT = clsTorterixSeries.U_One / clsTorterixSeries.U_Two * (clsTorterixSeries.I_One / clsTorterixSeries.I_Two);
                        PTCT = PTCT / 1000;
                        fpSpread1_Sheet1.Rows.Count = (iEnd - iBegin + 1);
                        fpSpread1_Sheet1.ColumnCount = 6;
                        fpSpread1_Sheet1.Columns[0].Width = 150;
                        fpSpread1_Sheet1.Columns[1].Width = 150;
                        fpSpread1_Sheet1.Columns[2].Width = 80;
                        fpSpread1_Sheet1.Columns[3].Width = 80;
                        fpSpread1_Sheet1.Columns[4].Width = 80;
                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                        fpSpread1_Sheet1.Columns[2].Label = "P(kW)";
                        fpSpread1_Sheet1.Columns[3].Label = "Q(kvar)";
                        fpSpread1_Sheet1.Columns[4].Label = "S(kVA)";
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 4].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 4].VerticalAlignment = CellVerticalAlignment.Center;
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                            fpSpread1_Sheet1.Columns[i].Locked = true;
                        }
                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                        // P, Q and S come from fValue1, fValue2 and fValue3 in that order, each ×
                        // PTCT with three decimals.
                        for (int i = 0; i < fpSpread1_Sheet1.Rows.Count - 1; i++)
                        {
                            this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            this.fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            this.fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue1 * PTCT).ToString("F3");
                            this.fpSpread1_Sheet1.Cells[i, 3].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue2 * PTCT).ToString("F3");
                            this.fpSpread1_Sheet1.Cells[i, 4].Text = (clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue3 * PTCT).ToString("F3");
                        }
                        break;
                    // Reads UIPRecord row 6 with no ratio at all, using the same row-count rule as
                    // cases 7 to 12.
                    case 13:
                        fpSpread1_Sheet1.Rows.Count = (iEnd - iBegin + 1);
                        fpSpread1_Sheet1.ColumnCount = 6;
                        fpSpread1_Sheet1.Columns[0].Width = 150;
                        fpSpread1_Sheet1.Columns[1].Width = 150;
                        fpSpread1_Sheet1.Columns[2].Width = 80;
                        fpSpread1_Sheet1.Columns[3].Width = 80;
                        fpSpread1_Sheet1.Columns[4].Width = 80;
                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "EndTime");
                        fpSpread1_Sheet1.Columns[2].Label = "Type";
                        fpSpread1_Sheet1.Columns[3].Label = "voltage1";
                        fpSpread1_Sheet1.Columns[4].Label = "voltage2";
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 4].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 4].VerticalAlignment = CellVerticalAlignment.Center;
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                            fpSpread1_Sheet1.Columns[i].Locked = true;
                        }
                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                        for (int i = 0; i < fpSpread1_Sheet1.Rows.Count - 1; i++)
                         {
                             this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                             this.fpSpread1_Sheet1.Cells[i, 1].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].dtEnd.ToString("yyyy-MM-dd HH:mm:ss.fff");
                             // Turns the type code into "V" plus code + 1, so type 0 shows "V1"
                             // and type 2 shows "V3".
                             this.fpSpread1_Sheet1.Cells[i, 2].Text = "V" + (clsTorterixSeries.UIPRecord[(iDataType - 7), i].type + 1).ToString();
                             // Both voltage columns show the raw values with one decimal.
                             this.fpSpread1_Sheet1.Cells[i, 3].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue1.ToString("F1");
                             this.fpSpread1_Sheet1.Cells[i, 4].Text = clsTorterixSeries.UIPRecord[(iDataType - 7), i].fValue2.ToString("F1");
                         }
                        break;
                    //2.3.11 暂降暂升中断事件记录
                    case 14:
                        // Dip, swell and interruption events from SOE, with iEnd - iBegin + 1 rows
                        // and the last one hidden. Columns 1 to 3 hold combo cells whose shown
                        // text comes from the integer stored as each cell's Value.
                        PT = clsTorterixSeries.U_One / clsTorterixSeries.U_Two;
                        fpSpread1_Sheet1.Rows.Count = (iEnd - iBegin + 1);
                        fpSpread1_Sheet1.ColumnCount = 6;
                        fpSpread1_Sheet1.Columns[0].Width = 150;
                        fpSpread1_Sheet1.Columns[1].Width = 90;
                        fpSpread1_Sheet1.Columns[2].Width = 90;
                        fpSpread1_Sheet1.Columns[3].Width = 150;
                        fpSpread1_Sheet1.Columns[4].Width = 90;
                        fpSpread1_Sheet1.Columns[0].Label = ini.ReadValue("Expand", "BeginTime");
                        fpSpread1_Sheet1.Columns[1].Label = ini.ReadValue("Expand", "UType");
                        fpSpread1_Sheet1.Columns[2].Label = ini.ReadValue("Expand", "EventStatus");
                        fpSpread1_Sheet1.Columns[3].Label = ini.ReadValue("Expand", "EventType");
                        fpSpread1_Sheet1.Columns[4].Label = ini.ReadValue("Expand", "VoltageValue");
                        // This range covers only columns 0 to 2; the loop below centers the rest.
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.fpSpread1_Sheet1.Cells[0, 0, fpSpread1_Sheet1.Rows.Count - 1, 2].VerticalAlignment = CellVerticalAlignment.Center;
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            fpSpread1_Sheet1.Rows[i].Resizable = false;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.ColumnCount; i++)
                        {
                            fpSpread1_Sheet1.Columns[i].Resizable = false;
                            fpSpread1_Sheet1.Columns[i].Locked = true;
                        }
                        //居中
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                        {
                            // Centers every cell one by one, across all six columns, including the
                            // hidden row and column.
                            for (int j = 0; j < fpSpread1_Sheet1.ColumnCount; j++)
                            {
                                fpSpread1_Sheet1.Cells.Get(i, j).HorizontalAlignment = CellHorizontalAlignment.Center;
                                fpSpread1_Sheet1.Cells.Get(i, j).VerticalAlignment = CellVerticalAlignment.Center;
                            }
                        }

                        fpSpread1_Sheet1.Rows[fpSpread1_Sheet1.RowCount - 1].Visible = false;
                        fpSpread1_Sheet1.Columns[fpSpread1_Sheet1.ColumnCount - 1].Visible = false;
                        // The phase names depend on the wiring. ConnectionMode 0 gives V1 to V3.
                        // Any other mode gives "V12", an empty entry and "V32", so index 1 then
                        // shows nothing.
                        Uphase = new ComboBoxCellType();
                        if (clsTorterixSeries.ConnectionMode == 0)
                            Uphase.Items = new String[] { "V1", "V2", "V3" };
                        else
                            Uphase.Items = new String[] { "V12", "", "V32" };
                        Uphase.AutoSearch = AutoSearch.No;
                        Uphase.MaxDrop = 20;
                        // Index mode makes the cell value the position of the item, which is how
                        // the integers iv, istate and itype below become text.
                        Uphase.EditorValue = EditorValue.Index;
                        Uphase.Editable = false;
                        Datastate = new ComboBoxCellType();
                        // Index 0 shows "End" and index 1 shows "Start", so an istate of 1 reads
                        // as the start of an event.
                        Datastate.Items = new String[] { "End", "Start" };
                        Datastate.AutoSearch = AutoSearch.No;
                        Datastate.MaxDrop = 20;
                        Datastate.EditorValue = EditorValue.Index;
                        Datastate.Editable = false;
                        SOEtype = new ComboBoxCellType();
                        // The three items are built from section "PowerGridQuality" as the Voltage
                        // caption plus one of three type captions; itype 0, 1 and 2 pick them in
                        // that order.
                        SOEtype.Items = new String[] { ini.ReadValue("PowerGridQuality", "Voltage") + " " + ini.ReadValue("PowerGridQuality", "Pelter"), 
                                   ini.ReadValue("PowerGridQuality", "Voltage") + " " + ini.ReadValue("PowerGridQuality", "Swell"),
                                   ini.ReadValue("PowerGridQuality", "Voltage") + " "+ ini.ReadValue("PowerGridQuality", "Interrupt")    };
                        SOEtype.AutoSearch = AutoSearch.No;
                        SOEtype.MaxDrop = 20;
                        SOEtype.EditorValue = EditorValue.Index;
                        SOEtype.Editable = false;
                        // Cell types go on every shown row before any value is set, so each Value
                        // below is read as an index. The hidden last row keeps the default cell
                        // type.
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount-1; i++)
                        {

                            this.fpSpread1_Sheet1.Cells[i, 1].CellType = Uphase;
                            this.fpSpread1_Sheet1.Cells[i, 2].CellType = Datastate;
                            this.fpSpread1_Sheet1.Cells[i, 3].CellType = SOEtype;
                        }
                        for (int i = 0; i < fpSpread1_Sheet1.RowCount-1; i++)
                         {
                             this.fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.SOE[i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                             // Integer codes, shown through the combo items above. A code past the
                             // end of a list has no item to show.
                             this.fpSpread1_Sheet1.Cells[i, 1].Value = clsTorterixSeries.SOE[i].iv;
                             this.fpSpread1_Sheet1.Cells[i, 2].Value = clsTorterixSeries.SOE[i].istate;
                             this.fpSpread1_Sheet1.Cells[i, 3].Value = clsTorterixSeries.SOE[i].itype;
                             // Stored as a number rather than text, × 0.1: raw 2205 shows as
                             // 220.5.
                             this.fpSpread1_Sheet1.Cells[i, 4].Value = clsTorterixSeries.SOE[i].ivalue * 0.1;
                         }
                        break;
                    default:
                        break;
                }

                // Reached only when the switch ends without an exception. It appends the caption
                // in angle brackets to the title set by the constructor.
                string strTitle = strDataType;
                this.Text = Text + "<" + strTitle + ">";
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Asks for a file name and writes the whole spreadsheet through FpSpread.SaveExcel.
        /// Cancelling the dialog writes nothing. Any failure is passed to BaseData.WriteLog
        /// together with GlobalClass.blWriteLog, and then shown in a message box.
        /// </summary>
        private void btn_Exprot_Click(object sender, EventArgs e)
        {
            try
            {
                string strTree = strDataType;
                SaveFileDialog SaveXls_fileDialog = new SaveFileDialog();
                // The single filter offers the .xls extension used for the export.
                SaveXls_fileDialog.Filter = "CSV files (*.xls)|*.xls";//保存文件类型
                SaveXls_fileDialog.FilterIndex = 0;
                SaveXls_fileDialog.RestoreDirectory = true;
                // CreatePrompt asks before a file that doesn't exist yet is created.
                // RestoreDirectory puts the working directory back after the dialog closes.
                SaveXls_fileDialog.CreatePrompt = true;
                // The default name is the caption followed by a 14-digit yyyyMMddHHmmss timestamp.
                // Repeated exports of the same data get distinct names unless two fall within one
                // second.
                SaveXls_fileDialog.FileName = strTree + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                if (SaveXls_fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // BothCustomOnly writes the custom column labels set in Load along with the
                    // custom row headers.
                    fpSpread1.SaveExcel(SaveXls_fileDialog.FileName, IncludeHeaders.BothCustomOnly);
                }
            }
            catch (System.Exception ex)
            {
                // The log line starts with the form and method name, followed by the full
                // exception text.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmEDataShow2_2:btn_Exprot_Click(object sender, EventArgs e):" + ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        private Thread[] threads; 
        DataGridViewRow dgvr;
        /// <summary>
        /// Transformer ratios set case by case in Load and kept as fields so ReadRecord can reuse
        /// them; each stays 0 until a case that sets it has run. PTCT holds PT × CT in the
        /// data-record case, but PT × CT / 1000 in the power-limit cases.
        /// </summary>
        float PT;
        float CT;
        /// <summary>
        /// Neutral current ratio, set only by the data-record case and read for custom code 9.
        /// </summary>
        float InCT;
        float PTCT;
        /// <summary>
        /// Refills the data-record layout from DataRcd using the ratio fields and the same scales
        /// as the data-record case in Load. It writes every row up to RowCount, reading DataRcd[i]
        /// from index 0, so the sheet must already be sized and the ratios set by that case. With
        /// unset ratios, every ratio-scaled cell shows zero.
        /// </summary>
        private void ReadRecord()
        {
            try
            {
                // Runs to RowCount, so it writes the hidden last row too, and DataRcd must hold at
                // least that many records.
                for (int i = 0; i < fpSpread1_Sheet1.RowCount; i++)
                {
                    // The column map matches Load: 1–6 voltages, 7–9 currents, 10–12 powers, 13–19
                    // frequency and THD, 20–24 energies.
                    fpSpread1_Sheet1.Cells[i, 0].Text = clsTorterixSeries.DataRcd[i].dtBegin.ToString("yyyy-MM-dd HH:mm:ss.fff");
                    fpSpread1_Sheet1.Cells[i, 1].Text = (clsTorterixSeries.DataRcd[i].fValue1 * PT * 0.1f).ToString("F1");
                    fpSpread1_Sheet1.Cells[i, 2].Text = (clsTorterixSeries.DataRcd[i].fValue2 * PT * 0.1f).ToString("F1");
                    fpSpread1_Sheet1.Cells[i, 3].Text = (clsTorterixSeries.DataRcd[i].fValue3 * PT * 0.1f).ToString("F1");
                    fpSpread1_Sheet1.Cells[i, 4].Text = (clsTorterixSeries.DataRcd[i].fValue4 * PT * 0.1f).ToString("F1");
                    fpSpread1_Sheet1.Cells[i, 5].Text = (clsTorterixSeries.DataRcd[i].fValue5 * PT * 0.1f).ToString("F1");
                    fpSpread1_Sheet1.Cells[i, 6].Text = (clsTorterixSeries.DataRcd[i].fValue6 * PT * 0.1f).ToString("F1");
                    fpSpread1_Sheet1.Cells[i, 7].Text = (clsTorterixSeries.DataRcd[i].fValue7 * CT * 0.001f).ToString("F3");
                    fpSpread1_Sheet1.Cells[i, 8].Text = (clsTorterixSeries.DataRcd[i].fValue8 * CT * 0.001f).ToString("F3");
                    fpSpread1_Sheet1.Cells[i, 9].Text = (clsTorterixSeries.DataRcd[i].fValue9 * CT * 0.001f).ToString("F3");
                    // Divides by 1000 after multiplying by PTCT: with PT 100 and CT 40, raw 12000
                    // gives 48000.000.
                    fpSpread1_Sheet1.Cells[i, 10].Text = (clsTorterixSeries.DataRcd[i].fValue10 * PTCT / 1000).ToString("F3");
                    fpSpread1_Sheet1.Cells[i, 11].Text = (clsTorterixSeries.DataRcd[i].fValue11 * PTCT / 1000).ToString("F3");
                    fpSpread1_Sheet1.Cells[i, 12].Text = (clsTorterixSeries.DataRcd[i].fValue12 * PTCT / 1000).ToString("F3");
                    // No ratio, only a division by 100: raw 5000 gives "50.00".
                    fpSpread1_Sheet1.Cells[i, 13].Text = (clsTorterixSeries.DataRcd[i].fValue13 / 100f).ToString("F2");
                    fpSpread1_Sheet1.Cells[i, 14].Text = (clsTorterixSeries.DataRcd[i].fValue14 / 100f).ToString("F2");
                    fpSpread1_Sheet1.Cells[i, 15].Text = (clsTorterixSeries.DataRcd[i].fValue15 / 100f).ToString("F2");
                    fpSpread1_Sheet1.Cells[i, 16].Text = (clsTorterixSeries.DataRcd[i].fValue16 / 100f).ToString("F2");
                    fpSpread1_Sheet1.Cells[i, 17].Text = (clsTorterixSeries.DataRcd[i].fValue17 / 100f).ToString("F2");
                    fpSpread1_Sheet1.Cells[i, 18].Text = (clsTorterixSeries.DataRcd[i].fValue18 / 100f).ToString("F2");
                    fpSpread1_Sheet1.Cells[i, 19].Text = (clsTorterixSeries.DataRcd[i].fValue19 / 100f).ToString("F2");
                    fpSpread1_Sheet1.Cells[i, 20].Text = (clsTorterixSeries.DataRcd[i].fValue20 * PTCT / 1000).ToString("F3");
                    fpSpread1_Sheet1.Cells[i, 21].Text = (clsTorterixSeries.DataRcd[i].fValue21 * PTCT / 1000).ToString("F3");
                    fpSpread1_Sheet1.Cells[i, 22].Text = (clsTorterixSeries.DataRcd[i].fValue22 * PTCT / 1000).ToString("F3");
                    fpSpread1_Sheet1.Cells[i, 23].Text = (clsTorterixSeries.DataRcd[i].fValue23 * PTCT / 1000).ToString("F3");
                    fpSpread1_Sheet1.Cells[i, 24].Text = (clsTorterixSeries.DataRcd[i].fValue24 * PTCT / 1000).ToString("F3");
                    // The six custom slots repeat the per-slot decision of Load, read from
                    // HistorySaveType[0..5] on every row.
                    for (int j = 0; j < 6; j++)
                    {
                        // Same branch order and code ranges as the custom columns in Load: voltage
                        // codes × PT × 0.1, current codes × CT × 0.001, code 9 × InCT, 10–21 ×
                        // PTCT, 22–25 × 0.001, 39 and 44 × 0.1, 46–51 and 26 × 0.01, and
                        // everything else × 0.1.
                        if (!(clsTorterixSeries.HistorySaveType[j] > 5 && (clsTorterixSeries.HistorySaveType[j] > 38 || clsTorterixSeries.HistorySaveType[j] < 36)
                            && (clsTorterixSeries.HistorySaveType[j] > 54 || clsTorterixSeries.HistorySaveType[j] < 52) && clsTorterixSeries.HistorySaveType[j] != 27) || clsTorterixSeries.HistorySaveType[j] == 28)
                        {
                            // j selects which of fValue25 to fValue30 feeds column j + 25.
                            if (j == 0)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * PT * 0.1f).ToString("F1");
                            else if (j == 1)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * PT * 0.1f).ToString("F1");
                            else if (j == 2)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * PT * 0.1f).ToString("F1");
                            else if (j == 3)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * PT * 0.1f).ToString("F1");
                            else if (j == 4)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * PT * 0.1f).ToString("F1");
                            else
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * PT * 0.1f).ToString("F1");
                        }
                        else if (!((clsTorterixSeries.HistorySaveType[j] >= 9 || clsTorterixSeries.HistorySaveType[j] < 6) && (clsTorterixSeries.HistorySaveType[j] > 43 || clsTorterixSeries.HistorySaveType[j] < 41)
                            && (clsTorterixSeries.HistorySaveType[j] > 57 || clsTorterixSeries.HistorySaveType[j] < 55)) || clsTorterixSeries.HistorySaveType[j] == 29)
                        {
                            // Current codes: raw 5000 with CT 40 gives 200.000.
                            if (j == 0)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * CT * 0.001f).ToString("F3");
                            else if (j == 1)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * CT * 0.001f).ToString("F3");
                            else if (j == 2)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * CT * 0.001f).ToString("F3");
                            else if (j == 3)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * CT * 0.001f).ToString("F3");
                            else if (j == 4)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * CT * 0.001f).ToString("F3");
                            else
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * CT * 0.001f).ToString("F3");
                        }
                        else if (clsTorterixSeries.HistorySaveType[j] == 9)
                        {
                            // Neutral current: raw 5000 with InCT 20 gives 100.000.
                            if (j == 0)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * InCT * 0.001f).ToString("F3");
                            else if (j == 1)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * InCT * 0.001f).ToString("F3");
                            else if (j == 2)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * InCT * 0.001f).ToString("F3");
                            else if (j == 3)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * InCT * 0.001f).ToString("F3");
                            else if (j == 4)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * InCT * 0.001f).ToString("F3");
                            else
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * InCT * 0.001f).ToString("F3");
                        }
                        else if (clsTorterixSeries.HistorySaveType[j] <= 21 && !(clsTorterixSeries.HistorySaveType[j] < 10))
                        {
                            // Power codes: raw 12000 with PTCT 4000 gives 48000.000.
                            if (j == 0)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * PTCT * 0.001f).ToString("F3");
                            else if (j == 1)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * PTCT * 0.001f).ToString("F3");
                            else if (j == 2)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * PTCT * 0.001f).ToString("F3");
                            else if (j == 3)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * PTCT * 0.001f).ToString("F3");
                            else if (j == 4)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * PTCT * 0.001f).ToString("F3");
                            else
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * PTCT * 0.001f).ToString("F3");
                        }
                        else if (clsTorterixSeries.HistorySaveType[j] <= 25 && !(clsTorterixSeries.HistorySaveType[j] < 22))
                        {
                            // Power factor codes: raw 985 gives 0.985.
                            if (j == 0)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * 0.001f).ToString("F3");
                            else if (j == 1)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * 0.001f).ToString("F3");
                            else if (j == 2)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * 0.001f).ToString("F3");
                            else if (j == 3)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * 0.001f).ToString("F3");
                            else if (j == 4)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * 0.001f).ToString("F3");
                            else
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * 0.001f).ToString("F3");
                        }
                        else if (clsTorterixSeries.HistorySaveType[j] == 39 || clsTorterixSeries.HistorySaveType[j] == 44)
                        {
                            // Unbalance codes: raw 25 gives 2.5.
                            if (j == 0)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * 0.1f).ToString("F1");
                            else if (j == 1)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * 0.1f).ToString("F1");
                            else if (j == 2)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * 0.1f).ToString("F1");
                            else if (j == 3)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * 0.1f).ToString("F1");
                            else if (j == 4)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * 0.1f).ToString("F1");
                            else
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * 0.1f).ToString("F1");
                        }
                        else if (clsTorterixSeries.HistorySaveType[j] <= 51 && !(clsTorterixSeries.HistorySaveType[j] < 46) || clsTorterixSeries.HistorySaveType[j] == 26)
                        {
                            // THD and frequency codes: raw 5002 gives 50.02.
                            if (j == 0)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * 0.01f).ToString("F2");
                            else if (j == 1)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * 0.01f).ToString("F2");
                            else if (j == 2)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * 0.01f).ToString("F2");
                            else if (j == 3)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * 0.01f).ToString("F2");
                            else if (j == 4)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * 0.01f).ToString("F2");
                            else
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * 0.01f).ToString("F2");
                        }
                        else
                        {
                            // Everything not matched above, × 0.1 with one decimal: raw 1200 gives
                            // 120.0.
                            if (j == 0)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue25 * 0.1f).ToString("F1");
                            else if (j == 1)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue26 * 0.1f).ToString("F1");
                            else if (j == 2)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue27 * 0.1f).ToString("F1");
                            else if (j == 3)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue28 * 0.1f).ToString("F1");
                            else if (j == 4)
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue29 * 0.1f).ToString("F1");
                            else
                                fpSpread1_Sheet1.Cells[i, j + 25].Text = (clsTorterixSeries.DataRcd[i].fValue30 * 0.1f).ToString("F1");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the exception on to the caller instead of handling it here.
                throw ex;
            }
        }
    }
}
