/*
 * Holds one priced line of a project (name, unit, count, price, total) and persists it through
 * DataObject, with the table and columns taken from this class and its property names.
 * ProjectMainID and ProjectAreaID are strings that link a line to a ProjectMain and a
 * Project_Area; those classes filter and delete lines by them. The query helpers pass property
 * names to LoadAll, so the caller sets those properties on this instance before calling.
 */
using System.Collections;
using Maticsoft.DBUtility;

namespace JalraDor
{
    public class ProjectList : DataObject<ProjectList>
    {
        public ProjectList()
        { 
        }
        public int ID
        {
            get;
            set;
        }
        //工程名称（具体）
        public string mName
        {
            get;
            set;
        }
        //单位
        public string mUnit
        {
            get;
            set;
        }
        //数量
        public string mCount
        {
            get;
            set;
        }
        //单价
        public string mPrice
        {
            get;
            set;
        }
        //总价
        public string mTotalMoney
        {
            get;
            set;
        }
        //备注小数
        public string mMark
        {
            get;
            set;
        }
        //工程ID
        public string ProjectMainID
        {
            get;
            set;
        }
        //区域ID
        public string ProjectAreaID
        {
            get;
            set;
        }
        //创建者
        public string CreateUser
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
        //项目ID
        public string ProjectInfoID
        {
            get;
            set;
        }
        public int Add(ProjectList pl)
        {
            // The ID from GetMaxID is written onto pl, where the caller can read it afterwards;
            // AddInfo itself leaves ID out of the insert.
            pl.ID = GetMaxID(pl);//获取最大自增ID
            return AddInfo(pl);
        }
        public int Update(ProjectList pl)
        {
            return UpdateInfo(pl);
        }
        public int Delete(ProjectList pl)
        {
            return DeleteInfo(pl);
        }
        /// <summary>
        /// struser holds property names such as CreateUser, not user values; the value is read from
        /// this instance.
        /// </summary>
        public ProjectList[] GetProjectListByCreateUser(string[] struser)
        {
            return LoadAll(struser);
        }
        public ProjectList[] GetProjectListByCode(string[] strcode)
        {
            return LoadAll(strcode);
        }
        public ProjectList[] GetProjectListByArea(string[] strarea)
        {
            return LoadAll(strarea);
        }
        /// <summary>
        /// 复制项目清单信息
        /// </summary>
        /// <param name="pl"></param>
        /// <returns></returns>
        public int Add(ProjectList[] pl)
        {
            ArrayList al = new ArrayList();
            if (pl != null && pl.Length > 0)
            {
                // A single GetMaxID call seeds consecutive IDs: if it returns 10, three lines get
                // 10, 11 and 12. AddMultiTableSQL writes those IDs explicitly, and all the inserts
                // go through one ExecuteSqlTran call.
                int id = GetMaxID(this);
                foreach (ProjectList p in pl)
                {
                    p.ID = id;//获取最大ID
                    string sql = AddMultiTableSQL(p);
                    al.Add(sql);
                    id++;
                }
            }
            
            return DbHelperOleDb.ExecuteSqlTran(al);
        }
    }
}
