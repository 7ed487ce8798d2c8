/*
 * Exercises helper code outside the forms: error logging reached through a real menu path, the
 * ExcelApp workbook wrapper, KillExcel and Common. Each test runs through the Ui base class, whose
 * Messages list collects the texts shown to the user and whose Dir is a scratch folder for files.
 * The error test seeds a template line with ProjectInfoID "x", and opening that line for edit is
 * what produces the logged error.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXDADEX.comm;
using JalraDor;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace IXDADEX.Tests
{
    public class HelperTests : Ui
    {
        [Fact]
        public void A_handled_error_is_logged_beside_the_exe_and_shown()
        {
            new modelMain().Add(new modelMain { Code = "M1", ModelName = "模板" });
            modelMain mm = new modelMain().LoadAll().Single();
            new modelArea().Add(new modelArea { AreaName = "客厅", MainID = mm.ID.ToString(), MainCode = "M1", AddOne = "0" });
            new modelList().Add(new[] { new modelList { mName = "坏数据", ModelAreaID = new modelArea().LoadAll().Single().ID.ToString(), ProjectInfoID = "x", mCount = "1" } });
            // The log is one file per day, in a Log folder beside the executable.
            string log = Path.Combine(System.Windows.Forms.Application.StartupPath, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            // Its present length is kept so that only text appended during this run is checked; a
            // missing file counts as length 0.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;

            // The list opens the editor for its only template and then closes. The editor handler
            // shows the items tab, clicks the seeded group, selects its line and edits it.
            FromMenu("工程模板", list => { SelectRow(list, "dgvModel", 0); Click(list, "btnEdit"); list.Close(); }, editor =>
            {
                Get<DevExpress.XtraTab.XtraTabControl>(editor, "tbmodelinfo").SelectedTabPageIndex = 1;
                // Nodes[0].Nodes[0] is the 客厅 group, the first group under the first root, because
                // its AddOne is "0".
                Raise(editor, "tvArea_NodeMouseClick", new TreeNodeMouseClickEventArgs(Get<TreeView>(editor, "tvArea").Nodes[0].Nodes[0], MouseButtons.Left, 1, 0, 0));
                SelectRow(editor, "dgvProject", 0);
                Click(editor, "btnEditInfo");
                editor.Close();
            });

            // Exactly one message is shown. That same text must appear in the new part of the log,
            // together with the handler name btnEditInfo_Click.
            string message = Assert.Single(Messages);
            string entry = File.ReadAllText(log).Substring((int)before);
            Assert.Contains(message, entry);
            Assert.Contains("btnEditInfo_Click", entry);
        }

        [Fact]
        public void ExcelApp_writes_merges_saves_and_reads_back_through_the_stand_in()
        {
            // The first ExcelApp writes this .xls file and a second one reads it back.
            string path = Path.Combine(Dir, "book.xls");
            using (ExcelApp excel = new ExcelApp())
            {
                excel.CreateExcel("报价");
                // The surrounding spaces are gone when this cell is read back below.
                excel.WriteCell(1, 1, " 标题 ");
                excel.WriteCell("A2", "C2", "合并");
                // Row 2, column 3 lies inside the A2:C2 merge, so the text lands in the merge's
                // first cell. ReadCell(2, 1) returns it and ReadCell(2, 3) returns null.
                excel.WriteCell(2, 3, "写入合并区");
                // The 2×2 array fills A3:B4. Together with C4 this makes the used range 4 rows by
                // 3 columns.
                excel.WriteCell(3, 1, new string[,] { { "a", "b" }, { "c", "d" } });
                excel.WriteCell("C4", "12.50", true);
                // After reopening, the text written here is found on sheet 3, not on sheet 9.
                excel.ChangeCurrSheet(9);
                excel.WriteCell(1, 1, "末页");
                excel.SaveExcel(path);
            }
            using (ExcelApp excel = new ExcelApp())
            {
                excel.OpenExcel(path);
                Assert.Equal("报价", excel.CurrSheet.Name);
                Assert.Equal(new[] { 4, 3 }, new[] { excel.Rows, excel.Cols });
                Assert.Equal(new[] { "标题", "写入合并区", null }, new[] { excel.ReadCell(1, 1), excel.ReadCell(2, 1), excel.ReadCell(2, 3) });
                Assert.Equal(new[] { "c", "d", "12.50" }, excel.ReadRow(4));
                // ReadRows returns a rectangle as wide as the used columns, with null for empty
                // cells such as C3.
                Assert.Equal(new string[,] { { "a", "b", null }, { "c", "d", "12.50" } }, excel.ReadRows(3, 4));
                Assert.Equal(true, excel.CurrSheet.get_Range("A2", "C2").MergeCells);
                // Row 5 is past the last used row, so reading it throws.
                Assert.Throws<Exception>(() => excel.ReadRow(5));
                excel.ChangeCurrSheet(3);
                Assert.Equal("末页", excel.ReadCell(1, 1));
                Assert.Equal(new string[,] { { "末页" } }, excel.ReadRows(1));

                // A failed save is reported and leaves the file it was to replace as it was.
                excel.WriteCell(1, 1, new string('长', 40000));
                // The 40000-character text is longer than an .xls cell can hold. The file's bytes
                // from before the save are compared with those after it.
                byte[] saved = File.ReadAllBytes(path);
                Assert.ThrowsAny<Exception>(() => excel.SaveExcel(path));
                Assert.Equal(saved, File.ReadAllBytes(path));
            }
            // Plain text under an .xls name must be refused on open.
            File.WriteAllText(path, "不是表格");
            using (ExcelApp excel = new ExcelApp())
            {
                Assert.ThrowsAny<Exception>(() => excel.OpenExcel(path));
            }
        }

        [Fact]
        public void KillExcel_ends_a_running_process_named_Excel()
        {
            string exe = Path.Combine(Dir, "Excel");
            // A copy of sleep named Excel gives a process named Excel. It is made executable and
            // run for 60 seconds.
            File.Copy("/bin/sleep", exe);
            Process.Start("chmod", "+x " + exe).WaitForExit();
            Process excel = Process.Start(exe, "60");
            new KillExcel().KillExcelProcess();
            // The process must end within 5 seconds of KillExcelProcess, and no process named
            // Excel may remain.
            Assert.True(excel.WaitForExit(5000));
            Assert.Empty(new KillExcel().GetExcelProcess());
        }

        [Fact]
        public void Common_checks_blank_input_spells_digits_and_closes_a_window_after_its_message()
        {
            Assert.True(Common.IsNotEmpty(new[] { "a", " b " }));
            // IsNotEmpty is true only when the array exists, has elements and none of them is null
            // or white space only. " b " still counts as filled.
            Assert.False(Common.IsNotEmpty(new[] { "a", " " }));
            Assert.False(Common.IsNotEmpty(new[] { "a", null }));
            Assert.False(Common.IsNotEmpty(new string[0]));
            Assert.False(Common.IsNotEmpty(null));
            // ReturnStr spells each decimal digit as one Chinese numeral. The minus sign of -12 is
            // dropped.
            Assert.Equal("一零五", Common.ReturnStr(105));
            Assert.Equal("一二", Common.ReturnStr(-12));

            Form window = new Form();
            // ThrowMessage with true closes the given window once its message is shown, so the
            // dialog ends and is no longer visible.
            Run(() => window.ShowDialog(), shown => Common.ThrowMessage("已保存", true, shown));
            Assert.Equal(new[] { "已保存" }, Messages);
            Assert.False(window.Visible);
        }
    }
}
