/*
 * Reads worksheet cells as displayed text into a DataTable. The constructor loads the whole
 * workbook and closes the file stream, after which ExcelToDataTable can be called and Dispose
 * closes the workbook. Requested columns map to cells by position, or by case-insensitive header
 * text when the first row holds names. Rows whose mapped cells are all blank are left out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace IXDADEX.comm
{
    /// <summary>
    /// 读取Excel文件（.xls 与 .xlsx，通过 NPOI）
    /// </summary>
    public class ExcelHelper : IDisposable
    {
        private IWorkbook workbook;

        public ExcelHelper(string fileName)
        {
            using (FileStream fs = File.OpenRead(fileName))
            {
                // WorkbookFactory chooses the .xls or .xlsx reader from the file content.
                workbook = WorkbookFactory.Create(fs);
            }
        }

        /// <summary>
        /// 将工作表读入DataTable
        /// </summary>
        /// <param name="sheetName">工作表名称</param>
        /// <param name="isFirstRowColumn">第一行是否为列名：是则按列名读取各列，否则按列的次序</param>
        /// <param name="columns">需要读取的列</param>
        /// <returns>每个非空行一条记录</returns>
        public DataTable ExcelToDataTable(string sheetName, bool isFirstRowColumn, DataColumn[] columns)
        {
            DataTable data = new DataTable();
            // A DataColumn can belong to only one DataTable, so passing the same column objects to
            // a second call throws.
            data.Columns.AddRange(columns);
            ISheet sheet = workbook.GetSheet(sheetName);
            // A missing sheet gives an empty table that still has the requested columns.
            if (sheet == null)
            {
                return data;
            }
            DataFormatter formatter = new DataFormatter();
            // By default, requested column i reads cell i.
            int[] index = new int[columns.Length];
            int firstRow = sheet.FirstRowNum;
            for (int i = 0; i < columns.Length; i++)
            {
                index[i] = i;
            }
            if (isFirstRowColumn)
            {
                List<string> header = new List<string>();
                IRow headerRow = sheet.GetRow(firstRow);
                // When the header row is null the header list stays empty, every index becomes -1,
                // every value is "" and all rows are dropped.
                for (int c = 0; headerRow != null && c < headerRow.LastCellNum; c++)
                {
                    header.Add(formatter.FormatCellValue(headerRow.GetCell(c)).Trim().ToLower());
                }
                for (int i = 0; i < columns.Length; i++)
                {
                    // Lookup is case-insensitive. For example, requested columns {名称, 单价} against
                    // header cells "单价 | 名称" give index {1, 0}, and a name not found gives -1.
                    index[i] = header.IndexOf(columns[i].ColumnName.ToLower());
                }
                // The header row is skipped as data.
                firstRow++;
            }
            // LastRowNum is the last row's index, so the bound is inclusive.
            for (int r = firstRow; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                DataRow dr = data.NewRow();
                bool empty = true;
                for (int i = 0; i < columns.Length; i++)
                {
                    string value = index[i] < 0 ? "" : formatter.FormatCellValue(row.GetCell(index[i]));
                    dr[i] = value;
                    // A row is kept only if at least one mapped cell has non-whitespace text.
                    empty = empty && value.Trim() == "";
                }
                if (!empty)
                {
                    data.Rows.Add(dr);
                }
            }
            return data;
        }

        public void Dispose()
        {
            if (workbook != null)
            {
                workbook.Close();
                // Nulling the field makes a second Dispose call do nothing.
                workbook = null;
            }
        }
    }
}
