/*
 * Collects the customer and project details on this form, lets the user pick a model in a
 * selection dialog, and saves a new project built from it. When the next button is pressed, the
 * handler checks the required fields and opens the model picker. It builds the main record from
 * the form, then copies every model area into a project area and every item under that area into a
 * project list row. All three are saved in one call. On success the main record is exposed through
 * tempProjectMain and the dialog returns Yes; the load handler pre-fills the code and the two
 * drop-down lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using IXDADEX.comm;
using JalraDor;

namespace IXDADEX.acr
{
    public partial class fmCreateByModel : Form
    {
        public fmCreateByModel()
        {
            InitializeComponent();
        }

        //创建主表数据
        public ProjectMain tempProjectMain { get; set; }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the project name, customer name and budget time are required; the other
                // fields may be left empty.
                if (txtName.Text.Trim() != "" && txtcusName.Text.Trim() != "" && txtBugetTime.Text.Trim() != "")
                {
                    IXDADEX.mod.fmModel frm = new IXDADEX.mod.fmModel();
                    frm.IsFromSelect = true;
                    frm.ShowInTaskbar = false;
                    // Any result other than Yes from the picker ends the handler without saving
                    // and without a message.
                    if (frm.ShowDialog(this) == DialogResult.Yes)
                    {
                        modelMain mm = frm.tempSelectmodelMain;
                        // If no model came back, or its ID is not positive, the handler returns
                        // quietly.
                        if (mm != null && mm.ID > 0)
                        {

                            // The main record is built first because its ID and Code are copied
                            // into every area and item row created below.
                            ProjectMain pm = GetProjectMain(mm);
                            modelArea ma = new modelArea();
                            ma.MainID = mm.ID.ToString();
                            modelArea[] mas = ma.GetAllModelAreaByMainID(new string[] { "MainID" });
                            List<Project_Area> pas = new List<Project_Area>();
                            List<ProjectList> pls = new List<ProjectList>();

                            if (mas != null && mas.Length > 0)
                            {
                                Project_Area pa = new Project_Area();
                                // The IDs start at the values GetMaxID returns and are raised by
                                // one per new row. For example, if the area start is 10 and the
                                // model has two areas, they get IDs 10 and 11.
                                int maxAreaID = pa.GetMaxID(pa);
                                ProjectList pl = new ProjectList();
                                int maxPlID = pl.GetMaxID(pl);
                                foreach (modelArea ama in mas)
                                {
                                    Project_Area area = new Project_Area();
                                    area.AreaName = ama.AreaName.Trim();
                                    area.ID = maxAreaID;
                                    area.MainID = pm.ID.ToString();
                                    area.Mark = ama.Mark.Trim();
                                    area.OrderNumber = ama.OrderNumber.Trim();
                                    //新增工程编号
                                    area.ProjectCode = pm.Code.Trim();
                                    area.AddOne = ama.AddOne.Trim();
                                    pas.Add(area);
                                    //获取区域下的商品
                                    modelList mls = new modelList();
                                    mls.ModelAreaID = ama.ID.ToString();
                                    modelList[] mlss = mls.GetmodelListByArea(new string[] { "ModelAreaID" });
                                    if (mlss != null && mlss.Length > 0)
                                    {
                                        foreach (modelList ml in mlss)
                                        {
                                            ProjectList list = new ProjectList();
                                            list.CreateUser = Common.SessionUser.UserName.Trim();
                                            list.ID = maxPlID;
                                            list.mCount = ml.mCount.Trim();
                                            list.mMark = ml.mMark.Trim();
                                            list.mName = ml.mName.Trim();
                                            list.mPrice = ml.mPrice.Trim();
                                            list.mTotalMoney = ml.mTotalMoney.Trim();
                                            list.mUnit = ml.mUnit.Trim();
                                            // This links the item to its area. maxAreaID still
                                            // holds the current area's ID here because it is only
                                            // raised after all of that area's items are added. So,
                                            // with the start values above, every item of the first
                                            // area gets "10".
                                            list.ProjectAreaID = maxAreaID.ToString();
                                            list.ProjectInfoID = ml.ProjectInfoID.Trim();
                                            list.ProjectMainID = pm.ID.ToString();
                                            pls.Add(list);
                                            maxPlID++;
                                        }
                                    }


                                    // The next area ID is raised only after all of this area's
                                    // items are built.
                                    maxAreaID++;

                                }
                            }

                            // A model with no areas still reaches this point and saves the main
                            // record with no areas or items.
                            if (pm != null && pm.ID > 0)
                            {
                                // Empty collections are passed to the save call as null rather
                                // than as empty arrays.
                                Project_Area[] areaArray = pas != null && pas.Count > 0 ? pas.ToArray() : null;

                                ProjectList[] listArray = pls != null && pls.Count > 0 ? pls.ToArray() : null;

                                int result = pm.AddMainAndAreaAndList(pm, areaArray, listArray);

                                if (result > 0)
                                {
                                    // tempProjectMain is set before DialogResult because setting
                                    // DialogResult on a modal form closes it, and the caller reads
                                    // the record afterwards.
                                    tempProjectMain = pm;
                                    this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                                }
                                else
                                {
                                    Common.ThrowMessage("操作失败！", false, this);
                                }
                            }
                        }
                    }
                }
                else
                {
                    Common.ThrowMessage("信息输入不完整 ！", false, this);
                }
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        /// <summary>
        /// Copies the trimmed form values into a new main record. CreateTime keeps only the date,
        /// in yyyy-MM-dd form.
        /// </summary>
        private ProjectMain GetProjectMain(modelMain mm)
        {
            ProjectMain pm = new ProjectMain();
            pm.Acreage = txtAcreage.Text.Trim();
            pm.BudgetTime = txtBugetTime.Text.Trim();
            pm.Code = txtCode.Text.Trim();
            pm.CreateTime = DateTime.Now.ToString("yyyy-MM-dd");
            pm.CreateUser = Common.SessionUser.UserName.Trim();
            pm.CusTelephone = txtTelephone.Text.Trim();
            pm.CustomerName = txtcusName.Text.Trim();
            pm.CustomerType = cusType.Text.Trim();
            pm.HouseType = cbHouseType.Text.Trim();
            pm.ID = pm.GetMaxID(pm);
            pm.Mark = txtMark.Text.Trim();
            pm.ProjectAddress = txtcusAddress.Text.Trim();
            pm.ProjectName = txtName.Text.Trim();
            pm.SaleMan = txtSaleman.Text.Trim();
            return pm;
        }

        private void fmCreateByModel_Load(object sender, EventArgs e)
        {
            try
            {
                // The default project code is the current time down to the minute, and the user
                // can still edit it.
                txtCode.Text = DateTime.Now.ToString("yyyyMMddHHmm");
                string[] hts = new ProjectMain().GetAllHouseType();
                cbHouseType.DataSource = hts;
                string[] cts = new ProjectMain().GetAllCustomerType();
                cusType.DataSource = cts;
            }
            catch (Exception ex)
            {
                ExeptionHandle.CathException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult makes ShowDialog return Cancel, so
            // the caller gets no new project.
            this.Close();
        }

    }
}
