/*
 * Drives one hidden Excel instance through COM interop to build, read, format and save .xls
 * workbooks. It holds the application, one workbook and a current worksheet in three fields, and
 * every read, write and format call acts on them. A caller first calls CreateExcel or OpenExcel,
 * and each of these releases any instance already held before starting a new one. Reads, writes
 * and formatting then work on the current sheet, which ChangeCurrSheet can move, and SaveExcel
 * writes the workbook out. Dispose quits Excel, releases the COM references, clears the fields and
 * forces a garbage collection so the Excel process can end.
 */
using System;

using Microsoft.Office.Interop.Excel;

namespace IXDADEX.comm
{
    /// <summary>
    /// Because CreateExcelApplication and OpenExcel both call Dispose before starting Excel, one
    /// object holds at most one Excel instance at a time; wrapping it in a using block ends that
    /// instance when the caller is done.
    /// </summary>
    public class ExcelApp : IDisposable
    {
        //EXCEL应用程序
        protected Application _ExcelApp = null;

        /// <summary>
        /// The workbook made by CreateExcel or opened by OpenExcel; it is null before either
        /// succeeds and again after Dispose or a failed save.
        /// </summary>
        protected _Workbook _ExcelWorkbook = null;
        
        //激活的EXCEL表格
        protected Worksheet _ExcelCurrSheet = null;
        //创建Excel
        protected virtual void CreateExcelApplication()
        {
            this.Dispose();

            // Creates Excel through its Application coclass (with the interop assembly, the same
            // class ID as before); CreateExcelApplication first calls Dispose, so any Excel
            // instance this object already holds is quit and released before a new one starts.
            _ExcelApp = new Application();
            // Excel stays hidden, and link-update prompts, sounds and event handlers in the
            // workbook are switched off, so nothing waits for a user while this process drives
            // Excel unattended.
            _ExcelApp.Visible = false;
            _ExcelApp.AskToUpdateLinks = false;
            _ExcelApp.EnableSound = false;
            _ExcelApp.EnableEvents = false;
        }

        /// <summary>
        /// 当前工作表
        /// </summary>
        public Worksheet CurrSheet
        {
            get { return _ExcelCurrSheet; }
            set { _ExcelCurrSheet = value; }
        }

        /// <summary>
        /// 切换当前操作的工作表
        /// </summary>
        /// <param name="newSheetIndex">要切换到的工作表序号</param>
        public virtual void ChangeCurrSheet(int newSheetIndex)
        {
            // Without an open workbook there is nothing to switch to, so the call returns quietly
            // rather than throwing.
            if (_ExcelApp == null || _ExcelWorkbook == null)
            {
                return;
            }

            // Sheet indexes start at 1. Zero or a negative index leaves the current sheet
            // unchanged, while too large an index is clamped to the last sheet: asking for 5 in a
            // three-sheet workbook selects sheet 3.
            if (newSheetIndex <= 0)
            {
                return;
            }

            if (newSheetIndex > _ExcelWorkbook.Sheets.Count)
            {
                newSheetIndex = _ExcelWorkbook.Sheets.Count;
            }

            _ExcelCurrSheet = _ExcelWorkbook.Worksheets[newSheetIndex];
            // Formats every cell of the newly selected sheet as text ("@"), so a value written
            // later is kept exactly as given; "007", for example, keeps its leading zeros.
            _ExcelCurrSheet.Cells.NumberFormat = "@";
        }

        /// <summary>
        /// EXCEL应用程序是否已创建
        /// </summary>
        protected virtual bool IsCreateExcelApp
        {
            // True only while all three fields are set. Rows and Cols report 0 when it is false,
            // and SaveExcel does nothing.
            get { return _ExcelApp != null && _ExcelWorkbook != null && _ExcelCurrSheet != null; }
        }

        /// <summary>
        /// 当前表格的行数
        /// </summary>
        public virtual int Rows
        {
            get
            {
                // The count is the height of UsedRange, the block that spans the used cells, not
                // the number of the last used row; data only in rows 3 to 5 gives 3.
                return this.IsCreateExcelApp ? _ExcelCurrSheet.UsedRange.Rows.Count : 0;
            }
        }

        /// <summary>
        /// 当前表格的列数
        /// </summary>
        public virtual int Cols
        {
            get
            {
                return this.IsCreateExcelApp ? _ExcelCurrSheet.UsedRange.Columns.Count : 0;
            }
        }

        /// <summary>
        /// 读取Excel中指定的行
        /// </summary>
        /// <param name="rowIndex">需要读取的行的索引（以1为索引）</param>
        public virtual string[] ReadRow(int rowIndex)
        {
            // The row must lie between 1 and Rows, otherwise a plain Exception is thrown. Each
            // cell is then read with its own ReadCell call, so a row costs Cols COM calls, and
            // empty cells come back as null entries.
            if (rowIndex < 1 || rowIndex > this.Rows)
            {
                throw new Exception("无效的参数值：rowIndex");
            }

            int cols = this.Cols;
            string[] strs = new string[cols];
            for (int i = 1; i <= cols; i++)
            {
                strs[i - 1] = this.ReadCell(rowIndex, i);
            }

            return strs;
        }

        /// <summary>
        /// 读取Excel中的行
        /// </summary>
        /// <param name="rowIndexStart">开始读取的行的索引（以1为索引）</param>
        public virtual string[,] ReadRows(int rowIndexStart)
        {
            // Reads from rowIndexStart to the row number that Rows reports, so the same bounds
            // checks apply.
            return this.ReadRows(rowIndexStart, this.Rows);
        }

        /// <summary>
        /// 读取Excel中的行
        /// </summary>
        /// <param name="rowIndexStart">开始读取的行的索引（以1为索引）</param>
        /// <param name="rowIndexEnd">结束读取的行的索引（以1为索引）</param>
        public virtual string[,] ReadRows(int rowIndexStart, int rowIndexEnd)
        {
            // Rows and Cols are read once, so the checks and the size of the block use the same
            // values.
            int rows = this.Rows;
            int cols = this.Cols;
            if (rowIndexEnd < rowIndexStart)
            {
                throw new Exception("无效的参数值：rowIndexStart 与 rowIndexEnd");
            }
            if (rowIndexStart < 1 || rowIndexStart > rows)
            {
                throw new Exception("无效的参数值：rowIndexStart");
            }
            if (rowIndexEnd < 1 || rowIndexEnd > rows)
            {
                throw new Exception("无效的参数值：rowIndexEnd");
            }

            // Starts at column 1 of the first row and resizes to (end - start + 1) rows by Cols
            // columns; rows 2 to 4 of a five-column sheet give the 3 x 5 block A2:E4.
            Range range = _ExcelCurrSheet.Cells[rowIndexStart, 1];
            if (range == null)
            {
                return null;
            }

            range = range.Resize[rowIndexEnd - rowIndexStart + 1, cols];
            if (range == null)
            {
                return null;
            }

            try
            {
                // When the block is a single cell Value2 is a scalar, not an array; it is then put
                // in a 1 x 1 array with lower bounds of 1, as Excel gives a block.
                object value2 = range.Value2;
                object[,] values = value2 as object[,];
                if (values == null)
                {
                    values = (object[,])Array.CreateInstance(typeof(object), new int[] { 1, 1 }, new int[] { 1, 1 });
                    values[1, 1] = value2;
                }
                // The returned array is 0-based, so Excel's cell [1,1] ends up at [0,0].
                return this.CopyToStringArray(values);
            }
            finally
            {
                // Clearing the local drops only the managed reference; the COM wrapper is freed
                // later by the garbage collection in Dispose.
                range = null;
            }
        }

        /// <summary>
        /// 复制指定的二维数组至新的字符型二维数组
        /// </summary>
        /// <param name="objValues">要复制的二维数组</param>
        protected virtual string[,] CopyToStringArray(object[,] objValues)
        {
            // The source arrays come from Excel, or from ReadRows, with lower bounds of 1. The
            // result has the same size but a lower bound of 0.
            int count0 = objValues.GetLength(0);
            int count1 = objValues.GetLength(1);
            string[,] strValues = new string[count0, count1];
            try
            {
                // Array.Copy copies by position and ignores the lower bounds. It succeeds only
                // when every element is null or a string, and throws as soon as it meets a value
                // such as a double that cannot be cast to string.
                Array.Copy(objValues, strValues, objValues.Length);
            }
            catch
            {
                // The fallback reads the source at [i + 1, j + 1] because the source is 1-based,
                // and turns each non-null value into text with Convert.ToString, which uses the
                // current culture; the number 12.5 at source [1,2] becomes "12.5" at [0,1].
                for (int i = 0; i < count0; i++)
                {
                    for (int j = 0; j < count1; j++)
                    {
                        object obj = objValues[i + 1, j + 1];
                        if (obj != null)
                        {
                            strValues[i, j] = Convert.ToString(obj);
                        }
                    }
                }
            }

            return strValues;
        }


        /// <summary>
        /// 读取单元格
        /// </summary>
        /// <param name="rowIndex">单元格所在的行（以1为索引）</param>
        /// <param name="colIndex">单元格所在的列（以1为索引）</param>
        public virtual string ReadCell(int rowIndex, int colIndex)
        {
            //获取单元格
            Range range = _ExcelCurrSheet.Cells[rowIndex, colIndex];
            // No bounds check is made here. An empty cell gives null, and Value2 returns raw
            // values: a number cell gives its double without display formatting, and a date cell
            // gives its serial number.
            try
            {
                if (range != null)
                {
                    object obj = range.Value2;
                    if (obj != null)
                    {
                        return obj.ToString();
                    }
                }
            }
            finally
            {
                range = null;
            }

            return null;
        }

        /// <summary>
        /// 创建一个Excel文件
        /// </summary>
        /// <param name="sheetName">其中的工作表的标题</param>
        public virtual void CreateExcel(string sheetName)
        {
            // A failure here is passed on to the caller.
            try
            {
                //创建相应的Excel应用程序
                this.CreateExcelApplication();

                //新建一个工作簿
                _ExcelWorkbook = _ExcelApp.Workbooks.Add(System.Reflection.Missing.Value);
                //EXCEL表格的默认名称是Sheet1，时其中包含Sheet1，Sheet2，Sheet3三个表格

                //默认地以索引1为当前工作表
                _ExcelCurrSheet = _ExcelWorkbook.Worksheets[1];

                // A null or empty name keeps the default name Excel gave the first sheet.
                if (sheetName != null && sheetName.Length > 0)
                {
                    _ExcelCurrSheet.Name = sheetName;
                }

                //设置公共格式
                this.SetCommonFormat();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged. If the failure came after Excel started,
                // the application is still held in the fields, so the caller should still call
                // Dispose.
                throw;
            }
        }

        /// <summary>
        /// 打开一个Excel文件
        /// </summary>
        /// <param name="path">Excel文件路径</param>
        public virtual void OpenExcel(string path)
        {
            //释放已有的资源
            Dispose();

            // These checks run after Dispose, so a rejected path still leaves the object with no
            // workbook open.
            if (path == null || path.Trim() == "")
            {
                throw new Exception("文件名不能为空");
            }

            if (!System.IO.File.Exists(path))
            {
                throw new Exception("不存在指定的文件");
            }

            // Only the .xls extension is accepted, in any letter case; "book.xlsx" is rejected
            // because it does not end in ".xls".
            if (!path.EndsWith(".xls", StringComparison.CurrentCultureIgnoreCase))
            {
                throw new Exception("非Excel文件");
            }

            // Errors while opening, such as a damaged file, are passed on to the caller.
            try
            {
                //创建相应的Excel应用程序
                this.CreateExcelApplication();

                // The path is followed by fourteen Missing arguments, so Excel uses its defaults
                // for the remaining Open options.
                _ExcelWorkbook = _ExcelApp.Workbooks.Open(path,
                                                        System.Type.Missing, System.Type.Missing, System.Type.Missing, 
                                                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                        System.Type.Missing, System.Type.Missing);


                // As in ChangeCurrSheet, the first sheet becomes current and all of its cells are
                // formatted as text.
                _ExcelCurrSheet = _ExcelWorkbook.Worksheets[1];
                _ExcelCurrSheet.Cells.NumberFormat = "@";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 保存Excel文件
        /// </summary>
        /// <param name="path">将要保存的文件的路径</param>
        public virtual void SaveExcel(string path)
        {
            // Returns quietly when no workbook is open, so nothing is saved and no error is
            // raised.
            if (!IsCreateExcelApp)
            {
                return;
            }

            // A null path fails at this point with a NullReferenceException. The extension rule is
            // the same one OpenExcel applies.
            if (!path.EndsWith(".xls", StringComparison.CurrentCultureIgnoreCase))
            {
                throw new Exception("文件扩展名不正确，应为.xls");
            }

            byte[] oldFile = null;
            try
            {
                // Deleting first keeps SaveAs from raising its overwrite prompt, which would block
                // because Excel is hidden. The old file's bytes are kept to be written back if the
                // save fails.
                if (System.IO.File.Exists(path))
                {
                    oldFile = System.IO.File.ReadAllBytes(path);
                    System.IO.File.Delete(path);
                }
                // XlSaveAsAccessMode.xlNoChange keeps the workbook's access mode, and the other
                // arguments use Excel's defaults.
                _ExcelWorkbook.SaveAs(path, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, XlSaveAsAccessMode.xlNoChange, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            }
            catch (Exception)
            {
                // Writes the old bytes back so the file on disk is as it was before the save.
                // Excel is then quit and the fields cleared, so the object must be created or
                // opened again before further use.
                if (oldFile != null)
                {
                    System.IO.File.WriteAllBytes(path, oldFile);
                }
                //释放已有的资源
                this.QuitExcelApplication();
                //释放COM组件的引用
                this.ReleaseComRef();
                throw;
            }
        }

        /// <summary>
        /// 设置公共格式
        /// </summary>
        public virtual void SetCommonFormat()
        {
            // Works on every cell of the current sheet, not only the used ones: text format,
            // 9-point font, centred both ways, no wrapping, no rotation and no indent.
            Range range = _ExcelCurrSheet.Cells;
            //设置单元格格式
            range.Cells.NumberFormat = "@";
            range.Font.Size = 9;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.WrapText = false;
            range.Orientation = 0;
            range.AddIndent = false;
            range.IndentLevel = 0;
            range.ShrinkToFit = false;
            range = null;

            // Borders are drawn only around UsedRange, so the cells covered depend on what the
            // sheet holds at this point.
            this.SetBorder();
        }
        /// <summary>
        /// 设置单元格格式
        /// </summary>
        /// <param name="bl"></param>
        public virtual void SetCommonFormat(bool bl)
        {
            Range range = _ExcelCurrSheet.Cells;

            // Every column of the current sheet gets width 10 and every row gets height 50.
            range.ColumnWidth = 10;
            range.RowHeight = 50;
        }

        /// <summary>
        /// 设置单元格格式
        /// </summary>
        /// <param name="celltype"></param>
        /// <param name="StartAddress"></param>
        /// <param name="endAddress"></param>
        public virtual void SetCommonFormat(string celltype, string StartAddress, string endAddress)
        {
            // The range is given by two A1-style addresses, such as "A1" and "D1".
            Range range = _ExcelCurrSheet.Range[StartAddress, endAddress];
            // Each celltype test is a separate, case-sensitive comparison. An unknown type leaves
            // the range untouched. The ColorIndex values used below are indexes into the
            // workbook's colour palette.
            if (celltype == "Title")    //标题
            {
                range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDouble;
                range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                range.RowHeight = 34;
                range.Font.Size = 26;
                range.Font.Name = "隶书";
            }
            if (celltype == "NR")       //内容
            {
                range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                range.ColumnWidth = 12;
                range.RowHeight = 50;
            }
            if (celltype == "Son")      //药學小類
            {
                range.RowHeight = 15;

                //單元格格式
                range.Interior.ColorIndex = 15;
                //設置顏色
                range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            }
            if (celltype == "HeJiJinE")
            {
                range.Interior.ColorIndex = 6;
            }
            if (celltype == "Ele")      //藥學分類
            {
                range.RowHeight = 18;
                //單元格格式

                range.Interior.ColorIndex = 24;
                //設置顏色
                range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                range.Font.Size = 12;
                range.Font.Name = "宋体";
                range.Font.Bold = true;
            }
            if (celltype == "Ele_Border")
            {
                // Gives the range the same dashed hairline borders that SetBorder() gives the used
                // range.
                this.SetBorder(range);
            }
            if (celltype == "HeJi")
            {
                range.RowHeight = 18;
                range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                range.Font.Size = 12;
                range.Font.Name = "宋体";
                range.Font.Bold = true;
            }
            if (celltype == "SC")      //生產
            {
                range.ColumnWidth = 12;
                range.RowHeight = 20;
                range.Interior.ColorIndex = 37;
                range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            }
            if (celltype == "HJ")      //合计
            {
                range.Font.ColorIndex = 3;
                range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            }
        }

        /// <summary>
        /// 设置表格头部的格式
        /// </summary>
        /// <param name="rowIndex">头部所在的行（以1为索引）</param>
        public virtual void SetTitleFormat(int rowIndex)
        {
            // Rows outside 1 to Rows are ignored quietly.
            if (rowIndex < 1)
            {
                return;
            }
            if (rowIndex > this.Rows)
            {
                return;
            }
            // The range runs from A1 to the last used column of rowIndex, so every row above the
            // header is included as well.
            Range range = _ExcelCurrSheet.get_Range(_ExcelCurrSheet.Cells[1, 1], _ExcelCurrSheet.Cells[rowIndex, this.Cols]);
            if (range == null)
            {
                return;
            }

            range.HorizontalAlignment = 3;

            range = null;
        }

        #region 设置单元格边框

        protected virtual void SetBorder(Range cellrange)
        {
            if (cellrange == null) return;

            // Removes both diagonals, so only edge and inside lines remain.
            cellrange.Borders[XlBordersIndex.xlDiagonalDown].LineStyle = Constants.xlNone;
            cellrange.Borders[XlBordersIndex.xlDiagonalUp].LineStyle = Constants.xlNone;

            this.SetBorder(cellrange.Borders[XlBordersIndex.xlEdgeLeft]);
            this.SetBorder(cellrange.Borders[XlBordersIndex.xlEdgeTop]);
            this.SetBorder(cellrange.Borders[XlBordersIndex.xlEdgeRight]);
            this.SetBorder(cellrange.Borders[XlBordersIndex.xlEdgeBottom]);

            // Inside lines exist only for a block of more than one cell. An error while setting
            // them is caught and ignored, and the outer edges already set stay as they are.
            if (cellrange.Cells.Count > 1)
            {
                try
                {
                    this.SetBorder(cellrange.Borders[XlBordersIndex.xlInsideHorizontal]);
                    this.SetBorder(cellrange.Borders[XlBordersIndex.xlInsideVertical]);
                }
                catch { }
            }

            cellrange = null;
        }


        protected virtual void SetBorder()
        {
            // Does the same as SetBorder(Range), but for the sheet's UsedRange.
            Range tmpcellrange = _ExcelCurrSheet.UsedRange;
            if (tmpcellrange == null) return;
            tmpcellrange.Borders[XlBordersIndex.xlDiagonalDown].LineStyle = Constants.xlNone;
            tmpcellrange.Borders[XlBordersIndex.xlDiagonalUp].LineStyle = Constants.xlNone;

            this.SetBorder(tmpcellrange.Borders[XlBordersIndex.xlEdgeLeft]);
            this.SetBorder(tmpcellrange.Borders[XlBordersIndex.xlEdgeTop]);
            this.SetBorder(tmpcellrange.Borders[XlBordersIndex.xlEdgeRight]);
            this.SetBorder(tmpcellrange.Borders[XlBordersIndex.xlEdgeBottom]);

            if (tmpcellrange.Cells.Count > 1)
            {
                try
                {
                    this.SetBorder(tmpcellrange.Borders[XlBordersIndex.xlInsideHorizontal]);
                    this.SetBorder(tmpcellrange.Borders[XlBordersIndex.xlInsideVertical]);
                }
                catch { }
            }

            tmpcellrange = null;
        }
        protected virtual void SetBorder(Border border)
        {
            // Every border drawn by this class is dashed, of hairline weight, in palette colour 1.
            border.LineStyle = XlLineStyle.xlDash;
            border.Weight = XlBorderWeight.xlHairline;
            border.ColorIndex = 1;
        }

        #endregion


        /// <summary>
        /// 插入从指定的行列开始的新数据
        /// </summary>
        /// <param name="rowIndexStart">开始单元格的行（以1为索引）</param>
        /// <param name="colIndexStart">开始单元格的列（以1为索引）</param>
        /// <param name="text">要插入的数据</param>
        public virtual void WriteCell(int rowIndexStart, int colIndexStart, string[,] text)
        {
            Range range = _ExcelCurrSheet.Cells[rowIndexStart, colIndexStart];
            if (range == null)
            {
                return;
            }

            // The target is resized to the array's shape and filled in one COM call; a 2 x 3 array
            // written at row 4, column 2 fills B4:D5.
            int count0 = text.GetLength(0);
            int count1 = text.GetLength(1);
            range = range.Resize[count0, count1];
            if (range == null)
            {
                return;
            }
            range.Value2 = text;
            range = null;
        }
        public virtual void WriteCell(string cellAddressStart, string[,] text)
        {
            // The same as the overload above, except that the start is an A1-style address.
            Range range = _ExcelCurrSheet.get_Range(cellAddressStart, Type.Missing);
            if (range == null) return;
            int count0 = text.GetLength(0);
            int count1 = text.GetLength(1);
            range = range.Resize[count0, count1];
            if (range == null) return;
            range.Value2 = text;
            range = null;
        }

        /// <summary>
        /// 合并单元格
        /// </summary>
        /// <param name="rowIndexStart"></param>
        /// <param name="rowIndexEnd"></param>
        /// <param name="text"></param>
        public virtual void WriteCell(int rowIndexStart, int colIndexStart, int rowIndexEnd, int colIndexEnd, string text)
        {
            Range range = _ExcelCurrSheet.Range[_ExcelCurrSheet.Cells[rowIndexStart, colIndexStart], _ExcelCurrSheet.Cells[rowIndexEnd, colIndexEnd]];
            if (range == null) return;
            // MergeCells is first set to false and then to true, so the block always ends up
            // merged as one cell. A null text is written as an empty string, and other text is
            // trimmed.
            range.MergeCells = false;
            range.MergeCells = true;
            range.Value2 = text == null ? "" : text.Trim();
            range = null;
        }

        public virtual void WriteCell(string cellAddressStart, string cellAddressEnd, string text)
        {
            Range range = _ExcelCurrSheet.get_Range(cellAddressStart, cellAddressEnd);
            if (range == null) return;
            range.MergeCells = false;
            range.MergeCells = true;
            range.Value2 = text == null ? "" : text.Trim();
            range = null;
        }

        public virtual void WriteCell(string cellAddress, string text, int ismark)
        {
            // Merges a single cell, then turns wrapping on and aligns the text to the top left.
            Range range = _ExcelCurrSheet.get_Range(cellAddress, cellAddress);
            if (range == null) return;
            range.MergeCells = false;
            range.MergeCells = true;
            range.Value2 = text == null ? "" : text.Trim();
            range.WrapText = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            range.VerticalAlignment = XlVAlign.xlVAlignTop;
            range = null;
        }

        public virtual void WriteCell(string cellAddress, string text)
        {
            Range range = _ExcelCurrSheet.get_Range(cellAddress, cellAddress);
            if (range == null) return;
            range.MergeCells = false;
            range.MergeCells = true;
            range.Value2 = text == null ? "" : text.Trim();
            range = null;
        }

        public virtual void WriteCell(string cellAddress, string text, bool isnumber)
        {
            Range range = _ExcelCurrSheet.get_Range(cellAddress, cellAddress);
            if (range == null) return;
            range.MergeCells = false;
            range.MergeCells = true;
            // The number format is set before the value. Excel therefore reads numeric text as a
            // number instead of keeping it as text under the sheet-wide "@" format, and "12.5"
            // shows as 12.50. This text is not trimmed.
            range.NumberFormat = "0.00"; //金额型小数位数统一定义成2位
            range.Value2 = text == null ? "" : text;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range = null;
        }

        /// <summary>
        /// 向单元格中写入数据
        /// </summary>
        /// <param name="rowIndex">单元格所在的行（以1为索引）</param>
        /// <param name="colIndex">单元格所在的列（以1为索引）</param>
        /// <param name="text">需要写入的值</param>
        public virtual void WriteCell(int rowIndex, int colIndex, string text)
        {
            Range range = _ExcelCurrSheet.Cells[rowIndex, colIndex];
            // MergeArea is the whole merged block that contains the cell, or the cell itself when
            // it is not merged. Writing to it puts the value in the block's top-left cell.
            if (range.MergeArea != null)
            {
                range = range.MergeArea;
            }

            if (range == null)
            {
                return;
            }

            range.Value2 = text == null ? "" : text.Trim();
            range = null;
        }

        /// <summary>
        /// 释放相应的资源
        /// </summary>
        public virtual void Dispose()
        {
            //释放已有的资源
            this.QuitExcelApplication();
            //释放COM组件的引用
            this.ReleaseComRef();


            //强制进行垃圾收集
            GC.Collect();
            //等待垃圾收集的结果
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// 关闭当前的Excel应用程序
        /// </summary>
        protected virtual void QuitExcelApplication()
        {
            try
            {
                //不保存文件关闭打开的Excel工作簿文件。
                if (_ExcelWorkbook != null)
                {
                    // Closes without saving, so changes not stored by SaveExcel are lost. Errors
                    // are ignored so that ReleaseComRef still runs afterwards.
                    _ExcelWorkbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                }

                //不保存文件关闭所有打开的工作簿文件并退出Excel应用程序。
                if (_ExcelApp != null)
                {
                    // Closes any other workbooks in this instance and then quits Excel itself.
                    _ExcelApp.Workbooks.Close();
                    _ExcelApp.Quit();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 释放对相应的COM组件的引用
        /// </summary>
        protected virtual void ReleaseComRef()
        {
            try
            {
                try
                {
                    //释放对对象的引用
                    if (_ExcelCurrSheet != null)
                    {
                        // References are released in the order sheet, workbook, application. The
                        // finally block clears the fields even if a release throws, so
                        // IsCreateExcelApp is false afterwards and another Dispose does not touch
                        // Excel again.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(_ExcelCurrSheet);
                    }

                    //释放对对象的引用
                    if (_ExcelWorkbook != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(_ExcelWorkbook);
                    }

                    //释放对对象的引用
                    if (_ExcelApp != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(_ExcelApp);
                    }
                }
                catch
                {
                }
            }
            finally
            {
                _ExcelApp = null;
                _ExcelWorkbook = null;
                _ExcelCurrSheet = null;
            }
        }
    }
}
