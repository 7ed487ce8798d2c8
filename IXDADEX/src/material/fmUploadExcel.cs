/*
 * Imports project or material rows from an Excel sheet into storage, and also hands out the blank
 * import template for each kind. FromSource picks the mode, 1 for projects and 2 for materials,
 * and callers set it before the form is used. Choosing a file only writes its path into the
 * btnOpenFile text. btnSave_Click and both import methods read that text back, build entity lists
 * from Sheet1, collect the type names not yet stored, and pass both lists to one save call. A
 * positive result from that call closes the form with DialogResult.OK.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using IXDADEX.comm;

using JalraDor;
using NPinyin;

namespace IXDADEX.material
{
    public partial class fmUploadExcel : Form
    {
        /// <summary>
        /// Reused for every template download, with Filter and FileName set again on each click.
        /// </summary>
        private SaveFileDialog savefile = new SaveFileDialog();
        /// <summary>
        /// Reused for every file pick, with its options set again on each click.
        /// </summary>
        private OpenFileDialog openfile = new OpenFileDialog();
        /// <summary>
        /// 数据来源（1.项目目录2.主材目录）
        /// </summary>
        public int FromSource
        {
            get;
            set;
        }
        public fmUploadExcel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Copies the template shipped beside the executable to a path the user picks, with a
        /// prompt first if that path already exists.
        /// </summary>
        private void lblDownLoad_LinkClicked(object sender, EventArgs e)
        {
            //下载导入模板
            savefile.Filter = ".xls|*.xls";
            // FromSource 1 suggests the project template name, and any other value, 0 included,
            // suggests the material name. Only 1 or 2 lead to a copy below.
            if (FromSource == 1)
            {
                savefile.FileName = "项目导入模板.xls";
            }
            else
            {
                savefile.FileName = "主材导入模板.xls";
            }

            if (savefile.ShowDialog(this) == DialogResult.OK)
            {
                // For a new target path, the copy runs only after checking that the template
                // exists in Application.StartupPath. A missing template shows a message and writes
                // nothing.
                if (!File.Exists(savefile.FileName))
                {
                    if (FromSource == 1)
                    {
                        // The template is stored as an .ocx file and copied byte for byte under
                        // the .xls name the user chose.
                        if (File.Exists(Application.StartupPath + "\\Project.ocx"))
                        {
                            File.Copy(Application.StartupPath + "\\Project.ocx", savefile.FileName);
                            Common.ThrowMessage("文件保存成功", false, this);
                        }
                        else
                        {
                            Common.ThrowMessage("模板文件不存在，请重新安装软件！", false, this);
                        }
                    }
                    // This is a separate if and not an else, so a FromSource other than 1 or 2
                    // copies nothing and shows no message.
                    if (FromSource == 2)
                    {
                        if (File.Exists(Application.StartupPath + "\\material.ocx"))
                        {
                            File.Copy(Application.StartupPath + "\\material.ocx", savefile.FileName);
                            Common.ThrowMessage("文件保存成功", false, this);
                        }
                        else
                        {
                            Common.ThrowMessage("模板文件不存在，请重新安装软件！", false, this);
                        }
                    }
                }
                else
                {
                    // File.Copy without an overwrite flag throws when the target exists, so after
                    // a Yes the old file is deleted before copying.
                    DialogResult result = MessageBox.Show("文件已存在，是否覆盖？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        File.Delete(savefile.FileName);
                        if (FromSource == 1)
                        {
                            File.Copy(Application.StartupPath + "\\Project.ocx", savefile.FileName);
                        }
                        if (FromSource == 2)
                        {
                            File.Copy(Application.StartupPath + "\\material.ocx", savefile.FileName);
                        }
                        Common.ThrowMessage("文件保存成功", false, this);
                    }
                }
            }
        }

        /// <summary>
        /// The path written into btnOpenFile.Text here is the only hand-off to the save step.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            openfile.Filter = ".xls|*.xls;*.xlsx";
            openfile.Multiselect = false;
            openfile.Title = "选择要导入的文件";
            if (openfile.ShowDialog(this) == DialogResult.OK)
            {
                if (openfile.FileName != "")
                {
                    string fpath = openfile.FileName;
                    string pathExtension = Path.GetExtension(fpath);
                    // The comparison is exact and case-sensitive, so a file named DATA.XLS gives
                    // ".XLS" and is rejected with a message.
                    if (pathExtension == ".xls" || pathExtension == ".xlsx")
                    {
                        btnOpenFile.Text = openfile.FileName;
                    }
                    else
                    {
                        Common.ThrowMessage("请选择正确的Excel文件后导入", false, this);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the progress panel and runs the import that FromSource selects. The panel is
        /// hidden again on every path out, including when an exception occurs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ppGress.Visible = true;
                // The trimmed text must name an existing file, which rules out an empty box or a
                // path that has been deleted since it was picked.
                if (File.Exists(btnOpenFile.Text.Trim()))
                {
                    string fileName = btnOpenFile.Text.Trim();
                    if (File.Exists(fileName))
                    {
                        // Only FromSource 1 and 2 import. Any other value does nothing, and the
                        // progress panel is hidden again.
                        if (FromSource == 1)
                        {
                            ExcelToProject();
                        }
                        if (FromSource == 2)
                        {
                            ExcelToMaterial();
                        }
                        ppGress.Visible = false;
                    }
                }
                else
                {
                    ppGress.Visible = false;
                    Common.ThrowMessage("文件不存在，请重新选择要导入的数据文件", false, this);
                    return;
                }
            }
            catch (Exception ex)
            {
                ppGress.Visible = false;
                // Any exception from reading the sheet or from saving ends up here with the panel
                // already hidden.
                ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// 从Excel导入主材数据
        /// </summary>
        private void ExcelToMaterial()
        {
            // Stays 0 unless the save call returns a count.
            int rst = 0;
            List<syMaterialInfo> mateList = new List<syMaterialInfo>();
            string fileName = btnOpenFile.Text.Trim();
            DataTable dt = new DataTable();
            // The helper is disposed as soon as Sheet1 has been read, before any row is mapped or
            // saved.
            using (ExcelHelper excel = new ExcelHelper(fileName))
            {
                //此方法第二个参数表示列名含在excel文件中，第三个参数是需要读取的列
                string[] colName = new string[] { "type", "name", "unit", "price", "style", "logo", "mark" };
                DataColumn[] colList = new DataColumn[colName.Length];
                for (int i = 0; i < colName.Length; ++i)
                {
                    colList[i] = new DataColumn(colName[i]);
                }
                dt = excel.ExcelToDataTable("Sheet1", true, colList);
            }
            // A null or empty table leaves mateList empty.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Each sheet row becomes one syMaterialInfo. AddOne, AddTow and AddThree are
                    // always set to empty strings.
                    var mate = new syMaterialInfo();
                    mate.AddOne = "";
                    mate.AddTow = "";
                    mate.AddThree = "";
                    mate.Logo = row["logo"] != null ? row["logo"].ToString().Trim() : "";
                    mate.Mark = row["mark"] != null ? row["mark"].ToString().Trim() : "";
                    mate.MaterialName = row["name"] != null ? row["name"].ToString().Trim() : "";
                    mate.Price = row["price"] != null ? row["price"].ToString().Trim() : "";
                    // The pinyin code comes from the same trimmed name that is stored in
                    // MaterialName.
                    mate.PYCode = row["name"] != null ? Pinyin.GetPinyin(row["name"].ToString().Trim()) : "";//拼音码
                    mate.TypeName = row["type"] != null ? row["type"].ToString().Trim() : "";
                    mate.Unit = row["unit"] != null ? row["unit"].ToString().Trim() : "";
                    mateList.Add(mate);
                }
            }
            // Only type names that are not stored yet come back from this call, so the save
            // receives new types alongside all the rows.
            var mateType = GetMaterialType(mateList);

            syMaterialInfo mf = new syMaterialInfo();
            // Unlike the project import, this call runs whatever the row count is, so an empty
            // sheet still reaches the save.
            rst = mf.AddMaterialInfoAndType(mateList, mateType);
            // Success sets DialogResult.OK before closing, so the caller can tell the import
            // worked. On failure the form stays open for another try.
            if (rst > 0)
            {
                MessageBox.Show("导入Excel成功！");
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("导入失败！");
            }
        }
        /// <summary>
        /// 从Excel导入项目数据
        /// </summary>
        private void ExcelToProject()
        {
            int rst = 0;
            List<syProject_Info> proList = new List<syProject_Info>();
            string fileName = btnOpenFile.Text.Trim();
            DataTable dt = new DataTable();
            using (ExcelHelper excel = new ExcelHelper(fileName))
            {
                //此方法第二个参数表示列名含在excel文件中，第三个参数是需要读取的列
                string[] colName = new string[] { "unit", "price", "projecttype", "projectname", "mark" };
                DataColumn[] colList = new DataColumn[colName.Length];
                for (int i = 0; i < colName.Length; ++i)
                {
                    colList[i] = new DataColumn(colName[i]);
                }
                dt = excel.ExcelToDataTable("Sheet1", true, colList);
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    var pro = new syProject_Info();
                    pro.AddOne = "";
                    pro.AddTow = "";
                    pro.AddThree = "";
                    pro.Mark = row["mark"] != null ? row["mark"].ToString().Trim() : "";
                    // An empty price falls back to "0" here, while the material import uses "".
                    pro.Price = row["price"] != null ? row["price"].ToString().Trim() : "0";
                    pro.ProjectName = row["projectname"] != null ? row["projectname"].ToString().Trim() : "";
                    pro.ProjectType = row["projecttype"] != null ? row["projecttype"].ToString().Trim() : "";
                    pro.PYCode = row["projectname"] != null ? Pinyin.GetPinyin(row["projectname"].ToString().Trim()) : "";//拼音码
                    pro.Unit = row["unit"] != null ? row["unit"].ToString().Trim() : "";
                    proList.Add(pro);
                }
            }
            List<syProjectType> proType = GetProjectType(proList);
            // When no rows were read, the save is skipped, no message is shown, and the form stays
            // open.
            if (proList != null && proList.Count > 0)
            {
                syProject_Info pf = new syProject_Info();
                rst = pf.AddTypeAndInfo(proList, proType);
                if (rst > 0)
                {
                    MessageBox.Show("导入Excel成功！");
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("导入失败！");
                }
            }
        }

        /// <summary>
        /// Returns the project types that the rows name but storage lacks, each listed once.
        /// </summary>
        private List<syProjectType> GetProjectType(List<syProject_Info> lst)
        {
            syProjectType pd = new syProjectType();
            // LoadAll may give null, and the lookup below treats that as no stored types.
            syProjectType[] sds = pd.LoadAll();
            List<syProjectType> list = new List<syProjectType>();
            foreach (syProject_Info item in lst)
            {
                // An existing type counts as a match when its name equals the row's type. An empty
                // table gives null, and a new type is added once however many rows name it.
                var re = (sds ?? new syProjectType[0]).Concat(list).Where(sb => sb.TypeName.Trim() == item.ProjectType.Trim());
                // For example, with stored "A" and rows "A", "B", "B", " B": A matches the stored
                // type, the first B is added, and the later B and " B" match the added B after
                // trimming. The result is a single "B".
                if (re == null || re.Count() == 0)
                {
                    syProjectType lsd = new syProjectType();
                    lsd.TypeName = item.ProjectType.Trim();
                    list.Add(lsd);
                }
            }
            return list;
        }

        private List<syMaterialType> GetMaterialType(List<syMaterialInfo> lst)
        {
            // A null or empty input list returns this empty list without comparing anything.
            List<syMaterialType> list = new List<syMaterialType>();
            syMaterialType mtype = new syMaterialType();
            // Stored types are loaded once per import and compared against every row.
            syMaterialType[] mt = mtype.GetAllMaterialType();
            if (lst != null && lst.Count > 0)
            {
                foreach (syMaterialInfo mi in lst)
                {
                    // Same rule as the project types: a stored or already added name that equals
                    // the row's type counts as existing.
                    var re = (mt ?? new syMaterialType[0]).Concat(list).Where(sb => sb.TypeName.Trim() == mi.TypeName.Trim());
                    // A name that matches neither a stored type nor an earlier row's type is added
                    // in trimmed form. Repeated names therefore appear only once in the result.
                    if (re == null || re.Count() == 0)
                    {
                        syMaterialType lsd = new syMaterialType();
                        lsd.TypeName = mi.TypeName.Trim();
                        list.Add(lsd);
                    }
                }
            }
            return list;
        }
    }
}
