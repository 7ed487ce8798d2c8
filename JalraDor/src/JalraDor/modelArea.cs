/*
 * Maps one modelArea row as a DataObject. Add, Update and the plain Delete pass straight to
 * DataObject's AddInfo, UpdateInfo and DeleteInfo, and GetAllModelAreaByMainID passes to LoadAll.
 * Delete with isroutine true instead removes the area and every modelList row whose ModelAreaID
 * matches, in one transaction through DbHelperOleDb.ExecuteSqlTran.
 */
using System.Collections.Generic;
using Maticsoft.DBUtility;

namespace JalraDor
{
    /// <summary>
    /// Table modelArea: a template's groups, the template twin of Project_Area, linked by MainID
    /// and MainCode; AddOne is "0" for a sub-project group and "1" for a main-material group.
    /// </summary>
    public class modelArea : DataObject<modelArea>
    {
        public int ID
        {
            get;
            set;
        }
        public string MainID
        {
            get;
            set;
        }
        public string MainCode
        {
            get;
            set;
        }
        public string AreaName
        {
            get;
            set;
        }
        public string OrderNumber
        {
            get;
            set;
        }
        public string Mark
        {
            get;
            set;
        }
        public string AddOne
        {
            get;
            set;
        }
        public int Add(modelArea ma)
        {
            return AddInfo(ma);
        }
        public int Update(modelArea ma)
        {
            return UpdateInfo(ma);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ma"></param>
        /// <param name="isroutine">true为级联删除（连同其模板清单）</param>
        /// <returns></returns>
        public int Delete(modelArea ma, bool isroutine)
        {
            if (isroutine)
            {
                List<KeyValuePair<string, object[]>> sqls = new List<KeyValuePair<string, object[]>>();
                // The table name comes from the runtime type, which is "modelArea" here. The ID is
                // bound as an int, while modelList.ModelAreaID is text, so the next statement
                // binds ID.ToString() instead: ID 7 gives "7".
                sqls.Add(new KeyValuePair<string, object[]>("delete from " + this.GetType().Name + " where ID=?", new object[] { ma.ID }));
                sqls.Add(new KeyValuePair<string, object[]>("delete from modelList where ModelAreaID=?", new object[] { ma.ID.ToString() }));
                // Returns the sum of rows deleted by both statements, so an area with 3 lines
                // gives 4. If either statement fails, both are rolled back and the exception
                // reaches the caller.
                return DbHelperOleDb.ExecuteSqlTran(sqls);
            }
            else
            {
                return DeleteInfo(ma);
            }
        }
        public modelArea[] GetAllModelAreaByMainID(params string[] strwhere)
        {
            // The arguments pass through unchanged, so the filter is whatever the caller gives,
            // not necessarily MainID.
            return LoadAll(strwhere);
        }
    }
}
