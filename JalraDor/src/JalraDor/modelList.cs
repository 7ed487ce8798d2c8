/*
 * Maps one modelList row as a DataObject, with thin wrappers over UpdateInfo, DeleteInfo and
 * LoadAll, and an Add that takes an array of rows. Each row ties to a template by ModelMainID and
 * to a group by ModelAreaID, both held as text. modelArea.Delete with isroutine true removes rows
 * by ModelAreaID.
 */
namespace JalraDor
{
    /// <summary>
    /// Table modelList: a template's lines, the template twin of ProjectList; quantities and money
    /// are kept as text.
    /// </summary>
    public class modelList : DataObject<modelList>
    {
        public int ID
        {
            get;
            set;
        }
        public string mName
        {
            get;
            set;
        }
        public string mUnit
        {
            get;
            set;
        }
        /// <summary>
        /// mCount, mPrice and mTotalMoney are plain strings. Nothing here parses them or checks
        /// that the total matches count times price.
        /// </summary>
        public string mCount
        {
            get;
            set;
        }
        public string mPrice
        {
            get;
            set;
        }
        public string mTotalMoney
        {
            get;
            set;
        }
        public string mMark
        {
            get;
            set;
        }
        public string ModelMainID
        {
            get;
            set;
        }
        public string ModelAreaID
        {
            get;
            set;
        }
        public string CreateUser
        {
            get;
            set;
        }
        public string ProjectInfoID
        {
            get;
            set;
        }
        public int Update(modelList ml)
        {
            return UpdateInfo(ml);
        }
        public int Delete(modelList ml)
        {
            return DeleteInfo(ml);
        }
        public modelList[] GetmodelListByArea(params string[] strarea)
        {
            // strarea passes through to LoadAll unchanged as the filter.
            return LoadAll(strarea);
        }
        /// <summary>
        /// 批量添加（一个事务）
        /// </summary>
        public int Add(modelList[] ml)
        {
            // Takes only an array, so a single row has to be wrapped, as in new modelList[] { row
            // }.
            return AddInfo(ml);
        }
    }
}
