/*
 * Covers the screens reached from the 工程模板 menu: the template list, the editor with its group tree
 * and items tab, and the pickers for catalogue items, materials and assembly types. SeedTemplate
 * stores template M1 with one group under the first root, and SeedCatalogue stores two work items
 * with their types. OpenFirstTemplate and ItemsOf take the editor to a group's lines. Dialog
 * handlers follow in the order the dialogs open, one count dialog per pick or edit. In the amounts
 * checked, the fee is a tenth of the line total and the stored total adds the two.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalraDor;
using Xunit;

namespace IXDADEX.Tests
{
    public class TemplateTests : Ui
    {
        private static modelMain SeedTemplate()
        {
            new modelMain().Add(new modelMain { Code = "M1", ModelName = "两室模板", CreateUser = "u" });
            // The template is read back by Code to learn the ID the database gave it.
            modelMain mm = new modelMain { Code = "M1" }.GetmodelMainByCode("Code");
            // AddOne "0" puts this group under the tree's first root.
            new modelArea().Add(new modelArea { AreaName = "客厅", MainID = mm.ID.ToString(), MainCode = "M1", AddOne = "0" });
            return mm;
        }

        private static void SeedCatalogue()
        {
            new syProject_Info().AddTypeAndInfo(
                new System.Collections.Generic.List<syProject_Info> { new syProject_Info { ProjectName = "墙面刷漆", PYCode = "qiangmianshuaqi", Price = "30", Unit = "平方米", ProjectType = "油漆", Mark = "" }, new syProject_Info { ProjectName = "铺地砖", PYCode = "pudizhuan", Price = "50", Unit = "平方米", ProjectType = "瓦工", Mark = "" } },
                new System.Collections.Generic.List<syProjectType> { new syProjectType { TypeName = "油漆" }, new syProjectType { TypeName = "瓦工" } });
        }

        /// <summary>fmModel opens the chosen template in the editor, on its items tab.</summary>
        private Action<Form> OpenFirstTemplate()
        {
            return list => { SelectRow(list, "dgvModel", 0); Click(list, "btnEdit"); list.Close(); };
        }

        private static void ItemsOf(Form editor, TreeNode node)
        {
            // The items tab is selected before the node click, and that click loads the node's
            // lines into dgvProject.
            Get<DevExpress.XtraTab.XtraTabControl>(editor, "tbmodelinfo").SelectedTabPageIndex = 1;
            Raise(editor, "tvArea_NodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        [Fact]
        public void The_list_hands_back_the_picked_template_when_opened_to_select()
        {
            SeedTemplate();
            // Opened with IsFromSelect, the list shows btnSelect. It hands the pick back in
            // tempSelectmodelMain and returns DialogResult.Yes.
            mod.fmModel frm = new mod.fmModel { IsFromSelect = true };
            Run(() => frm.ShowDialog(), list =>
            {
                Assert.True(Get<Control>(list, "btnSelect").Visible);
                SelectRow(list, "dgvModel", 0);
                Click(list, "btnSelect");
            });
            Assert.Equal(DialogResult.Yes, frm.DialogResult);
            Assert.Equal("M1", frm.tempSelectmodelMain.Code);
        }

        [Fact]
        public void A_new_template_needs_code_and_name_and_is_saved_before_its_items_tab_opens()
        {
            // The editor's house types come from existing projects, so this one project yields
            // just 三室.
            new ProjectMain().Add(new ProjectMain { Code = "P", HouseType = "三室" });
            FromMenu("工程模板", list => { Click(list, "btnNew"); list.Close(); }, editor =>
            {
                Assert.Equal(new[] { "三室" }, (string[])Get<ComboBox>(editor, "cbHouseType").DataSource);
                // An empty name blocks the save, so no template row exists afterwards.
                SetText(editor, "txtName", "");
                Click(editor, "btnSaveMain");
                Assert.Null(new modelMain().LoadAll());
                SetText(editor, "txtName", "新模板");
                Click(editor, "btnSaveMain");
                // A successful save switches the editor to the items tab, index 1.
                Assert.Equal(1, Get<DevExpress.XtraTab.XtraTabControl>(editor, "tbmodelinfo").SelectedTabPageIndex);
                editor.Close();
            });
            modelMain saved = new modelMain().LoadAll().Single();
            Assert.Equal("新模板", saved.ModelName);
            Assert.Equal(Environment.UserName, saved.CreateUser);
        }

        [Fact]
        public void Groups_are_added_under_either_root_renamed_and_deleted_with_their_lines()
        {
            modelMain mm = SeedTemplate();
            modelArea seeded = new modelArea().LoadAll().Single();
            // This line sits in the seeded group, so the test can check that it is deleted with
            // the group.
            new modelList().Add(new[] { new modelList { ModelAreaID = seeded.ID.ToString(), ModelMainID = mm.ID.ToString(), mTotalMoney = "10" } });
            FromMenu("工程模板", OpenFirstTemplate(), editor =>
            {
                TreeView tree = Get<TreeView>(editor, "tvArea");
                Get<DevExpress.XtraTab.XtraTabControl>(editor, "tbmodelinfo").SelectedTabPageIndex = 1;
                Assert.Equal("客厅", tree.Nodes[0].Nodes[0].Text);
                // Adding while the second root is selected makes a group with AddOne "1", named 主材
                // in the area dialog.
                tree.SelectedNode = tree.Nodes[1];
                Click(editor, "btnAddChildProject");
                Assert.Equal("主材", tree.Nodes[1].Nodes[0].Text);
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                // Editing opens the area dialog showing the current name 客厅, which is changed to
                // 餐厅.
                Click(editor, "btnEditChildProject");
                Assert.Equal("餐厅", tree.Nodes[0].Nodes[0].Text);
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                // Deleting this group also removes its line. The group left over carries the
                // template's MainID and MainCode.
                Click(editor, "btnDeleteChildProject");
                Assert.Empty(tree.Nodes[0].Nodes);
                modelArea left = new modelArea().LoadAll().Single();
                Assert.Equal(new[] { "主材", "1", mm.ID.ToString(), "M1" }, new[] { left.AreaName, left.AddOne, left.MainID, left.MainCode });
                Assert.Null(new modelList().LoadAll());
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                Click(editor, "btnDeleteChildProject");
                Assert.Empty(tree.Nodes[1].Nodes);
                editor.Close();
            }, area => { SetText(area, "txtAreaName", "主材"); Click(area, "btnSave"); },
               area => { Assert.Equal("客厅", Get<Control>(area, "txtAreaName").Text); SetText(area, "txtAreaName", "餐厅"); Click(area, "btnSave"); });
            // Both groups are gone, so LoadAll returns null.
            Assert.Null(new modelArea().LoadAll());
        }

        [Fact]
        public void Catalogue_picks_become_lines_with_subtotal_fee_and_total_stored_on_the_template()
        {
            modelMain mm = SeedTemplate();
            SeedCatalogue();
            FromMenu("工程模板", OpenFirstTemplate(), editor =>
            {
                TreeView tree = Get<TreeView>(editor, "tvArea");
                // Shows the 客厅 group's lines, then btnAdd_Info opens the picker labelled with that
                // group's name.
                ItemsOf(editor, tree.Nodes[0].Nodes[0]);
                Click(editor, "btnAdd_Info");
                // After the picks are saved, one line of 12.5 × 30 = 375.00 makes up the subtotal.
                Assert.Equal("小计金额： 375.00 元 ", Get<Control>(editor, "lblAllMoney").Text);

                SelectRow(editor, "dgvProject", 0);
                // The edit's count dialog shows 12.5 and is set to 10, giving 10 × 30 = 300.00.
                // The line also records the template's ID.
                Click(editor, "btnEditInfo");
                modelList line = new modelList().LoadAll().Single();
                Assert.Equal(new[] { "墙面刷漆", "10", "300.00", mm.ID.ToString() }, new[] { line.mName, line.mCount, line.mTotalMoney, line.ModelMainID });

                // Selecting the root shows the template totals: a fee of 30.00 on 300.00 and a
                // total of 330.00. The same values are stored on the modelMain row as "330" and
                // "30".
                ItemsOf(editor, tree.Nodes[0]);
                Assert.Equal("工程管理费：30.00 元", Get<Control>(editor, "lblManageMoney").Text);
                Assert.Equal("工程总造价：330.00 元", Get<Control>(editor, "lblTotalMoney").Text);
                modelMain stored = new modelMain { ID = mm.ID }.Load();
                Assert.Equal(new[] { "330", "30" }, new[] { stored.ProjectMoney, stored.ManageMoney });

                ItemsOf(editor, tree.Nodes[0].Nodes[0]);
                SelectRow(editor, "dgvProject", 0);
                // Deleting the only line leaves no lines and sets the stored ProjectMoney back to
                // "0".
                Click(editor, "btnDelete_Info");
                editor.Close();
            }, picker =>
            {
                Assert.Equal("客厅", Get<Control>(picker, "lblName").Text);
                // The search matches the pinyin code, so "qiang" finds only 墙面刷漆.
                SetText(picker, "txtNameOrPYCode", "qiang");
                Click(picker, "btnSearch");
                Assert.Single((syProject_Info[])Get<DataGridView>(picker, "dgvProjectInfo").DataSource);
                SelectRow(picker, "dgvProjectInfo", 0);
                // The same item is picked twice, first with count 10 and then with count 5. The
                // edit dialog then shows 5, and only one line is saved.
                Click(picker, "btnAddInfo");
                Click(picker, "btnAddInfo");
                SelectRow(picker, "dgvSelect", 0);
                Click(picker, "btnEditSelect");
                // Cells[5] is the line total after the count becomes 12.5: 12.5 × 30 = 375.00.
                Assert.Equal("375.00", Get<DataGridView>(picker, "dgvSelect").Rows[0].Cells[5].Value);
                SelectRow(picker, "dgvType", 1);
                // Clicking type row 1 filters the catalogue to that type, which leaves only 铺地砖.
                // It is not picked.
                Raise(picker, "dgvType_CellClick", new DataGridViewCellEventArgs(0, 1));
                Assert.Equal("铺地砖", ((syProject_Info[])Get<DataGridView>(picker, "dgvProjectInfo").DataSource).Single().ProjectName);
                Click(picker, "btnSaveSelect");
            }, count =>
            {
                // OK with no count only shows 请输入数量！ and leaves the same dialog open for a count
                // to be entered.
                Click(count, "btnOK");
                Assert.Equal("请输入数量！", Messages.Last());
                SetText(count, "txtCount", "10");
                Click(count, "btnOK");
            }, count => { SetText(count, "txtCount", "5"); Click(count, "btnOK"); },
               count => { Assert.Equal("5", Get<Control>(count, "txtCount").Text); SetText(count, "txtCount", "12.5"); Click(count, "btnOK"); },
               count => { Assert.Equal("12.5", Get<Control>(count, "txtCount").Text); SetText(count, "txtCount", "10"); Click(count, "btnOK"); });

            Assert.Null(new modelList().LoadAll());
            Assert.Equal("0", new modelMain { ID = mm.ID }.Load().ProjectMoney);
        }

        [Fact]
        public void Main_material_groups_pick_from_the_material_catalogue_by_type_and_pinyin()
        {
            modelMain mm = SeedTemplate();
            // AddOne "1" puts 地面 under the second root, whose groups pick from the material
            // catalogue.
            new modelArea().Add(new modelArea { AreaName = "地面", MainID = mm.ID.ToString(), MainCode = "M1", AddOne = "1" });
            new syMaterialInfo().AddMaterialInfoAndType(
                new System.Collections.Generic.List<syMaterialInfo> { new syMaterialInfo { MaterialName = "木地板", PYCode = "mudiban", TypeName = "地板", Price = "100", Unit = "平方米", Mark = "" }, new syMaterialInfo { MaterialName = "瓷砖", PYCode = "cizhuan", TypeName = "砖", Price = "60", Unit = "片", Mark = "" } },
                new System.Collections.Generic.List<syMaterialType> { new syMaterialType { TypeName = "地板" }, new syMaterialType { TypeName = "砖" } });
            FromMenu("工程模板", OpenFirstTemplate(), editor =>
            {
                ItemsOf(editor, Get<TreeView>(editor, "tvArea").Nodes[1].Nodes[0]);
                Click(editor, "btnAdd_Info");
                editor.Close();
            }, picker =>
            {
                DataGridView materials = Get<DataGridView>(picker, "dgvMaterial");
                // Before any filter the list starts with 木地板.
                Assert.Equal("木地板", materials.Rows[0].Cells["Column2"].FormattedValue);
                SelectRow(picker, "dgvType", 1);
                // Filtering by type row 1 leaves only 瓷砖, which is picked with count 2.
                Raise(picker, "dgvType_CellClick", new DataGridViewCellEventArgs(0, 1));
                Assert.Equal("瓷砖", ((syMaterialInfo[])materials.DataSource).Single().MaterialName);
                SelectRow(picker, "dgvMaterial", 0);
                Click(picker, "btnAdd");
                // Typing "mudi" narrows the list to 木地板, which is picked with count 3.
                SetText(picker, "txtName", "mudi");
                SelectRow(picker, "dgvMaterial", 0);
                Click(picker, "btnAdd");
                SelectRow(picker, "dgvSelect", 0);
                // Removing selected row 0, the 瓷砖 pick, leaves only 木地板: 3 × 100 = 300.00.
                Click(picker, "btnDeleteSelect");
                Click(picker, "btnSaveSelect");
            }, count => { SetText(count, "txtCount", "2"); Click(count, "btnOK"); },
               count => { SetText(count, "txtCount", "3"); Click(count, "btnOK"); });
            modelList line = new modelList().LoadAll().Single();
            Assert.Equal(new[] { "木地板", "3", "300.00" }, new[] { line.mName, line.mCount, line.mTotalMoney });
        }

        [Fact]
        public void An_assembly_type_copies_its_lines_into_the_group()
        {
            modelMain mm = SeedTemplate();
            new syAssemblyType().Add(new syAssemblyType { AssemblyName = "卫生间", CreateUser = Environment.UserName });
            syAssemblyType type = new syAssemblyType().LoadAll().Single();
            // Two lines belong to the seeded type. The third has AssType 999 and must not be
            // copied.
            new syAssembly().Add(new[]
            {
                new syAssembly { AssType = type.ID.ToString(), ProjectInfoName = "防水", AssCount = "2", Price = "40", TotalMoney = "80.00", Unit = "平方米", Mark = "", ProjectInfoID = "1" },
                new syAssembly { AssType = type.ID.ToString(), ProjectInfoName = "吊顶", AssCount = "1", Price = "20", TotalMoney = "20.00", Unit = "平方米", Mark = "", ProjectInfoID = "2" },
                new syAssembly { AssType = "999", ProjectInfoName = "其它", AssCount = "1", Price = "1", TotalMoney = "1", Unit = "", Mark = "", ProjectInfoID = "3" },
            });
            FromMenu("工程模板", OpenFirstTemplate(), editor =>
            {
                ItemsOf(editor, Get<TreeView>(editor, "tvArea").Nodes[0].Nodes[0]);
                // The select dialog picks the type, and its two lines are copied into the group.
                Click(editor, "btnAddAssembly");
                Assert.Equal(2, Get<DataGridView>(editor, "dgvProject").Rows.Count);
                editor.Close();
            }, select => { SelectRow(select, "dgvType", 0); Click(select, "btnOK"); });
            modelArea group = new modelArea().LoadAll().Single();
            Assert.Equal(new[] { "防水", "吊顶" }, new modelList { ModelAreaID = group.ID.ToString() }.GetmodelListByArea("ModelAreaID").Select(l => l.mName));
            // Line totals 80.00 + 20.00 = 100, plus a fee of 10, give the stored ProjectMoney
            // "110".
            Assert.Equal("110", new modelMain { ID = mm.ID }.Load().ProjectMoney);
        }
    }
}
