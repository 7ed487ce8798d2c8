/*
 * Holds one named area of a project, linked to its ProjectMain by MainID and ProjectCode, and
 * persists it through DataObject. Besides the plain CRUD wrappers, it offers an insert with an ID
 * assigned by GetMaxID. It also has a delete that can remove the area's ProjectList lines in the
 * same transaction.
 */
using System.Collections;
using Maticsoft.DBUtility;

namespace JalraDor
{
    public class Project_Area : DataObject<Project_Area>
    {
        public Project_Area()
        { 
        }
        public int ID
        {
            get;
            set;
        }
        //工程ID
        public string MainID
        {
            get;
            set;
        }
        //区域名称
        public string AreaName
        {
            get;
            set;
        }
        //工程编号
        public string ProjectCode
        {
            get;
            set;
        }
        //整数，序号最前面
        public string OrderNumber
        {
            get;
            set;
        }
        //备注
        public string Mark
        {
            get;
            set;
        }
        //备用数据1
        public string AddOne
        {
            get;
            set;
        }
        //备用数据2
        public string AddTow
        {
            get;
            set;
        }
        //备用数据3
        public string AddThree
        {
            get;
            set;
        }

        /// <summary>
        /// 添加，区域数据
        /// </summary>
        /// <param name="pa"></param>
        /// <returns></returns>
        public int Add(Project_Area pa)
        {
            ArrayList al = new ArrayList();
            // The ID from GetMaxID is written explicitly by AddMultiTableSQL, and the single
            // insert still goes through ExecuteSqlTran.
            pa.ID = GetMaxID(pa);//获取自增编号
            string sql = AddMultiTableSQL(pa);
            al.Add(sql);
            return DbHelperOleDb.ExecuteSqlTran(al);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="pa"></param>
        /// <returns></returns>
        public int Update(Project_Area pa)
        {
            return UpdateInfo(pa);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="pa"></param>
        /// <returns></returns>
        public int Delete(Project_Area pa)
        {
            return DeleteInfo(pa);
        }
        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <param name="pa"></param>
        /// <returns></returns>
        public int MaxID(Project_Area pa)
        {
            return GetMaxID(pa);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="pa"></param>
        /// <param name="isroutine">true为级联删除</param>
        /// <returns></returns>
        public int Delete(Project_Area pa,bool isroutine)
        {
            // With isroutine true, the area row and every ProjectList row whose ProjectAreaID text
            // equals this ID are deleted in one transaction, area first. With false, only the area
            // row is deleted, through DeleteInfo.
            if (isroutine)
            {
                ArrayList al = new ArrayList();
                string sql = "delete from " + this.GetType().Name + " where ID=" + pa.ID;
                al.Add(sql);
                // ProjectAreaID is a string property, so the numeric ID is compared as quoted
                // text; e.g. ID 12 matches ProjectAreaID '12'.
                string strlist = "delete from ProjectList where ProjectAreaID='" + pa.ID + "'";
                al.Add(strlist);
                return DbHelperOleDb.ExecuteSqlTran(al);
            }
            else
            {
                return Delete(pa);
            }
        }
        
        //根据条件获取整个
        public Project_Area[] GetAllProjectAreaByProjectCode(string[] strcode)
        {
            // strcode names properties such as ProjectCode, and the values come from this
            // instance.
            return LoadAll(strcode);
        }
    }
}
