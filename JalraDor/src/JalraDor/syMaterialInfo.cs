/*
 * Holds one material (name, type name, unit, price, PYCode, logo path) and persists it through
 * DataObject. It adds a routine that inserts materials together with syMaterialType rows in one
 * transaction. It also offers a LIKE search over MaterialName or PYCode.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Maticsoft.DBUtility;

namespace JalraDor
{
    public class syMaterialInfo : DataObject<syMaterialInfo>
    {
        public int ID
        {
            get;
            set;
        }
        public string MaterialName
        {
            get;
            set;
        }
        public string TypeName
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
        public string Mark
        {
            get;
            set;
        }
        //文件路径
        public string Logo
        {
            get;
            set;
        }
        public int Add(syMaterialInfo sm)
        {
            return AddInfo(sm);
        }
        public int Update(syMaterialInfo sm)
        {
            return UpdateInfo(sm);
        }
        public int Delete(syMaterialInfo sm)
        {
            return DeleteInfo(sm);
        }
        public syMaterialInfo[] GetAllsyMaterialInfo()
        {
            return LoadAll();
        }
        /// <summary>
        /// strtype names properties, e.g. {"TypeName"}, whose values are read from this instance.
        /// </summary>
        public syMaterialInfo[] GetsyMaterialInfoByType(string[] strtype)
        {
            return LoadAll(strtype);
        }
        /// <summary>
        /// 材料信息和分类同时添加
        /// </summary>
        /// <param name="lst"></param>
        /// <param name="lstmt"></param>
        /// <returns></returns>
        public int AddMaterialInfoAndType(List<syMaterialInfo> lst, List<syMaterialType> lstmt)
        {
            // Material inserts are queued before type inserts. Both use AddInfoSQL, so no ID is
            // written, and the whole batch goes through one ExecuteSqlTran call.
            ArrayList al = new ArrayList();
            if (lst != null && lst.Count > 0)
            {
                foreach (syMaterialInfo ms in lst)
                {
                    string strinfo = AddInfoSQL(ms);
                    al.Add(strinfo);
                }
            }
            if (lstmt != null && lstmt.Count > 0)
            {
                foreach (syMaterialType mt in lstmt)
                {
                    // A separate syMaterialType instance is needed because AddInfoSQL on this
                    // class accepts only syMaterialInfo.
                    syMaterialType tmp = new syMaterialType();
                    string strtype = tmp.AddInfoSQL(mt);
                    al.Add(strtype);
                }
            }
            return DbHelperOleDb.ExecuteSqlTran(al);
        }
        /// <summary>
        /// 获取查询条件的数据
        /// </summary>
        /// <param name="strname"></param>
        /// <param name="pycode"></param>
        /// <returns></returns>
        public syMaterialInfo[] GetsyMaterialInfoLikeNameOrPinYin(string strname, string pycode)
        {
            string sql = "select * from " + this.GetType().Name;
            // The two tests are joined by or, and a null term counts as empty. An empty term
            // therefore matches every row whose column is not NULL. Single quotes are doubled for
            // the single-quoted literal; e.g. strname a'b gives like '%a''b%'.
            sql += " where MaterialName like '%" + (strname ?? "").Replace("'", "''") + "%' or PYCode like '%" + (pycode ?? "").Replace("'", "''") + "%'";
            return GetDataBySql(sql);
        }

    }
}
