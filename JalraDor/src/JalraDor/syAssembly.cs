/*
 * Holds one item of a quotation template (type, name, unit, price, count, total) and maps it onto
 * a table named syAssembly through DataObject. Every method delegates to the base CRUD and query
 * routines. Inserts use AddInfo, so ID is never written.
 */
namespace JalraDor
{
    public class syAssembly : DataObject<syAssembly>
    {
        public syAssembly()
        {
        }
        public int ID
        {
            get;
            set;
        }
        //分项种类
        public string AssType
        {
            get;
            set;
        }
        //详细名称（详细的分项名称）
        public string ProjectInfoName
        {
            get;
            set;
        }
        //单位
        public string Unit
        {
            get;
            set;
        }
        //单价
        public string Price
        {
            get;
            set;
        }
        //数量
        public string AssCount
        {
            get;
            set;
        }
        //总价
        public string TotalMoney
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
        //创建者，创建人
        public string CreateUser
        {
            get;
            set;
        }
        //报价模板名称（名称，样板名称，类似与业务报价）
        public string AddOne
        {
            get;
            set;
        }
        //添加人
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
        //项目ID，关联项目数据的ID
        public string ProjectInfoID
        {
            get;
            set;
        }
        public int Add(syAssembly sa)
        {
            return AddInfo(sa);
        }
        public int Update(syAssembly sa)
        {
            return UpdateInfo(sa);
        }
        public int Delete(syAssembly sa)
        {
            return DeleteInfo(sa);
        }
        public syAssembly[] GetsyAssemblyAndCreateUser(params string[] strwhere)
        {
            return LoadAll(strwhere);
        }
        /// <summary>
        /// Hides the base Load and forwards to it; the row is chosen by this instance's ID.
        /// </summary>
        public syAssembly Load()
        {
            return base.Load();
        }
        /// <summary>
        /// All items are inserted in one transaction. An empty or null array returns 0 without
        /// touching the database.
        /// </summary>
        public int Add(syAssembly[] sa)
        {
           return  AddInfo(sa);
        }
        public string[] GetAllAssName()
        {
            // Returns the distinct AssName values as text, with NULL read as an empty string, or
            // null when the query returns no rows.
            string sql = "select distinct AssName from " + this.GetType().Name;
            return GetSingleObjectArraryBySQL(sql);
        }
    }
}
