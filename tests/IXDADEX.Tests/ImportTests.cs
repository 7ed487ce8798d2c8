/*
 * Checks the two Excel imports reached from the menu, work items and main materials. Sheet writes
 * an .xls workbook with NPOI: the first row holds the column names and the later rows the data.
 * Choose answers a file dialog by typing a path. After each import the test reads the catalogue
 * back and checks the stored rows, the pinyin codes made from the names, and which type rows were
 * added.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalraDor;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace IXDADEX.Tests
{
    public class ImportTests : Ui
    {
        private string Sheet(string name, params string[][] rows)
        {
            // Every cell, price included, is written as text.
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                for (int c = 0; c < rows[r].Length; c++)
                {
                    (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
                }
            }
            string path = Path.Combine(Dir, name);
            using (FileStream fs = File.Create(path))
            {
                book.Write(fs);
            }
            return path;
        }

        /// <summary>Types the file's path into the file dialog's name box and accepts it.</summary>
        private static System.Action<Form> Choose(string file)
        {
            return dialog =>
            {
                // The dialog's editable name box is the one ComboBox whose type is exactly
                // ComboBox and whose style is DropDown. Setting its text and pressing the accept
                // button picks the file.
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        [Fact]
        public void Work_items_import_with_pinyin_codes_adding_only_the_new_types()
        {
            // 油漆 already exists before the import, so of the two types in the sheet only 瓦工 is to
            // be added.
            new syProjectType().Add(new syProjectType { TypeName = "油漆" });
            string file = Sheet("items.xls", new[] { "projectname", "unit", "price", "projecttype", "mark" },
                new[] { "墙面刷漆", "平方米", "30", "油漆", "" }, new[] { "铺地砖", "平方米", "50", "瓦工", "" }, new[] { "贴墙砖", "平方米", "45", "瓦工", "x" });
            string template = Path.Combine(Dir, "template.xls");
            // The templates are installed beside the exe, which under the test runner is the runner's.
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Project.ocx"), Path.Combine(Application.StartupPath, "Project.ocx"), true);
            // The link click and the open-file click each raise a file dialog. Choose(template)
            // and Choose(file) answer them in that order.
            FromMenu("导入装修项目", form =>
            {
                Raise(form, "lblDownLoad_LinkClicked", System.EventArgs.Empty);
                Raise(form, "btnOpenFile_Click", System.EventArgs.Empty);
                Click(form, "btnSave");
            }, Choose(template), Choose(file));

            Assert.Equal(new[] { "文件保存成功", "导入Excel成功！" }, Messages);
            // The saved template is an .xls file whose first row holds column names. Cell 3 of row
            // 0 is projectname.
            Assert.Equal("projectname", new HSSFWorkbook(File.OpenRead(template)).GetSheet("Sheet1").GetRow(0).GetCell(3).StringCellValue);
            Assert.Equal(new[] { "油漆", "瓦工" }, new syProjectType().LoadAll().Select(t => t.TypeName));
            syProject_Info[] items = new syProject_Info().LoadAllInfo();
            // Each PYCode is the pinyin of the name, without tones or spaces, for example 墙面刷漆
            // gives qiangmianshuaqi.
            Assert.Equal(new[] { "墙面刷漆|qiangmianshuaqi|30|油漆", "铺地砖|pudizhuan|50|瓦工", "贴墙砖|tieqiangzhuan|45|瓦工" }, items.Select(i => i.ProjectName + "|" + i.PYCode + "|" + i.Price + "|" + i.ProjectType));
        }

        [Fact]
        public void Materials_import_into_an_empty_catalogue()
        {
            string file = Sheet("materials.xls", new[] { "type", "name", "unit", "price", "style", "logo", "mark" },
                new[] { "地板", "木地板", "平方米", "100", "", "", "" }, new[] { "地板", "复合地板", "平方米", "80", "", "", "" });
            FromMenu("导入主材", form =>
            {
                // The path is set as btnOpenFile's text instead of being picked through a dialog.
                SetText(form, "btnOpenFile", file);
                Click(form, "btnSave");
            });
            Assert.Equal(new[] { "导入Excel成功！" }, Messages);
            // Both rows share the type 地板, so only one type row is stored.
            Assert.Equal("地板", new syMaterialType().LoadAll().Single().TypeName);
            Assert.Equal(new[] { "mudiban", "fuhediban" }, new syMaterialInfo().LoadAll().Select(m => m.PYCode));
        }
    }
}
