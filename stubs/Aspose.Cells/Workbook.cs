// Stand-in for Aspose.Cells (paid licence, refused here): a workbook of one or more sheets
// whose cells and styles are kept in memory and written out as a real .xls through NPOI.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public enum TextAlignmentType
    {
        General,
        Left,
        Center,
        Right
    }

    public enum BackgroundType
    {
        None,
        Solid
    }

    public class Font
    {
        public bool IsBold { get; set; }
        public string Name { get; set; }
    }

    public class Style
    {
        private readonly Font font = new Font();

        public TextAlignmentType HorizontalAlignment { get; set; }
        public Color ForegroundColor { get; set; }
        public BackgroundType Pattern { get; set; }

        public Font Font
        {
            get { return font; }
        }
    }

    public class StyleCollection
    {
        private readonly List<Style> styles = new List<Style>();

        /// <summary>
        /// Adds a new style and returns its index.
        /// </summary>
        public int Add()
        {
            styles.Add(new Style());
            return styles.Count - 1;
        }

        public Style this[int index]
        {
            get { return styles[index]; }
        }
    }

    public class Cell
    {
        private Style style;

        internal object Value { get; private set; }

        public void PutValue(object value)
        {
            Value = value;
        }

        /// <summary>
        /// The cell's own style, made on first use; setting it shares the given style.
        /// </summary>
        public Style Style
        {
            get { return style ?? (style = new Style()); }
            set { style = value; }
        }

        internal bool HasStyle
        {
            get { return style != null; }
        }
    }

    public class Cells
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, Cell>> Rows = new SortedDictionary<int, SortedDictionary<int, Cell>>();

        public Cell this[int row, int column]
        {
            get
            {
                SortedDictionary<int, Cell> cells;
                if (!Rows.TryGetValue(row, out cells))
                {
                    Rows[row] = cells = new SortedDictionary<int, Cell>();
                }
                Cell cell;
                if (!cells.TryGetValue(column, out cell))
                {
                    cells[column] = cell = new Cell();
                }
                return cell;
            }
        }
    }

    public class Worksheet
    {
        private readonly Cells cells = new Cells();

        internal string Name { get; set; }
        internal bool FitColumns { get; private set; }

        public Cells Cells
        {
            get { return cells; }
        }

        /// <summary>
        /// Widens each column to its longest text when the workbook is saved.
        /// </summary>
        public void AutoFitColumns()
        {
            // Only sets a flag that Save reads, so text put in later still widens the column.
            // Aspose.Cells instead fits the columns when this is called.
            FitColumns = true;
        }
    }

    public class WorksheetCollection
    {
        internal readonly List<Worksheet> Sheets = new List<Worksheet> { new Worksheet { Name = "Sheet1" } };

        public Worksheet this[int index]
        {
            get { return Sheets[index]; }
        }
    }

    public class Workbook
    {
        private readonly WorksheetCollection worksheets = new WorksheetCollection();
        private readonly StyleCollection styles = new StyleCollection();

        public WorksheetCollection Worksheets
        {
            get { return worksheets; }
        }

        public StyleCollection Styles
        {
            get { return styles; }
        }

        /// <summary>
        /// Writes the workbook as an Excel 97-2003 (.xls) file.
        /// </summary>
        public void Save(string fileName)
        {
            // Always writes Excel 97-2003 data, whatever the file's extension. Aspose.Cells picks
            // the save format from the extension, such as .xlsx. Column widths here come from
            // character counts (two for each character above 0xFF, plus two, at most 255), not
            // from measured text.
            HSSFWorkbook book = new HSSFWorkbook();
            Dictionary<Style, ICellStyle> made = new Dictionary<Style, ICellStyle>();
            foreach (Worksheet worksheet in worksheets.Sheets)
            {
                ISheet sheet = book.CreateSheet(worksheet.Name);
                Dictionary<int, int> widths = new Dictionary<int, int>();
                foreach (KeyValuePair<int, SortedDictionary<int, Cell>> row in worksheet.Cells.Rows)
                {
                    IRow sheetRow = sheet.CreateRow(row.Key);
                    foreach (KeyValuePair<int, Cell> item in row.Value)
                    {
                        ICell cell = sheetRow.CreateCell(item.Key);
                        string text = WriteValue(cell, item.Value.Value);
                        if (item.Value.HasStyle)
                        {
                            cell.CellStyle = MakeStyle(book, item.Value.Style, made);
                        }
                        int width;
                        widths.TryGetValue(item.Key, out width);
                        widths[item.Key] = System.Math.Max(width, TextWidth(text));
                    }
                }
                if (worksheet.FitColumns)
                {
                    foreach (KeyValuePair<int, int> width in widths)
                    {
                        sheet.SetColumnWidth(width.Key, System.Math.Min(255, width.Value + 2) * 256);
                    }
                }
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        private static string WriteValue(ICell cell, object value)
        {
            if (value == null)
            {
                return "";
            }
            string text = System.Convert.ToString(value, CultureInfo.InvariantCulture);
            double number;
            if (!(value is string) && double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
            {
                cell.SetCellValue(number);
            }
            else if (value is bool)
            {
                cell.SetCellValue((bool)value);
            }
            else
            {
                cell.SetCellValue(text);
            }
            return text;
        }

        /// <summary>
        /// Width in characters, a CJK character counting as two.
        /// </summary>
        private static int TextWidth(string text)
        {
            int width = 0;
            foreach (char c in text)
            {
                width += c > 0xFF ? 2 : 1;
            }
            return width;
        }

        private static ICellStyle MakeStyle(HSSFWorkbook book, Style style, Dictionary<Style, ICellStyle> made)
        {
            ICellStyle cellStyle;
            if (made.TryGetValue(style, out cellStyle))
            {
                return cellStyle;
            }
            cellStyle = book.CreateCellStyle();
            switch (style.HorizontalAlignment)
            {
                case TextAlignmentType.Left: cellStyle.Alignment = HorizontalAlignment.Left; break;
                case TextAlignmentType.Center: cellStyle.Alignment = HorizontalAlignment.Center; break;
                case TextAlignmentType.Right: cellStyle.Alignment = HorizontalAlignment.Right; break;
            }
            if (!style.ForegroundColor.IsEmpty)
            {
                Color color = style.ForegroundColor;
                cellStyle.FillForegroundColor = book.GetCustomPalette().FindSimilarColor(color.R, color.G, color.B).Indexed;
            }
            if (style.Pattern == BackgroundType.Solid)
            {
                cellStyle.FillPattern = FillPattern.SolidForeground;
            }
            IFont font = book.CreateFont();
            font.IsBold = style.Font.IsBold;
            if (style.Font.Name != null)
            {
                font.FontName = style.Font.Name;
            }
            cellStyle.SetFont(font);
            made[style] = cellStyle;
            return cellStyle;
        }
    }
}
