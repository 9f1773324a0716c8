// Stand-in for the sheet model of FarPoint Spread for Windows Forms (FarPoint.Win.Spread, .Model), a commercial
// library that no package registry serves. A sheet keeps the cells, rows, columns, headers and spans that the
// program's forms fill in; FpSpread paints and edits it. Written from the program's call sites only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>One sheet: the data cells with their rows and columns, a column header and a row header.</summary>
    public class SheetView : ISupportInitialize
    {
        internal FpSpread Owner;
        private Cells cells;
        private ColumnHeader columnHeader;
        private RowHeader rowHeader;
        private DocumentModels models;

        public SheetView()
        {
            Reset();
        }

        /// <summary>Empties the sheet: no rows or columns, one header row and one header column.</summary>
        public void Reset()
        {
            cells = new Cells(this, new Rows(this, 0), new Columns(this, 0, 60), false);
            columnHeader = new ColumnHeader(new Cells(this, new Rows(this, 1), cells.Columns, true));
            rowHeader = new RowHeader(new Cells(this, cells.Rows, new Columns(this, 1, 40), true));
            models = new DocumentModels(cells);
            SheetCornerStyle = new StyleInfo();
            TitleInfo = new TitleInfo();
            OperationMode = OperationMode.Normal;
            Changed();
        }

        public Cells Cells { get { return cells; } }
        public Rows Rows { get { return cells.Rows; } }
        public Columns Columns { get { return cells.Columns; } }
        public ColumnHeader ColumnHeader { get { return columnHeader; } }
        public RowHeader RowHeader { get { return rowHeader; } }
        public int RowCount { get { return Rows.Count; } set { Rows.Count = value; } }
        public int ColumnCount { get { return Columns.Count; } set { Columns.Count = value; } }
        public bool RowHeaderVisible { get { return rowHeader.Visible; } set { rowHeader.Visible = value; } }
        public OperationMode OperationMode { get; set; }
        public StyleInfo SheetCornerStyle { get; private set; }
        public TitleInfo TitleInfo { get; private set; }
        public string SheetName { get; set; }
        public ReferenceStyle ReferenceStyle { get; set; }
        public SelectionPolicy SelectionPolicy { get; set; }
        public SelectionUnit SelectionUnit { get; set; }

        /// <summary>The sheet's span model. The designer assigns it from a .resx that is absent: null keeps the current one.</summary>
        public DocumentModels Models
        {
            get { return models; }
            set { if (value != null) models = value; }
        }

        public void BeginInit() { }
        public void EndInit() { Changed(); }

        /// <summary>Repaints the control that shows this sheet.</summary>
        internal void Changed()
        {
            if (Owner != null)
                Owner.SheetChanged();
        }

        /// <summary>
        /// Header text of a header cell: its value, else (last header row/column) the column or row label, else,
        /// when auto, the column letter or row number.
        /// </summary>
        internal string HeaderText(Cells header, int row, int column, bool auto)
        {
            Cell c = header.Find(row, column);
            if (c != null && c.Value != null)
                return c.Text;
            if (header == columnHeader.Cells && row == header.Rows.Count - 1)
                return Columns.Find(column)?.Label ?? (auto ? Letters(column) : null);
            if (header == rowHeader.Cells && column == header.Columns.Count - 1)
                return Rows.Find(row)?.Label ?? (auto ? (row + 1).ToString() : null);
            return null;
        }

        private static string Letters(int column)
        {
            string s = "";
            for (int n = column + 1; n > 0; n = (n - 1) / 26)
                s = (char)('A' + (n - 1) % 26) + s;
            return s;
        }

        /// <summary>Drops cells, spans and row/column settings past the new row or column count.</summary>
        internal void Trim()
        {
            foreach (Cells c in new[] { cells, columnHeader.Cells, rowHeader.Cells })
                c.Trim();
        }

        /// <summary>The models behind a sheet; only the span model is used.</summary>
        public class DocumentModels
        {
            private readonly SpanModel span;

            internal DocumentModels(Cells cells)
            {
                span = new SpanModel(cells);
            }

            public ISheetSpanModel Span { get { return span; } }
        }

        private class SpanModel : ISheetSpanModel
        {
            private readonly Cells cells;

            public SpanModel(Cells cells) { this.cells = cells; }

            public void Add(int row, int column, int rowCount, int columnCount)
            {
                cells.SetSpan(row, column, rowCount, columnCount);
            }
        }
    }

    /// <summary>The sheets of an FpSpread; the first one is shown.</summary>
    public class SheetViewCollection
    {
        private readonly FpSpread owner;
        internal readonly List<SheetView> List = new List<SheetView>();

        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }

        public SheetView this[int index] { get { return List[index]; } }

        public void AddRange(SheetView[] sheets)
        {
            foreach (SheetView s in sheets)
            {
                s.Owner = owner;
                List.Add(s);
            }
            owner.SheetChanged();
        }
    }

    /// <summary>A block of cells (the data area or a header): cells by (row, column), their rows, columns and spans.</summary>
    public class Cells
    {
        internal readonly SheetView Sheet;
        internal readonly Rows Rows;
        internal readonly Columns Columns;
        /// <summary>A header block: its cells show text only and take no settings from rows and columns.</summary>
        internal readonly bool Header;
        private readonly Dictionary<long, Cell> map = new Dictionary<long, Cell>();
        /// <summary>Spans as X = column, Y = row, Width = column count, Height = row count.</summary>
        internal readonly List<Rectangle> Spans = new List<Rectangle>();

        internal Cells(SheetView sheet, Rows rows, Columns columns, bool header)
        {
            Sheet = sheet;
            Rows = rows;
            Columns = columns;
            Header = header;
        }

        public Cell this[int row, int column] { get { return Get(row, column); } }

        /// <summary>A range: what is set on it is set on every cell from (row, column) to (row2, column2).</summary>
        public Cell this[int row, int column, int row2, int column2] { get { return new Cell(this, row, column, row2, column2); } }

        public Cell Get(int row, int column)
        {
            Cell c = Find(row, column);
            if (c == null)
                map[Key(row, column)] = c = new Cell(this, row, column, -1, -1);
            return c;
        }

        internal Cell Find(int row, int column)
        {
            Cell c;
            map.TryGetValue(Key(row, column), out c);
            return c;
        }

        private static long Key(int row, int column)
        {
            return ((long)row << 32) | (uint)column;
        }

        /// <summary>Sets the span anchored at (row, column), replacing one already anchored there.</summary>
        internal void SetSpan(int row, int column, int rowCount, int columnCount)
        {
            Spans.RemoveAll(s => s.X == column && s.Y == row);
            if (rowCount > 1 || columnCount > 1)
                Spans.Add(new Rectangle(column, row, Math.Max(1, columnCount), Math.Max(1, rowCount)));
            Sheet.Changed();
        }

        /// <summary>The span anchored at (row, column), or 1 x 1.</summary>
        internal Rectangle SpanAt(int row, int column)
        {
            foreach (Rectangle s in Spans)
                if (s.X == column && s.Y == row)
                    return s;
            return new Rectangle(column, row, 1, 1);
        }

        internal void Trim()
        {
            List<long> gone = new List<long>();
            foreach (KeyValuePair<long, Cell> p in map)
                if (p.Value.Row >= Rows.Count || p.Value.Column >= Columns.Count)
                    gone.Add(p.Key);
            foreach (long k in gone)
                map.Remove(k);
            Spans.RemoveAll(s => s.Y >= Rows.Count || s.X >= Columns.Count);
        }

        /// <summary>The cell type in force: the cell's, else its column's, else the default column's, else General.</summary>
        internal GeneralCellType TypeOf(int row, int column)
        {
            Cell c = Find(row, column);
            if (Header)
                return GeneralCellType.Plain;
            ICellType t = (c == null ? null : c.Type) ?? Columns.Find(column)?.CellType ?? Columns.Default.CellType;
            return t as GeneralCellType ?? GeneralCellType.Plain;
        }

        /// <summary>Locked in force: the cell's, else its row's, else its column's, else the default column's.</summary>
        internal bool LockedAt(int row, int column)
        {
            Cell c = Find(row, column);
            if (Header)
                return true;
            return (c == null ? null : c.locked) ?? Rows.Find(row)?.locked ?? Columns.Find(column)?.locked ?? Columns.Default.locked ?? false;
        }

        /// <summary>The appearance in force, cell before row before column before the default column.</summary>
        internal Appearance AppearanceAt(int row, int column, Font font, Color back)
        {
            Cell c = Find(row, column);
            Row r = Header ? null : Rows.Find(row);
            Column k = Header ? null : Columns.Find(column), d = Header ? new Column(Sheet) : Columns.Default;
            Appearance a = new Appearance();
            a.BackColor = c != null && !c.backColor.IsEmpty ? c.backColor : back;
            a.ForeColor = c != null && !c.foreColor.IsEmpty ? c.foreColor : SystemColors.WindowText;
            a.Font = r?.Font ?? k?.Font ?? d.Font ?? font;
            a.HorizontalAlignment = (c == null ? null : c.horizontal) ?? r?.horizontal ?? k?.horizontal ?? d.horizontal ?? CellHorizontalAlignment.General;
            a.VerticalAlignment = (c == null ? null : c.vertical) ?? r?.vertical ?? k?.vertical ?? d.vertical ?? CellVerticalAlignment.General;
            return a;
        }
    }

    /// <summary>One cell, or a range of cells whose setters set every cell in it and whose getters read the first.</summary>
    public class Cell
    {
        private readonly Cells owner;
        internal readonly int Row, Column;
        private readonly int row2, column2;
        private object value, tag;
        internal ICellType Type;
        internal Color backColor, foreColor;
        internal bool? locked;
        internal CellHorizontalAlignment? horizontal;
        internal CellVerticalAlignment? vertical;

        internal Cell(Cells owner, int row, int column, int row2, int column2)
        {
            this.owner = owner;
            Row = row;
            Column = column;
            this.row2 = row2;
            this.column2 = column2;
        }

        private Cell First { get { return row2 < 0 ? this : owner.Get(Row, Column); } }

        private void Each(Action<Cell> set)
        {
            if (row2 < 0)
                set(this);
            else
                for (int r = Row; r <= row2; r++)
                    for (int c = Column; c <= column2; c++)
                        set(owner.Get(r, c));
            owner.Sheet.Changed();
        }

        /// <summary>The value as stored: read back unchanged.</summary>
        public object Value { get { return First.value; } set { Each(x => x.value = value); } }

        /// <summary>The value as its cell type shows it; set, it is parsed by the cell type (kept as text if refused).</summary>
        public string Text
        {
            get { return owner.TypeOf(Row, Column).Format(First.value); }
            set
            {
                Each(x =>
                {
                    object v;
                    owner.TypeOf(x.Row, x.Column).TryParse(value, out v);
                    x.value = v;
                });
            }
        }

        public ICellType CellType { get { return First.Type; } set { Each(x => x.Type = value); } }
        public Color BackColor { get { return First.backColor; } set { Each(x => x.backColor = value); } }
        public Color ForeColor { get { return First.foreColor; } set { Each(x => x.foreColor = value); } }
        public bool Locked { get { return owner.LockedAt(Row, Column); } set { Each(x => x.locked = value); } }
        public object Tag { get { return First.tag; } set { Each(x => x.tag = value); } }
        public NoteStyle NoteStyle { get; set; }

        public CellHorizontalAlignment HorizontalAlignment
        {
            get { return First.horizontal ?? CellHorizontalAlignment.General; }
            set { Each(x => x.horizontal = value); }
        }

        public CellVerticalAlignment VerticalAlignment
        {
            get { return First.vertical ?? CellVerticalAlignment.General; }
            set { Each(x => x.vertical = value); }
        }

        public int ColumnSpan
        {
            get { return owner.SpanAt(Row, Column).Width; }
            set { owner.SetSpan(Row, Column, RowSpan, value); }
        }

        public int RowSpan
        {
            get { return owner.SpanAt(Row, Column).Height; }
            set { owner.SetSpan(Row, Column, value, ColumnSpan); }
        }
    }

    /// <summary>Rows or columns of a block of cells, each made when first asked for; Count is the block's size.</summary>
    public abstract class Lines<T> where T : class
    {
        internal readonly SheetView sheet;
        private readonly Dictionary<int, T> map = new Dictionary<int, T>();
        private int count;

        internal Lines(SheetView sheet, int count)
        {
            this.sheet = sheet;
            this.count = count;
        }

        internal abstract T Create(int index);

        public T this[int index] { get { return Get(index); } }

        public T Get(int index)
        {
            T t = Find(index);
            if (t == null)
                map[index] = t = Create(index);
            return t;
        }

        internal T Find(int index)
        {
            T t;
            map.TryGetValue(index, out t);
            return t;
        }

        public int Count
        {
            get { return count; }
            set
            {
                bool fewer = value < count;
                count = value;
                if (fewer)
                {
                    foreach (int i in new List<int>(map.Keys))
                        if (i >= count)
                            map.Remove(i);
                    sheet.Trim();
                }
                sheet.Changed();
            }
        }
    }

    /// <summary>The rows of a block of cells.</summary>
    public class Rows : Lines<Row>
    {
        internal Rows(SheetView sheet, int count) : base(sheet, count) { }

        internal override Row Create(int index) { return new Row(sheet) { rows = this, index = index }; }

        /// <summary>Height in force of row index (hidden rows 0).</summary>
        internal int HeightOf(int index)
        {
            Row r = Find(index);
            return r == null ? 20 : r.Visible ? (int)r.Height : 0;
        }
    }

    /// <summary>The columns of a block of cells; Default is what unset columns take.</summary>
    public class Columns : Lines<Column>
    {
        internal Columns(SheetView sheet, int count, float width) : base(sheet, count)
        {
            Default = new Column(sheet) { Width = width };
        }

        public Column Default { get; private set; }

        internal override Column Create(int index) { return new Column(sheet) { columns = this, index = index }; }

        /// <summary>Width in force of column index (hidden columns 0).</summary>
        internal int WidthOf(int index)
        {
            Column c = Find(index);
            if (c != null && !c.Visible)
                return 0;
            return (int)(c == null || float.IsNaN(c.width) ? Default.width : c.width);
        }
    }

    /// <summary>A row: label (row header text), height, visibility and the defaults its cells take.</summary>
    public class Row
    {
        private readonly SheetView sheet;
        private string label;
        private float height = 20;
        private bool visible = true;
        private Font font;
        internal bool? locked;
        internal CellHorizontalAlignment? horizontal;
        internal CellVerticalAlignment? vertical;

        internal Rows rows;
        internal int index;

        internal Row(SheetView sheet) { this.sheet = sheet; }

        /// <summary>The row header's last column shows the label: setting it replaces that header cell's text.</summary>
        public string Label { get { return label; } set { label = value; if (rows == sheet.RowHeader.Cells.Rows) Forget(sheet.RowHeader.Cells.Find(index, sheet.RowHeader.ColumnCount - 1)); sheet.Changed(); } }
        internal static void Forget(Cell header)
        {
            if (header != null)
                header.Value = null;
        }

        public float Height { get { return height; } set { height = value; sheet.Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; sheet.Changed(); } }
        public Font Font { get { return font; } set { font = value; sheet.Changed(); } }
        public bool Locked { get { return locked ?? false; } set { locked = value; } }
        public bool Resizable { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get { return horizontal ?? CellHorizontalAlignment.General; } set { horizontal = value; sheet.Changed(); } }
        public CellVerticalAlignment VerticalAlignment { get { return vertical ?? CellVerticalAlignment.General; } set { vertical = value; sheet.Changed(); } }
    }

    /// <summary>A column: label (column header text), width, visibility and the defaults its cells take.</summary>
    public class Column
    {
        private readonly SheetView sheet;
        private string label;
        internal float width = float.NaN;
        private bool visible = true;
        private Font font;
        private ICellType cellType;
        internal bool? locked;
        internal CellHorizontalAlignment? horizontal;
        internal CellVerticalAlignment? vertical;

        internal Columns columns;
        internal int index;

        internal Column(SheetView sheet) { this.sheet = sheet; }

        /// <summary>The column header's last row shows the label: setting it replaces that header cell's text.</summary>
        public string Label { get { return label; } set { label = value; if (columns == sheet.ColumnHeader.Cells.Columns) Row.Forget(sheet.ColumnHeader.Cells.Find(sheet.ColumnHeader.RowCount - 1, index)); sheet.Changed(); } }
        public float Width { get { return width; } set { width = value; sheet.Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; sheet.Changed(); } }
        public Font Font { get { return font; } set { font = value; sheet.Changed(); } }
        public ICellType CellType { get { return cellType; } set { cellType = value; sheet.Changed(); } }
        public bool Locked { get { return locked ?? false; } set { locked = value; } }
        public bool Resizable { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get { return horizontal ?? CellHorizontalAlignment.General; } set { horizontal = value; sheet.Changed(); } }
        public CellVerticalAlignment VerticalAlignment { get { return vertical ?? CellVerticalAlignment.General; } set { vertical = value; sheet.Changed(); } }
    }

    /// <summary>The header above the columns: its own rows and cells, sharing the sheet's columns.</summary>
    public class ColumnHeader
    {
        private readonly Cells cells;
        private bool visible = true;

        internal ColumnHeader(Cells cells) { this.cells = cells; }

        public Cells Cells { get { return cells; } }
        public Rows Rows { get { return cells.Rows; } }
        public int RowCount { get { return Rows.Count; } set { Rows.Count = value; } }
        public bool Visible { get { return visible; } set { visible = value; cells.Sheet.Changed(); } }
    }

    /// <summary>The header left of the rows: its own columns and cells, sharing the sheet's rows.</summary>
    public class RowHeader
    {
        private readonly Cells cells;
        private bool visible = true;

        internal RowHeader(Cells cells) { this.cells = cells; }

        public Cells Cells { get { return cells; } }
        public Columns Columns { get { return cells.Columns; } }
        public int ColumnCount { get { return Columns.Count; } set { Columns.Count = value; } }
        public bool Visible { get { return visible; } set { visible = value; cells.Sheet.Changed(); } }
    }

    /// <summary>Style of a sheet part; only its cell type is used (the sheet corner's painter).</summary>
    public class StyleInfo
    {
        public ICellType CellType { get; set; }
    }

    /// <summary>A title text (kept, not shown).</summary>
    public class TitleInfo
    {
        public string Value { get; set; }
    }
}

namespace FarPoint.Win.Spread.Model
{
    /// <summary>Merged cell ranges of a sheet.</summary>
    public interface ISheetSpanModel
    {
        void Add(int row, int column, int rowCount, int columnCount);
    }
}
