// Stand-in for the cell types of FarPoint Spread for Windows Forms (FarPoint.Win.Spread.CellType), a commercial
// library that no package registry serves. Each type formats, parses and paints a cell value as the program's
// forms use it; members the designer sets only for looks are kept and otherwise unused.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FarPoint.PluginCalendar.WinForms;

namespace FarPoint.Win.Spread
{
    /// <summary>Colours, font and alignment a cell is painted with, resolved from cell, row, column and sheet.</summary>
    public class Appearance
    {
        internal Color BackColor, ForeColor;
        internal Font Font;
        internal CellHorizontalAlignment HorizontalAlignment;
        internal CellVerticalAlignment VerticalAlignment;
    }
}

namespace FarPoint.Win.Spread.CellType
{
    /// <summary>A cell type: set on a cell, column or the sheet corner.</summary>
    public interface ICellType
    {
    }

    /// <summary>Plain cell: shows the value as text and takes typed text as a string.</summary>
    public class GeneralCellType : ICellType
    {
        /// <summary>The painter of cells with no cell type, and of headers.</summary>
        internal static readonly GeneralCellType Plain = new GeneralCellType();

        /// <summary>Fills the cell with the appearance's back colour and draws the value's text in it.</summary>
        public virtual void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            using (Brush back = new SolidBrush(appearance.BackColor))
                g.FillRectangle(back, r);
            DrawText(g, r, appearance, Format(value), IsNumber(value));
        }

        /// <summary>The text a value shows as.</summary>
        internal virtual string Format(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
        }

        /// <summary>Turns typed text into a value; false when the text is refused.</summary>
        internal virtual bool TryParse(string text, out object value)
        {
            value = text;
            return true;
        }

        internal static bool IsNumber(object value)
        {
            return value is int || value is double || value is decimal || value is float || value is long || value is short;
        }

        internal static void DrawText(Graphics g, Rectangle r, Appearance a, string text, bool number)
        {
            if (string.IsNullOrEmpty(text))
                return;
            using (StringFormat sf = new StringFormat())
            using (Brush fore = new SolidBrush(a.ForeColor))
            {
                sf.Alignment = a.HorizontalAlignment == CellHorizontalAlignment.Center ? StringAlignment.Center
                    : a.HorizontalAlignment == CellHorizontalAlignment.Right || (a.HorizontalAlignment == CellHorizontalAlignment.General && number) ? StringAlignment.Far
                    : StringAlignment.Near;
                sf.LineAlignment = a.VerticalAlignment == CellVerticalAlignment.Top ? StringAlignment.Near
                    : a.VerticalAlignment == CellVerticalAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
                Rectangle t = Rectangle.Inflate(r, -2, -1);
                g.DrawString(text, a.Font, fore, t, sf);
            }
        }
    }

    /// <summary>Text cell; ReadOnly keeps the user from typing into it.</summary>
    public class TextCellType : GeneralCellType
    {
        public bool ReadOnly { get; set; }
    }

    /// <summary>Number cell: shows DecimalPlaces digits and takes typed numbers within Minimum/MaximumValue as double.</summary>
    public class NumberCellType : GeneralCellType
    {
        private int decimalPlaces = -1;

        public int DecimalPlaces { get { return decimalPlaces; } set { decimalPlaces = value; } }
        public double MaximumValue { get; set; } = double.MaxValue;
        public double MinimumValue { get; set; } = double.MinValue;
        public bool SpinButton { get; set; }
        public double SpinDecimalIncrement { get; set; }

        internal override string Format(object value)
        {
            double d;
            if (decimalPlaces >= 0 && value != null && double.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                return d.ToString("F" + decimalPlaces, CultureInfo.CurrentCulture);
            return base.Format(value);
        }

        internal override bool TryParse(string text, out object value)
        {
            double d;
            bool ok = double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out d) && d >= MinimumValue && d <= MaximumValue;
            value = ok ? (object)d : text;
            return ok;
        }
    }

    /// <summary>Date cell: shows the value with UserDefinedFormat and takes typed dates as DateTime.</summary>
    public class DateTimeCellType : GeneralCellType
    {
        /// <summary>The designer loads it from a .resx that is absent; null is taken.</summary>
        public Calendar Calendar { get; set; }
        public bool CalendarShowSurroundingDays { get; set; }
        public SingleLineHeader CalendarSingleLineHeader { get; set; }
        public Color CalendarSurroundingDaysColor { get; set; }
        public DateTime DateDefault { get; set; }
        public DateTimeFormat DateTimeFormat { get; set; }
        public bool DropDownButton { get; set; }
        public TimeSpan MaximumTime { get; set; }
        public DateTime TimeDefault { get; set; }
        public string UserDefinedFormat { get; set; }
        public bool WordWrap { get; set; }

        internal override string Format(object value)
        {
            if (value is DateTime && !string.IsNullOrEmpty(UserDefinedFormat))
                return ((DateTime)value).ToString(UserDefinedFormat, CultureInfo.CurrentCulture);
            return base.Format(value);
        }

        internal override bool TryParse(string text, out object value)
        {
            DateTime d;
            bool ok = (!string.IsNullOrEmpty(UserDefinedFormat) && DateTime.TryParseExact(text, UserDefinedFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d);
            value = ok ? (object)d : text;
            return ok;
        }
    }

    /// <summary>
    /// Drop-down list cell. Items are shown; EditorValue decides what Value holds for item i: Index i (int),
    /// String/Text Items[i], ItemData ItemData[i]. An index that names no item shows blank.
    /// </summary>
    public class ComboBoxCellType : GeneralCellType
    {
        public string[] Items { get; set; }
        public string[] ItemData { get; set; }
        public EditorValue EditorValue { get; set; }
        public bool Editable { get; set; }
        public AutoSearch AutoSearch { get; set; }
        public int MaxDrop { get; set; }
        public ButtonAlign ButtonAlign { get; set; }

        /// <summary>The item a value stands for, or -1.</summary>
        internal int IndexOf(object value)
        {
            if (value == null || Items == null)
                return -1;
            string s = Convert.ToString(value, CultureInfo.CurrentCulture);
            int i;
            switch (EditorValue)
            {
                case EditorValue.Index:
                    return int.TryParse(s, out i) && i >= 0 && i < Items.Length ? i : -1;
                case EditorValue.ItemData:
                    return ItemData == null ? -1 : Array.IndexOf(ItemData, s);
                default:
                    return Array.IndexOf(Items, s);
            }
        }

        /// <summary>The value that picking item i stores.</summary>
        internal object ValueOf(int i)
        {
            if (EditorValue == EditorValue.Index)
                return i;
            if (EditorValue == EditorValue.ItemData && ItemData != null && i < ItemData.Length)
                return ItemData[i];
            return Items[i];
        }

        internal override string Format(object value)
        {
            int i = IndexOf(value);
            return i >= 0 ? Items[i] : EditorValue == EditorValue.Index ? "" : base.Format(value);
        }

        internal override bool TryParse(string text, out object value)
        {
            int i = Items == null ? -1 : Array.IndexOf(Items, text);
            value = i >= 0 ? ValueOf(i) : text;
            return true;
        }

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            int w = Math.Min(16, r.Width);
            base.PaintCell(g, new Rectangle(r.X, r.Y, r.Width - w, r.Height), appearance, value, isSelected, isLocked, zoomFactor);
            ControlPaint.DrawComboButton(g, r.Right - w, r.Y, w, r.Height, isLocked ? ButtonState.Inactive : ButtonState.Normal);
        }
    }

    /// <summary>Check box cell: Value true/false (non-zero numbers count as ticked).</summary>
    public class CheckBoxCellType : GeneralCellType
    {
        internal static bool IsChecked(object value)
        {
            bool b;
            double d;
            if (value is bool)
                return (bool)value;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture);
            return bool.TryParse(s, out b) ? b : double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) && d != 0;
        }

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            using (Brush back = new SolidBrush(appearance.BackColor))
                g.FillRectangle(back, r);
            int s = Math.Min(13, Math.Min(r.Width, r.Height));
            ControlPaint.DrawCheckBox(g, r.X + (r.Width - s) / 2, r.Y + (r.Height - s) / 2, s, s, IsChecked(value) ? ButtonState.Checked : ButtonState.Normal);
        }
    }

    /// <summary>Button cell: shows Text on a button face of ButtonColor (shaded to ButtonColor2 when set).</summary>
    public class ButtonCellType : GeneralCellType
    {
        public string Text { get; set; }
        public Color ButtonColor { get; set; } = SystemColors.Control;
        public Color ButtonColor2 { get; set; }
        public Color TextColor { get; set; } = SystemColors.ControlText;

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            Rectangle b = Rectangle.Inflate(r, -1, -1);
            if (b.Width <= 0 || b.Height <= 0)
                return;
            using (Brush face = ButtonColor2.IsEmpty ? (Brush)new SolidBrush(ButtonColor)
                : new System.Drawing.Drawing2D.LinearGradientBrush(b, ButtonColor, ButtonColor2, 90f))
                g.FillRectangle(face, b);
            ControlPaint.DrawBorder3D(g, b, Border3DStyle.Raised);
            Appearance a = new Appearance { ForeColor = TextColor, Font = appearance.Font, HorizontalAlignment = CellHorizontalAlignment.Center, VerticalAlignment = CellVerticalAlignment.Center };
            DrawText(g, b, a, Text, false);
        }
    }
}
