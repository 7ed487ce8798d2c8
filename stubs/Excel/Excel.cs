// Stand-in for Excel and its interop assembly (Microsoft.Office.Interop.Excel): Excel is a host
// program that can't be had here. The members comm/ExcelApp.cs calls: cells live in memory,
// Workbooks.Open reads an .xls and SaveAs writes one through NPOI, values and merged ranges
// included. Formatting (fonts, borders, alignment, number formats) is kept on the Range objects
// and not written out.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlExclusive, xlNoChange, xlShared }
    public enum XlVAlign { xlVAlignTop, xlVAlignCenter }
    public enum XlHAlign { xlHAlignLeft, xlHAlignCenter }
    public enum XlBordersIndex { xlDiagonalDown, xlDiagonalUp, xlEdgeLeft, xlEdgeTop, xlEdgeBottom, xlEdgeRight, xlInsideVertical, xlInsideHorizontal }
    public enum XlLineStyle { xlDash, xlDouble }
    public enum XlBorderWeight { xlHairline }
    public enum Constants { xlNone }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public bool Visible { get; set; }
        public bool AskToUpdateLinks { get; set; }
        public bool EnableSound { get; set; }
        public bool EnableEvents { get; set; }
        public Workbooks Workbooks { get; private set; }

        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        /// <summary>A new workbook of three empty sheets.</summary>
        public Workbook Add(object Template)
        {
            // The Template argument is ignored in this stub and every new workbook gets three
            // empty sheets; Excel bases the new workbook on a template file or sheet type when one
            // is passed.
            Workbook book = new Workbook();
            for (int i = 1; i <= 3; i++)
            {
                book.Sheets.Items.Add(new Worksheet { Name = "Sheet" + i });
            }
            open.Add(book);
            return book;
        }

        /// <summary>Reads every sheet's values and merged ranges from the file.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            // Only Filename is used in this stub, so Password, ReadOnly and the other options have
            // no effect; Excel honours them, for example opening a password-protected file with
            // Password. An error cell reads back as null here, whereas Excel's Value2 gives an
            // error code for it.
            Workbook book = new Workbook();
            IWorkbook file;
            using (FileStream fs = File.OpenRead(Filename))
            {
                file = WorkbookFactory.Create(fs);
            }
            for (int s = 0; s < file.NumberOfSheets; s++)
            {
                ISheet sheet = file.GetSheetAt(s);
                Worksheet ws = new Worksheet { Name = sheet.SheetName };
                foreach (IRow row in sheet)
                {
                    foreach (ICell cell in row)
                    {
                        CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                        object value = type == CellType.String ? cell.StringCellValue
                            : type == CellType.Numeric ? (object)cell.NumericCellValue
                            : type == CellType.Boolean ? (object)cell.BooleanCellValue : null;
                        ws.SetValue(cell.RowIndex + 1, cell.ColumnIndex + 1, value);
                    }
                }
                for (int m = 0; m < sheet.NumMergedRegions; m++)
                {
                    CellRangeAddress a = sheet.GetMergedRegion(m);
                    ws.Merged.Add(new int[] { a.FirstRow + 1, a.FirstColumn + 1, a.LastRow + 1, a.LastColumn + 1 });
                }
                book.Sheets.Items.Add(ws);
            }
            open.Add(book);
            return book;
        }

        public void Close()
        {
            open.Clear();
        }
    }

    public class _Workbook
    {
        public _Workbook()
        {
            Sheets = new Sheets();
        }

        public Sheets Sheets { get; private set; }

        public Sheets Worksheets
        {
            get { return Sheets; }
        }

        /// <summary>Writes every sheet's values and merged ranges as an .xls file.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // FileFormat and Password are ignored in this stub, so the result is always an
            // unprotected .xls written through NPOI, even under another file name extension; Excel
            // writes the format and protection it is asked for.
            IWorkbook file = new NPOI.HSSF.UserModel.HSSFWorkbook();
            foreach (Worksheet ws in Sheets.Items)
            {
                ISheet sheet = file.CreateSheet(ws.Name);
                foreach (KeyValuePair<long, object> v in ws.Values)
                {
                    int r = (int)(v.Key >> 16) - 1, c = (int)(v.Key & 0xFFFF) - 1;
                    ICell cell = (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c);
                    if (v.Value is bool)
                    {
                        cell.SetCellValue((bool)v.Value);
                    }
                    else if (v.Value is string)
                    {
                        cell.SetCellValue((string)v.Value);
                    }
                    else
                    {
                        cell.SetCellValue(Convert.ToDouble(v.Value));
                    }
                }
                foreach (int[] m in ws.Merged)
                {
                    sheet.AddMergedRegion(new CellRangeAddress(m[0] - 1, m[2] - 1, m[1] - 1, m[3] - 1));
                }
            }
            using (FileStream fs = File.Create(Filename.ToString()))
            {
                file.Write(fs);
            }
        }

        /// <summary>
        /// The body is empty in this stub, so SaveChanges and Filename save nothing; with
        /// SaveChanges true, Excel saves the workbook before closing it.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class Workbook : _Workbook
    {
    }

    public class Sheets
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();

        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary>1-based, as in Excel.</summary>
        public Worksheet this[int Index]
        {
            // Only a 1-based position is taken here; Excel's Sheets indexer also accepts a sheet
            // name.
            get { return Items[Index - 1]; }
        }
    }

    /// <summary>An indexed property such as Worksheet.Range[a, b] or Range.Resize[r, c].</summary>
    public class RangeIndexer
    {
        private readonly Func<object, object, Range> get;

        internal RangeIndexer(Func<object, object, Range> get)
        {
            this.get = get;
        }

        public Range this[object Cell1, object Cell2]
        {
            get { return get(Cell1, Cell2); }
        }
    }

    public class Worksheet
    {
        // A cell is keyed by row << 16 | column, both 1-based; a merged range is
        // { first row, first column, last row, last column }.
        internal readonly SortedDictionary<long, object> Values = new SortedDictionary<long, object>();
        internal readonly List<int[]> Merged = new List<int[]>();

        public string Name { get; set; }

        /// <summary>All the cells of the sheet (65536 rows, 256 columns, as in an .xls).</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, 65536, 256); }
        }

        /// <summary>From the first to the last cell that holds a value; A1 on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                // This stub counts only cells that hold a value; Excel's UsedRange also stretches
                // over cells that merely carry formatting.
                if (Values.Count == 0)
                {
                    return new Range(this, 1, 1, 1, 1);
                }
                int r1 = int.MaxValue, c1 = int.MaxValue, r2 = 0, c2 = 0;
                foreach (long key in Values.Keys)
                {
                    int r = (int)(key >> 16), c = (int)(key & 0xFFFF);
                    r1 = Math.Min(r1, r); c1 = Math.Min(c1, c); r2 = Math.Max(r2, r); c2 = Math.Max(c2, c);
                }
                return new Range(this, r1, c1, r2 - r1 + 1, c2 - c1 + 1);
            }
        }

        public RangeIndexer Range
        {
            get { return new RangeIndexer(get_Range); }
        }

        /// <summary>The block from Cell1 to Cell2, each an address such as "B3" or a Range; Cell2 may be missing.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            int[] a = Corners(Cell1), b = Cell2 == null || Cell2 is System.Reflection.Missing ? a : Corners(Cell2);
            int r1 = Math.Min(a[0], b[0]), c1 = Math.Min(a[1], b[1]), r2 = Math.Max(a[2], b[2]), c2 = Math.Max(a[3], b[3]);
            return new Range(this, r1, c1, r2 - r1 + 1, c2 - c1 + 1);
        }

        private static int[] Corners(object cell)
        {
            Range range = cell as Range;
            if (range != null)
            {
                return new int[] { range.Row, range.Column, range.Row + range.RowCount - 1, range.Column + range.ColumnCount - 1 };
            }
            string[] parts = cell.ToString().Replace("$", "").ToUpperInvariant().Split(':');
            int[] first = Address(parts[0]), last = Address(parts[parts.Length - 1]);
            return new int[] { first[0], first[1], last[0], last[1] };
        }

        private static int[] Address(string address)
        {
            int column = 0, i = 0;
            for (; i < address.Length && char.IsLetter(address[i]); i++)
            {
                column = column * 26 + (address[i] - 'A' + 1);
            }
            return new int[] { int.Parse(address.Substring(i)), column };
        }

        internal object GetValue(int row, int column)
        {
            object value;
            return Values.TryGetValue(((long)row << 16) | (uint)column, out value) ? value : null;
        }

        internal void SetValue(int row, int column, object value)
        {
            long key = ((long)row << 16) | (uint)column;
            if (value == null || value is string && (string)value == "")
            {
                Values.Remove(key);
            }
            else
            {
                Values[key] = value;
            }
        }

        internal int[] MergedAt(int row, int column)
        {
            return Merged.Find(m => row >= m[0] && row <= m[2] && column >= m[1] && column <= m[3]);
        }
    }

    public class Font
    {
        public object Size { get; set; }
        public object Name { get; set; }
        public object Bold { get; set; }
        public object ColorIndex { get; set; }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
    }

    public class Border
    {
        public object LineStyle { get; set; }
        public object Weight { get; set; }
        public object ColorIndex { get; set; }
    }

    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> items = new Dictionary<XlBordersIndex, Border>();

        public Border this[XlBordersIndex Index]
        {
            get
            {
                if (!items.ContainsKey(Index))
                {
                    items[Index] = new Border();
                }
                return items[Index];
            }
        }
    }

    /// <summary>A block of cells of a sheet.</summary>
    public class Range
    {
        private readonly Worksheet sheet;
        internal readonly int Row, Column, RowCount, ColumnCount;

        internal Range(Worksheet sheet, int row, int column, int rowCount, int columnCount)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            RowCount = rowCount;
            ColumnCount = columnCount;
            // Every access such as Range["A1"] builds a new Range with a fresh Font, Interior and
            // Borders, so formatting set through one access is not seen through the next. For
            // example, after Range["A1"].Font.Bold = true, reading Range["A1"].Font.Bold gives
            // null here, while Excel reads back the value that was set.
            Font = new Font();
            Interior = new Interior();
            Borders = new Borders();
        }

        /// <summary>The cell at a 1-based row and column of this block.</summary>
        public Range this[int RowIndex, int ColumnIndex]
        {
            get { return new Range(sheet, Row + RowIndex - 1, Column + ColumnIndex - 1, 1, 1); }
        }

        public Range Cells
        {
            get { return this; }
        }

        public int Count
        {
            get { return RowCount * ColumnCount; }
        }

        /// <summary>Its Count is the number of rows.</summary>
        public Range Rows
        {
            get { return new Range(sheet, Row, Column, RowCount, 1); }
        }

        /// <summary>Its Count is the number of columns.</summary>
        public Range Columns
        {
            get { return new Range(sheet, Row, Column, 1, ColumnCount); }
        }

        /// <summary>The block of the given size that starts at this block's first cell.</summary>
        public RangeIndexer Resize
        {
            get { return new RangeIndexer((rows, columns) => new Range(sheet, Row, Column, Convert.ToInt32(rows), Convert.ToInt32(columns))); }
        }

        /// <summary>
        /// One cell's value, or for a block an object[,] with lower bounds 1, as Excel gives it.
        /// Set with an array, the array is laid from the first cell; set with one value, every
        /// cell of the block takes it except those hidden inside a merged range.
        /// </summary>
        public object Value2
        {
            get
            {
                if (Count == 1)
                {
                    return sheet.GetValue(Row, Column);
                }
                object[,] values = (object[,])Array.CreateInstance(typeof(object), new int[] { RowCount, ColumnCount }, new int[] { 1, 1 });
                for (int r = 1; r <= RowCount; r++)
                {
                    for (int c = 1; c <= ColumnCount; c++)
                    {
                        values[r, c] = sheet.GetValue(Row + r - 1, Column + c - 1);
                    }
                }
                return values;
            }
            set
            {
                Array array = value as Array;
                for (int r = 0; r < RowCount; r++)
                {
                    for (int c = 0; c < ColumnCount; c++)
                    {
                        if (array != null)
                        {
                            // An array smaller than the block makes GetValue throw
                            // IndexOutOfRangeException in this stub; Excel instead fills the cells
                            // beyond the array with #N/A.
                            sheet.SetValue(Row + r, Column + c, array.GetValue(array.GetLowerBound(0) + r, array.GetLowerBound(1) + c));
                        }
                        else
                        {
                            int[] merged = sheet.MergedAt(Row + r, Column + c);
                            if (merged == null || merged[0] == Row + r && merged[1] == Column + c)
                            {
                                sheet.SetValue(Row + r, Column + c, value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>True when this block is one merged range; setting it merges or unmerges the block.</summary>
        public object MergeCells
        {
            get
            {
                int[] merged = sheet.MergedAt(Row, Column);
                return merged != null && merged[2] == Row + RowCount - 1 && merged[3] == Column + ColumnCount - 1;
            }
            set
            {
                sheet.Merged.RemoveAll(m => m[0] <= Row + RowCount - 1 && m[2] >= Row && m[1] <= Column + ColumnCount - 1 && m[3] >= Column);
                if (Convert.ToBoolean(value) && Count > 1)
                {
                    sheet.Merged.Add(new int[] { Row, Column, Row + RowCount - 1, Column + ColumnCount - 1 });
                }
            }
        }

        /// <summary>The merged range that holds this block's first cell, else that cell.</summary>
        public Range MergeArea
        {
            get
            {
                int[] m = sheet.MergedAt(Row, Column);
                return m == null ? new Range(sheet, Row, Column, 1, 1) : new Range(sheet, m[0], m[1], m[2] - m[0] + 1, m[3] - m[1] + 1);
            }
        }

        public Font Font { get; private set; }
        public Interior Interior { get; private set; }
        public Borders Borders { get; private set; }
        public object NumberFormat { get; set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object WrapText { get; set; }
        public object Orientation { get; set; }
        public object AddIndent { get; set; }
        public object IndentLevel { get; set; }
        public object ShrinkToFit { get; set; }
        public object ColumnWidth { get; set; }
        public object RowHeight { get; set; }
    }
}
