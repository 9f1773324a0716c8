// Stand-in for the FarPoint Spread for Windows Forms enums (FarPoint.Win, FarPoint.Win.Spread, .CellType,
// .Model, FarPoint.PluginCalendar.WinForms). Spread is a commercial library that no package registry serves,
// so only the values the program names are declared here, written from its call sites.
namespace FarPoint.Win
{
    /// <summary>Combo box search while typing. "No" is the name the program uses; it means the same as None.</summary>
    public enum AutoSearch { None, No = None }

    /// <summary>Side of a cell where a drop-down button sits.</summary>
    public enum ButtonAlign { Right }
}

namespace FarPoint.PluginCalendar.WinForms
{
    /// <summary>Header style of the drop-down calendar (designer setting only).</summary>
    public enum SingleLineHeader { None }
}

namespace FarPoint.Win.Spread
{
    /// <summary>Horizontal text alignment; General puts numbers right and text left.</summary>
    public enum CellHorizontalAlignment { General, Left, Center, Right }

    /// <summary>Vertical text alignment; General is drawn as Center.</summary>
    public enum CellVerticalAlignment { General, Top, Center, Bottom }

    /// <summary>What the user may do: ReadOnly and SingleSelect allow no editing.</summary>
    public enum OperationMode { Normal, ReadOnly, RowMode, SingleSelect }

    /// <summary>When a scroll bar is shown.</summary>
    public enum ScrollBarPolicy { AsNeeded, Never }

    /// <summary>How a cell note is shown (designer setting only).</summary>
    public enum NoteStyle { StickyNote }
}

namespace FarPoint.Win.Spread.Model
{
    /// <summary>Which header text SaveExcel writes: only text the program gave (labels, header cell values).</summary>
    public enum IncludeHeaders { ColumnHeadersCustomOnly, BothCustomOnly }

    /// <summary>Formula reference style (designer setting only).</summary>
    public enum ReferenceStyle { A1, R1C1 }

    /// <summary>Selection policy (designer setting only).</summary>
    public enum SelectionPolicy { Single }

    /// <summary>Selection unit (designer setting only).</summary>
    public enum SelectionUnit { Row }
}

namespace FarPoint.Win.Spread.CellType
{
    /// <summary>Display format of a date cell; UserDefined uses UserDefinedFormat.</summary>
    public enum DateTimeFormat { UserDefined }

    /// <summary>
    /// What a combo box cell's Value holds after a pick: Index the item's index (int), String the item's text,
    /// ItemData the matching ItemData entry. Text is the name the program uses for the item's text.
    /// </summary>
    public enum EditorValue { Index, String, ItemData, Text = String }
}
