/*
 * Maps a subclass's public properties onto a database table through reflection. Each subclass
 * passes itself as T, the runtime type name is the table name, each property name is a column, and
 * the property named ID is the key. Writes build insert, update or delete SQL text and run it
 * through DbHelperOleDb, while the *SQL variants only return the text so callers can batch several
 * statements into one ExecuteSqlTran call. Reads go through GetDataBySql, which creates a T per
 * row and copies each column into the property of the same name. Filters read their values from
 * the properties of the instance the method is called on, so callers set those properties before
 * calling.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Maticsoft.DBUtility;
using System.Data;

namespace JalraDor
{
   public class DataObject<T>where T:new()
    {
       #region 增删改反射模型
       /// <summary>
       /// 添加
       /// </summary>
       /// <param name="obj"></param>
       /// <returns></returns>
       public int AddInfo(T obj)
       {
           int result = 0;
           string strvalues = "";
           // The column list follows the order GetProperties returns and skips ID, so this insert
           // never writes an ID value.
           string sql = "insert into " + obj.GetType().Name + " (";
           if (obj != null)
           {
               System.Reflection.PropertyInfo[] pts = obj.GetType().GetProperties();
               if (pts != null && pts.Length > 0)
               {
                   foreach (System.Reflection.PropertyInfo pt in pts)
                   {
                       if (pt.Name.Trim() != "ID")
                       {
                           sql += pt.Name.Trim() + ",";
                           // Columns and values are appended in the same pass, so they stay
                           // paired. Every value, numbers included, is embedded as a double-quoted
                           // literal by QuoteText.
                           strvalues += QuoteText(pt.GetValue(obj, null)) + ",";
                       }
                   }
               }
               // Both trims cut at the last comma, which is always the trailing one just appended.
               // The type therefore needs at least one property besides ID.
               sql = sql.Substring(0, sql.LastIndexOf(","));
               sql += " ) ";
               sql += " values (";
               sql += strvalues;
               sql = sql.Substring(0, sql.LastIndexOf(","));
               sql += " )";
               result = DbHelperOleDb.ExecuteSql(sql);
           }
           return result;
       }
       /// <summary>
       /// 修改
       /// </summary>
       /// <param name="obj"></param>
       /// <returns></returns>
       public int UpdateInfo(T obj)
       {
           string sql = UpdateInfoSQL(obj);
           return DbHelperOleDb.ExecuteSql(sql);

       }
       /// <summary>
       /// 修改SQL
       /// </summary>
       /// <param name="obj"></param>
       /// <returns></returns>
       public string UpdateInfoSQL(T obj)
       {
           // The table name and the candidate columns come from this instance's type, while the
           // values come from obj; for the subclasses shown, both types are T.
           string sql = "update " + this.GetType().Name + " set ";
           int id = 0;
           System.Reflection.PropertyInfo[] allpts = this.GetType().GetProperties();//所有属性
           System.Reflection.PropertyInfo[] actualpts = obj.GetType().GetProperties();//实际属性
           // For each property of this type, the inner loop finds the property of obj with the
           // same name and appends [Name]="value",. Meeting ID along the way only records its
           // value, so ID never enters the SET list and becomes the WHERE key instead.
           foreach (System.Reflection.PropertyInfo pts in allpts)
           {
               foreach (System.Reflection.PropertyInfo pt in actualpts)
               {
                   if (pt.Name.Trim() != "ID")
                   {
                       if (pts.Name.Trim() == pt.Name.Trim())
                       {
                           sql += "[" + pts.Name + "]=" + QuoteText(pt.GetValue(obj, null));
                           sql += ",";
                           break;
                       }
                       else
                       {
                           continue;
                       }
                   }
                   else
                   {
                       // A value that does not parse leaves id at 0, so the statement then targets
                       // ID=0.
                       int.TryParse(pt.GetValue(obj, null).ToString(), out id);
                   }
               }
           }
           // Example: a syUnit with ID 3 and UnitName m2 yields update syUnit set [UnitName]="m2"
           // where ID=3.
           sql = sql.Substring(0, sql.LastIndexOf(","));
           sql += " where ID=" + id;

           return sql;
       }
       /// <summary>
       /// 删除
       /// </summary>
       /// <param name="obj"></param>
       /// <returns></returns>
       public int DeleteInfo(T obj)
       {
           int id = 0;
           string sql = "delete from " + this.GetType().Name + " where ID=";
           // Only the ID property is read. If the type has none, id stays 0 and the statement
           // deletes where ID=0.
           System.Reflection.PropertyInfo[] pts = obj.GetType().GetProperties();
           foreach(System.Reflection.PropertyInfo pt in pts)
           {
               if (pt.Name == "ID")
               {
                   int.TryParse(pt.GetValue(obj, null).ToString(), out id);
                   break;
               }
               
           }
           sql +=id;
           return DbHelperOleDb.ExecuteSql(sql);
       }
       /// <summary>
       /// 加载所有
       /// </summary>
       /// <returns></returns>
       public T[] LoadAll()
       {
           // Unfiltered: returns every row of the table, or null when the table is empty.
           string sql = "select * from " + this.GetType().Name.Trim();
           return GetDataBySql(sql);
       }
       /// <summary>
       /// 带查询条件加载所有
       /// </summary>
       /// <param name="strwhere"></param>
       /// <returns></returns>
       public T[] LoadAll(params string[] strwhere)
       {
           // The arguments are property names, not values; the values come from this instance's
           // properties.
           string sql = GetSQLByStringArrary(strwhere);
           return GetDataBySql(sql);
       }
       /// <summary>
       /// 加载单个
       /// </summary>
       /// <param name="strwhere"></param>
       /// <returns></returns>
       public T Load(string[] strwhere)
       {
           string sql = GetSQLByStringArrary(strwhere);
           T[] ts = GetDataBySql(sql);
           // The first matching row wins. When nothing matches, a new T with default values comes
           // back, so the result is not null.
           return ts != null && ts.Length > 0 ? ts[0] : new T();
       }
       /// <summary>
       /// 字符串数组生成SQL
       /// </summary>
       /// <param name="strwhere"></param>
       /// <returns></returns>
       private string GetSQLByStringArrary(string[] strwhere)
       {
           string sql = "select * from " + this.GetType().Name.Trim();
           if (strwhere != null && strwhere.Length > 0)
           {
               sql += " where ";
               // Each entry must equal a property name exactly and adds [Name]="value" and ; an
               // entry that matches no property adds nothing.
               foreach (string ss in strwhere)
               {
                   foreach (System.Reflection.PropertyInfo pt in this.GetType().GetProperties())
                   {
                       if (pt.Name.Trim() == ss)
                       {
                           sql += "[" + ss + "]=" + QuoteText(pt.GetValue(this, null)) + " and ";
                           break;
                       }
                   }
               }
           }
           // The closing 1=1 absorbs the trailing and. For example, a ProjectList with
           // ProjectMainID "5" and the entry {"ProjectMainID"} gives select * from ProjectList
           // where [ProjectMainID]="5" and  1=1.
           sql += " 1=1";
           return sql;

       }
       /// <summary>
       /// 加载单个(需ID字段)
       /// </summary>
       /// <returns></returns>
       public T Load()
       {
           string sql = "select * from " + this.GetType().Name.Trim();
           System.Reflection.PropertyInfo[] pts = this.GetType().GetProperties();
           foreach (System.Reflection.PropertyInfo pt in pts)
           {
               if (pt.Name == "ID")
               {
                   object objid = pt.GetValue(this, null);
                   // ID is an int in every subclass shown, so objid is never null and its text is
                   // never empty. The ID filter is therefore always added, even for an unset ID of
                   // 0.
                   if (objid != null && objid.ToString().Trim() != "")
                   { 
                       sql +=" where ID="+Convert.ToInt32(objid);
                       break;
                   }
               }
           }
           T[] ts = GetDataBySql(sql);
           return ts != null && ts.Length > 0 ? ts[0] : new T();
       }
       /// <summary>
       /// 根据SQl语句获取对象
       /// </summary>
       /// <param name="sql"></param>
       /// <returns></returns>
       public T[] GetDataBySql(string sql)
       {
           List<T> lst = new List<T>();
           // Rows come from the first table of the DataSet; a missing DataSet or table is treated
           // as zero rows.
           DataSet ds = DbHelperOleDb.Query(sql);
           DataTable tb = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
           if (tb != null && tb.Rows.Count > 0)
           {
               foreach (DataRow dr in tb.Rows)
               {
                   // Every public property needs a column of the same name in the result, because
                   // the DataRow indexer throws for an unknown column. A select * query fits when
                   // the table mirrors the class.
                   System.Reflection.PropertyInfo[] pis = this.GetType().GetProperties();
                   T info = new T();
                   foreach (System.Reflection.PropertyInfo pi in pis)
                   {
                       // DBNull becomes "" for a string property and the type's default (0 for an
                       // int such as ID) for any other.
                       object obj = dr[pi.Name.Trim()] != System.DBNull.Value ? dr[pi.Name.Trim()] : pi.PropertyType == typeof(string) ? (object)"" : null;
                       // SetValue does no parsing, so a non-null column value must already fit the
                       // property's type.
                       pi.SetValue(info, obj, null);
                   }
                   lst.Add(info);

               }
           }
           // No rows gives null rather than an empty array, so callers test for null before using
           // Length.
           return lst == null || lst.Count <= 0 ? null : lst.ToArray();
       }
       /// <summary>
       /// 根据SQL获取首列的值
       /// </summary>
       /// <param name="sql"></param>
       /// <returns></returns>
       public string[] GetSingleObjectArraryBySQL(string sql)
       {
           List<string> lst = new List<string>();
           DataSet ds = DbHelperOleDb.Query(sql);
           DataTable tb = ds.Tables != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
           if (tb != null && tb.Rows.Count > 0)
           {
               foreach (System.Data.DataRow dr in tb.Rows)
               {
                   // Only column 0 is read, and DBNull becomes an empty string.
                   string str = dr[0] != System.DBNull.Value ? dr[0].ToString() : "";
                   lst.Add(str);
               }
           }
           // No rows gives null, as in GetDataBySql.
           return lst == null || lst.Count <= 0 ? null : lst.ToArray();

       }
       #endregion
       #region 反射操作
       /// <summary>
       /// 获取最大ID
       /// </summary>
       /// <param name="obj"></param>
       /// <returns></returns>
       public int GetMaxID(T obj)
       {
           // Passes the fixed column name ID and the table named after obj's type to the helper.
           // ProjectList's batch copy uses the result as the first of its consecutive IDs.
           return DbHelperOleDb.GetMaxID("ID", obj.GetType().Name);
       }
       /// <summary>
       /// 添加语句
       /// </summary>
       /// <param name="obj"></param>
       /// <returns></returns>
       public string AddInfoSQL(T obj)
       {
           string strvalues = "";
           // Builds the same text as AddInfo but returns it without running it, so it can join a
           // transaction batch.
           string sql = "insert into " + obj.GetType().Name + " (";
           if (obj != null)
           {
               System.Reflection.PropertyInfo[] pts = obj.GetType().GetProperties();
               if (pts != null && pts.Length > 0)
               {
                   foreach (System.Reflection.PropertyInfo pt in pts)
                   {
                       if (pt.Name.Trim() != "ID")
                       {
                           sql += pt.Name.Trim() + ",";
                           strvalues += QuoteText(pt.GetValue(obj, null)) + ",";
                       }
                   }
               }
               sql = sql.Substring(0, sql.LastIndexOf(","));
               sql += " ) ";
               sql += " values (";
               sql += strvalues;
               sql = sql.Substring(0, sql.LastIndexOf(","));
               sql += " )";
              
           }
           return sql;
       }
       /// <summary>
       /// 添加多表的
       /// </summary>
       /// <param name="obj"></param>
       /// <returns></returns>
       public string AddMultiTableSQL(T obj)
       {
           string strvalues = "";
           string sql = "insert into " + obj.GetType().Name + " (";
           if (obj != null)
           {
               System.Reflection.PropertyInfo[] pts = obj.GetType().GetProperties();
               if (pts != null && pts.Length > 0)
               {
                   foreach (System.Reflection.PropertyInfo pt in pts)
                   {
                       if (pt.Name.Trim() != "ID")
                       {
                           sql += pt.Name.Trim() + ",";
                           strvalues += QuoteText(pt.GetValue(obj, null)) + ",";
                       }
                       // Unlike AddInfoSQL, ID is included and written unquoted from its current
                       // value, so the caller must set ID first. For example, ID 7 appears as 7
                       // while MainID "3" appears as "3".
                       if (pt.Name.Trim() == "ID")
                       {
                           sql += pt.Name.Trim() + ",";
                           strvalues += pt.GetValue(obj, null) + ",";
                       }
                   }
               }
               sql = sql.Substring(0, sql.LastIndexOf(","));
               sql += " ) ";
               sql += " values (";
               sql += strvalues;
               sql = sql.Substring(0, sql.LastIndexOf(","));
               sql += " )";
             
           }
           return sql;
       }
       /// <summary>
       /// 添加数组
       /// </summary>
       /// <param name="t"></param>
       /// <returns></returns>
       public int AddInfo(T[] t)
       {
           int result = 0;
           ArrayList al = new ArrayList();
           // A null or empty array sends nothing and returns 0. Otherwise all inserts run in one
           // ExecuteSqlTran call and its result is returned.
           if (t != null && t.Length > 0)
           {
               foreach (T tt in t)
               { 
                   string sql = AddInfoSQL(tt);
                   al.Add(sql);
               }
           }
           if (al != null && al.Count > 0)
           {
               result = DbHelperOleDb.ExecuteSqlTran(al);
           }
           return result;
       }
       /// <summary>
       /// 查找
       /// </summary>
       /// <param name="obj"></param>
       /// <returns></returns>
       private bool Exist(T obj)
       {
           // Returns true when a row with this object's ID exists; top 1 limits the read to one
           // row. Because ID is an int, the where clause is always added.
           string sql = "select top 1 * from " + obj.GetType().Name;
           System.Reflection.PropertyInfo[] pts = obj.GetType().GetProperties();
           foreach (System.Reflection.PropertyInfo pt in pts)
           {
               if (pt.Name == "ID")
               {
                   string strid = pt.GetValue(obj,null)!=null?pt.GetValue(obj,null).ToString():"";
                   if (strid != "")
                   {
                       int id = Convert.ToInt32(strid);
                       sql += " where ID=" + id;
                   }
               }
           }
           T[] infos = GetDataBySql(sql);
           return infos != null && infos.Length > 0;
       }
       /// <summary>
       /// 生成带双引号的文本值
       /// </summary>
       /// <param name="value"></param>
       /// <returns></returns>
       private static string QuoteText(object value)
       {
           // Null becomes an empty literal and embedded double quotes are doubled, e.g. a"b
           // becomes "a""b".
           string text = value != null ? value.ToString() : "";
           return "\"" + text.Replace("\"", "\"\"") + "\"";
       }
       #endregion

    }
}
