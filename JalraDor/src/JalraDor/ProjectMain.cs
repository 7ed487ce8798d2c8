/*
 * Holds the header of one quotation project (code, customer, address, money) and adds cascade
 * routines on top of DataObject's generic CRUD. DeleteMain first loads the Project_Area and
 * ProjectList rows that point at this project. It queues a delete for each of them, puts the
 * header's own delete last, and runs the batch as one transaction. AddMainAndAreaAndList likewise
 * queues the header, the areas and the lines as explicit-ID inserts in one transaction. Children
 * link back through text copies of the numeric ID (MainID, ProjectMainID) and, for areas, through
 * the project Code.
 */
using System;
using System.Collections;
using Maticsoft.DBUtility;

namespace JalraDor
{
    //清单报价主数据
    public class ProjectMain : DataObject<ProjectMain>
    {
        public int ID//编号
        {
            get;
            set;
        }
        public string Code//序列号，工程编号（一次确定，以后不能修改）
        {
            get;
            set;
        }
        public string ProjectName//工程名称
        {
            get;
            set;
        }
        public string CustomerName//业主名称，顾客姓名
        {
            get;
            set;
        }
        public string CusTelephone//顾客联系方式
        {
            get;
            set;
        }
        public string ProjectAddress//工程地址
        {
            get;
            set;
        }

        public string HouseType//户型
        {
            get;
            set;
        }
        public string Acreage//面积
        {
            get;
            set;
        }
        public string BudgetTime//预算时间
        {
            get;
            set;
        }
        public string Mark//备注
        {
            get;
            set;
        }
        public string CreateUser//创建人
        {
            get;
            set;
        }
        public string AddOne//备用1
        {
            get;
            set;
        }
        public string AddTow//备用2
        {
            get;
            set;
        }
        public string AddThree
        {
            get;
            set;
        }
        public string SaleMan
        {
            get;
            set;
        }
        public string CreateTime
        {
            get;
            set;
        }
        public string CustomerType//客户类型
        {
            get;
            set;
        }
        public string ProjectMoney//工程造价
        {
            get;
            set;
        }
        public string ManageMoney//管理费
        {
            get;
            set;
        }
        public int Add(ProjectMain pm)
        {
            // GetMaxID supplies the ID, and AddMultiTableSQL writes it explicitly; AddInfo would
            // leave ID out.
            pm.ID = GetMaxID(pm);
           string sql= AddMultiTableSQL(pm);
           return DbHelperOleDb.ExecuteSql(sql);
        }
        public int Update(ProjectMain pm)
        {
            return UpdateInfo(pm);
        }
        public int Delete(ProjectMain pm)
        {
            return DeleteInfo(pm);
        }
        /// <summary>
        /// Load filters by this instance's ID, so set ID before calling.
        /// </summary>
        public ProjectMain GetProject()
        {
            return Load();
        }
        
        /// <summary>
        /// strcode names properties, e.g. {"Code"}, whose values are read from this instance.
        /// </summary>
        public ProjectMain GetProjectMainByCode(string[] strcode)
        {
            return Load(strcode);
        }
        public ProjectMain[] GetProjectByCreateUser(string[] createuser)
        {
            return LoadAll(createuser);
        }
        /// <summary>
        /// 检出几种户型
        /// </summary>
        /// <returns></returns>
        public string[] GetAllHouseType()
        {
            // Returns each distinct HouseType as text, with NULL read as an empty string, or null
            // when the query returns no rows.
            string sql = "select distinct HouseType from " + this.GetType().Name;
            return GetSingleObjectArraryBySQL(sql);

        }
        public string[] GetAllCustomerType()
        {
            string sql = "select distinct CustomerType from " + this.GetType().Name;
            return GetSingleObjectArraryBySQL(sql);
        }
        /// <summary>
        /// 删除主信息
        /// </summary>
        /// <param name="pm"></param>
        /// <returns></returns>
        public int DeleteMain(ProjectMain pm)
        {
            ArrayList al = new ArrayList();
            #region 先删除区域相关内容
            int result = 0;
            // Children are looked up only for a positive ID; otherwise only the header delete is
            // queued.
            if (pm != null && pm.ID > 0)
            {
                Project_Area pa = new Project_Area();
                pa.MainID = pm.ID + "";
                // pm.Code must not be null here, because it is trimmed.
                pa.ProjectCode = pm.Code.Trim();
                // Filters on both MainID and ProjectCode, so only areas carrying this header's ID
                // and its trimmed Code are queued for deletion.
                Project_Area[] pas = pa.LoadAll(new string[]{"MainID","ProjectCode"});
                if (pas != null && pas.Length > 0)
                {
                    foreach (Project_Area p in pas)
                    {
                        // Each delete keys on the link column plus the row's own ID. Single quotes
                        // in the link value are doubled for the single-quoted literal.
                        string strarea = "delete from " + p.GetType().Name.Trim() + " where MainID='" + p.MainID.Trim().Replace("'", "''") + "' and ID="+p.ID;
                        al.Add(strarea);
                    }
                }
                #endregion ==============**先删除区域相关内容**================
                #region 在把清单数据删除
                ProjectList pl = new ProjectList();
                pl.ProjectMainID = pm.ID + "";
                // ProjectList rows are matched on ProjectMainID alone, compared against the text
                // of pm.ID.
                ProjectList[] pls = pl.LoadAll(new string[] { "ProjectMainID" });
                if (pls != null && pls.Length > 0)
                {
                    foreach (ProjectList p in pls)
                    {
                        string strarea = "delete from  " + p.GetType().Name.Trim() + "  where ProjectMainID='" + p.ProjectMainID.Trim().Replace("'", "''") + "' and ID=" + p.ID;
                        al.Add(strarea);
                    }
                }
            }
            #endregion ===================**在把清单数据删除**============================
            // The header delete is queued after all of its children.
            string strmain = "delete from " + pm.GetType().Name + " where ID="+pm.ID;
            al.Add(strmain);
            if (al != null && al.Count > 0)
            {
                result = DbHelperOleDb.ExecuteSqlTran(al);
            }
            return result;
        }
        public int AddMainAndAreaAndList(ProjectMain pm, Project_Area[] area, ProjectList[] list)
        {
            ArrayList al = new ArrayList();
            // The header insert is queued only when pm is non-null with a non-empty Code (Code
            // must not be null), while areas and lines are queued regardless. AddMultiTableSQL
            // writes each object's ID as given, so the caller assigns all IDs beforehand.
            if (pm != null && pm.Code.Trim() != "")
            {
                string mainsql = AddMultiTableSQL(pm);
                al.Add(mainsql);
            }
            if (area != null && area.Length > 0)
            {
                foreach (Project_Area pa in area)
                {
                    // A fresh Project_Area builds the statement, and the table name comes from the
                    // passed object's type.
                    string areasql = new Project_Area().AddMultiTableSQL(pa);
                    al.Add(areasql);
                }
            }
            if (list != null && list.Length > 0)
            {
                foreach (ProjectList pl in list)
                {
                    string listsql = new ProjectList().AddMultiTableSQL(pl);
                    al.Add(listsql);
                }
            }
            // All queued inserts go to the database together in one ExecuteSqlTran call.
            return DbHelperOleDb.ExecuteSqlTran(al);
        }
    }
}
