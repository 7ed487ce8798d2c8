/*
 * Runs two screens end to end: creating a project from a template, and managing assembly types
 * with their lines. The first test seeds a project whose main, area and list rows all have ID 1,
 * so the rows copied for the new project must take IDs 2 and up. The second test checks that a
 * line's total is its count times the current catalogue price, recomputed when the line is edited.
 * It also checks that deleting the line and the type empties both tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalraDor;
using Xunit;

namespace IXDADEX.Tests
{
    public class ProjectAndAssemblyTests : Ui
    {
        [Fact]
        public void A_project_copies_the_picked_templates_groups_and_lines_under_fresh_ids()
        {
            ProjectMain old = new ProjectMain { Code = "OLD", ID = 1 };
            old.AddMainAndAreaAndList(old, new[] { new Project_Area { ID = 1, MainID = "1" } }, new[] { new ProjectList { ID = 1, ProjectAreaID = "1", ProjectMainID = "1" } });
            new modelMain().Add(new modelMain { Code = "M1", ModelName = "模板" });
            modelMain mm = new modelMain().LoadAll().Single();
            new modelArea().Add(new modelArea { AreaName = "客厅", MainID = mm.ID.ToString(), AddOne = "0" });
            // AddOne "1" puts this group under the second root, and the copy keeps that flag.
            new modelArea().Add(new modelArea { AreaName = "主材", MainID = mm.ID.ToString(), AddOne = "1" });
            modelArea[] groups = new modelArea().LoadAll();
            new modelList().Add(new[]
            {
                new modelList { mName = "a", ModelAreaID = groups[0].ID.ToString() },
                new modelList { mName = "b", ModelAreaID = groups[1].ID.ToString() },
                new modelList { mName = "c", ModelAreaID = groups[1].ID.ToString() },
            });

            // The first Next, with the name fields empty, only shows the incomplete message. The
            // second Next opens the template list, whose handler picks the first template.
            FromMenu("按模板新建工程", create =>
            {
                Click(create, "btnNext");
                Assert.Equal("信息输入不完整 ！", Messages.Last());
                SetText(create, "txtName", "张宅装修");
                SetText(create, "txtcusName", "张三");
                Click(create, "btnNext");
            }, list => { SelectRow(list, "dgvModel", 0); Click(list, "btnSelect"); });

            ProjectMain pm = new ProjectMain().LoadAll().Single(p => p.Code != "OLD");
            // The new project gets ID 2, after the seeded OLD project, and its CreateUser is the
            // Windows user name.
            Assert.Equal(new object[] { 2, "张宅装修", "张三", Environment.UserName }, new object[] { pm.ID, pm.ProjectName, pm.CustomerName, pm.CreateUser });
            Project_Area[] areas = new Project_Area { MainID = "2" }.LoadAll("MainID");
            Assert.Equal(new[] { "2|客厅|0", "3|主材|1" }, areas.Select(a => a.ID + "|" + a.AreaName + "|" + a.AddOne));
            ProjectList[] lines = new ProjectList { ProjectMainID = "2" }.LoadAll("ProjectMainID");
            // Lines a, b and c become IDs 2, 3 and 4. Each points at the copy of its own group: a
            // at area 2, b and c at area 3.
            Assert.Equal(new[] { "2|a|2", "3|b|3", "4|c|3" }, lines.Select(l => l.ID + "|" + l.mName + "|" + l.ProjectAreaID));
        }

        [Fact]
        public void Assembly_types_and_their_lines_are_kept_with_totals_from_the_catalogue_price()
        {
            new syProject_Info().Add(new syProject_Info { ProjectName = "防水", Price = "40", Unit = "平方米", ProjectType = "瓦工", Mark = "" });
            // The handlers answer, in order: the type dialog for btnAddType, the catalogue picker
            // for btnAddNewAssembly, a count dialog for the pick (3), a count dialog for the edit
            // (4), and the type dialog again for btnEditType.
            FromMenu("组件管理", assemblies =>
            {
                Click(assemblies, "btnAddType");
                DataGridView types = Get<DataGridView>(assemblies, "dgvType");
                // A type saved with cbShare checked shows 共享 in the second column.
                Assert.Equal("共享", types.Rows[0].Cells[1].FormattedValue);
                Click(assemblies, "btnAddNewAssembly");
                syAssembly line = new syAssembly().LoadAll().Single();
                // Total is count × catalogue price: 3 × 40 = 120.00.
                Assert.Equal(new[] { "防水", "3", "120.00" }, new[] { line.ProjectInfoName, line.AssCount, line.TotalMoney });

                syProject_Info item = new syProject_Info().LoadAllInfo().Single();
                item.Price = "50";
                // The catalogue price becomes 50 while the line still holds 40. Editing to count 4
                // then gives 4 × 50 = 200.00, so the edit uses the current catalogue price.
                item.Update(item);
                SelectRow(assemblies, "dgvAssembly", 0);
                Click(assemblies, "btnEditAssembly");
                Assert.Equal("200.00", new syAssembly().LoadAll().Single().TotalMoney);

                SelectRow(assemblies, "dgvAssembly", 0);
                Click(assemblies, "btnDeleteAssembly");
                Assert.Empty(Get<DataGridView>(assemblies, "dgvAssembly").Rows);
                Click(assemblies, "btnEditType");
                Assert.Equal("厨房", new syAssemblyType().LoadAll().Single().AssemblyName);
                Click(assemblies, "btnDeleteType");
                assemblies.Close();
            }, type =>
            {
                SetText(type, "txtName", "卫生间");
                Get<CheckBox>(type, "cbShare").Checked = true;
                Click(type, "btnSave");
            }, picker =>
            {
                SelectRow(picker, "dgvProjectInfo", 0);
                Click(picker, "btnAddInfo");
                Click(picker, "btnSaveSelect");
            }, count => { SetText(count, "txtCount", "3"); Click(count, "btnOK"); },
               count => { SetText(count, "txtCount", "4"); Click(count, "btnOK"); },
               type => { SetText(type, "txtName", "厨房"); Click(type, "btnSave"); });
            // LoadAll returns null, not an empty array, when a table has no rows, so both tables
            // are empty after the deletes.
            Assert.Null(new syAssemblyType().LoadAll());
            Assert.Null(new syAssembly().LoadAll());
        }
    }
}
