/*
 * Holds one project item (name, unit, price, type, PYCode) and persists it through DataObject. It
 * adds a batch insert of items together with syProjectType rows in one transaction. It also offers
 * a LIKE search over ProjectName or PYCode.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Maticsoft.DBUtility;

namespace JalraDor
{
    public class syProject_Info:DataObject<syProject_Info>
    {
        public int ID
        {
            get;
            set;
        }
        public string Unit
        {
            get;
            set;
        }
        public string Price
        {
            get;
            set;
        }
        /// <summary>
        /// 事项备注，作为添加清单时的备注（保留，当前默认没使用）
        /// </summary>
        public string Mark
        {
            get;
            set;
        }
        public string ProjectName//名称
        {
            get;
            set;
        }
        /// <summary>
        /// 类型(只取ID)
        /// </summary>
        public string ProjectType
        {
            get;
            set;
        }
        /// <summary>
        /// 用于工程编号
        /// </summary>
        public string AddOne
        {
            get;
            set;
        }
        public string AddTow
        {
            get;
            set;
        }
        public string AddThree
        {
            get;
            set;
        }
        public string PYCode
        {
            get;
            set;
        }
        public int Add(syProject_Info pi)
        {
           return  AddInfo(pi);
        }
        public int Update(syProject_Info sp)
        {
            return UpdateInfo(sp);
        }
        public int Delete(syProject_Info sp)
        {
            return DeleteInfo(sp);
        }
        /// <summary>
        /// base.Load filters by this instance's ID, and a blank object comes back when no row
        /// matches.
        /// </summary>
        public syProject_Info LoadInfo()
        {
            return base.Load();
        }
        public syProject_Info[] LoadAllInfo()
        {
            return base.LoadAll();
        }
        /// <summary>
        /// strtype holds property names, e.g. {"ProjectType"}, and the filter values are read from
        /// this instance.
        /// </summary>
        public syProject_Info[] LoadAllInfoByType(string[] strtype)
        {
            return LoadAll(strtype);
        }
        /// <summary>
        /// 检入项目分类时，项目分类和项目信息同时检入
        /// </summary>
        /// <param name="lst">项目信息</param>
        /// <param name="lstpt">项目分类信息</param>
        /// <returns>事务执行结果</returns>
        public int AddTypeAndInfo(List<syProject_Info> lst, List<syProjectType> lstpt)
        {
            // Items are queued before categories, and AddInfoSQL omits ID on both. A null or empty
            // list simply adds nothing, so with both empty an empty batch is handed to
            // ExecuteSqlTran.
            ArrayList al = new ArrayList();
            if (lst != null && lst.Count > 0)
            {
                foreach (syProject_Info sy in lst)
                {
                    string strinfo = base.AddInfoSQL(sy);
                    al.Add(strinfo);
                }
            }
            if (lstpt != null && lstpt.Count > 0)
            {
                foreach (syProjectType pt in lstpt)
                {
                    // A syProjectType instance is used because this class's AddInfoSQL accepts
                    // only syProject_Info.
                    syProjectType mt = new syProjectType();
                    string strtype = mt.AddInfoSQL(pt);
                    al.Add(strtype);
                }
            }
            return DbHelperOleDb.ExecuteSqlTran(al);
        }
        /// <summary>
        /// strname names properties such as ProjectName; the values come from this instance.
        /// </summary>
        public syProject_Info[] GetProjectInfoByName(string[] strname)
        {
            return LoadAll(strname);
        }
        /// <summary>
        /// 名称或者拼音模糊查询，给报价模板添加式响应（调用此函数可以不用考虑ProjectTypeID等信息）
        /// </summary>
        /// <param name="strname">名称</param>
        /// <param name="pycode">拼音码</param>
        /// <returns></returns>
        public syProject_Info[] GetProjectInfoLikeName(string strname, string pycode)
        {
            string sql = "select * from "+this.GetType().Name;
            // A row matches if either ProjectName or PYCode contains its term. Single quotes are
            // doubled, e.g. strname a'b becomes '%a''b%', and a null term is treated as empty.
            sql += " where ProjectName like '%" + (strname ?? "").Replace("'", "''") + "%' or PYCode like '%" + (pycode ?? "").Replace("'", "''") + "%'";
            return GetDataBySql(sql);
        }
    }
}
