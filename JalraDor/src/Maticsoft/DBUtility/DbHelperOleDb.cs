/*
 * Static helpers that each open their own OleDbConnection from PubConstant.ConnectionString inside
 * a using block. The connection is therefore closed on return or on an exception, and no state is
 * shared between calls. GetMaxID, ExecuteSql and Query each run one text command built by the
 * caller. The two ExecuteSqlTran overloads run many statements in one transaction; the ArrayList
 * overload turns each item into a string with no parameters and delegates to the other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Maticsoft.DBUtility
{
	/// <summary>
	/// OLE DB 数据访问类，连接字符串取自 PubConstant.ConnectionString
	/// </summary>
	public abstract class DbHelperOleDb
	{
		/// <summary>
		/// 取最大ID加一，作为新记录的ID；空表为1
		/// </summary>
		public static int GetMaxID(string FieldName, string TableName)
		{
			using (OleDbConnection connection = new OleDbConnection(PubConstant.ConnectionString))
			{
				// The increment happens in SQL, so a max of 41 gives 42. On an empty table, max is
				// NULL and NULL+1 stays NULL, which comes back as DBNull and yields 1.
				OleDbCommand cmd = new OleDbCommand("select max(" + FieldName + ")+1 from " + TableName, connection);
				connection.Open();
				object obj = cmd.ExecuteScalar();
				return obj == null || obj == DBNull.Value ? 1 : Convert.ToInt32(obj);
			}
		}

		/// <summary>
		/// 执行SQL语句，返回影响的记录数
		/// </summary>
		public static int ExecuteSql(string SQLString)
		{
			using (OleDbConnection connection = new OleDbConnection(PubConstant.ConnectionString))
			{
				OleDbCommand cmd = new OleDbCommand(SQLString, connection);
				connection.Open();
				// Returns the affected-row count reported by the provider.
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// 在一个事务中执行多条SQL语句，返回影响的记录数之和
		/// </summary>
		public static int ExecuteSqlTran(ArrayList SQLStringList)
		{
			List<KeyValuePair<string, object[]>> list = new List<KeyValuePair<string, object[]>>();
			foreach (object sql in SQLStringList)
			{
				// A null value means the statement runs without parameters.
				list.Add(new KeyValuePair<string, object[]>(sql.ToString(), null));
			}
			return ExecuteSqlTran(list);
		}

		/// <summary>
		/// 在一个事务中执行多条带参数的SQL语句：每条语句的值依次对应其中的 ? 。
		/// 任何一条失败则全部回滚，异常继续抛出
		/// </summary>
		public static int ExecuteSqlTran(List<KeyValuePair<string, object[]>> SQLStringList)
		{
			int result = 0;
			using (OleDbConnection connection = new OleDbConnection(PubConstant.ConnectionString))
			{
				connection.Open();
				OleDbTransaction tx = connection.BeginTransaction();
				try
				{
					foreach (KeyValuePair<string, object[]> sql in SQLStringList)
					{
						OleDbCommand cmd = new OleDbCommand(sql.Key, connection);
						cmd.Transaction = tx;
						if (sql.Value != null)
						{
							for (int i = 0; i < sql.Value.Length; i++)
							{
								// OLE DB binds parameters by position, not by name, so the names
								// @p0, @p1 do nothing. The order of the values must match the
								// order of the ? marks.
								cmd.Parameters.Add(new OleDbParameter("@p" + i, sql.Value[i]));
							}
						}
						// The counts from all statements are summed, e.g. 1 + 3 gives 4.
						result += cmd.ExecuteNonQuery();
					}
					tx.Commit();
				}
				catch
				{
					// Undoes every statement already run in this transaction. The original
					// exception is then rethrown to the caller.
					tx.Rollback();
					throw;
				}
			}
			return result;
		}

		/// <summary>
		/// 执行查询语句，返回DataSet
		/// </summary>
		public static DataSet Query(string SQLString)
		{
			using (OleDbConnection connection = new OleDbConnection(PubConstant.ConnectionString))
			{
				DataSet ds = new DataSet();
				connection.Open();
				OleDbDataAdapter command = new OleDbDataAdapter(new OleDbCommand(SQLString, connection));
				// The result lands in a DataTable named "ds" inside the returned DataSet.
				command.Fill(ds, "ds");
				return ds;
			}
		}
	}
}
