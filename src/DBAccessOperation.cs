/*
 * Gives the program one way to reach its Access database file in the program folder. Query runs a
 * parameterized select and returns the rows as a DataSet table named "ds". AddEditDelete runs an
 * insert, update or delete and reports whether any row changed. Each call opens and disposes its
 * own connection, so no connection state is shared between calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
namespace netbooks
{
    /// <summary>
    /// Access数据库操作
    /// </summary>
    public class DBAccessOperation
    {
        /// <summary>
        /// 连接字符串: 程序目录下的notebook.mdb
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "notebook.mdb");

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="parms">参数</param>
        /// <returns>表名为ds的数据集</returns>
        public static DataSet Query(string sql, params OleDbParameter[] parms)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // OLE DB binds parameters by position, not by name, so parms must come in the
                // order their placeholders appear in sql.
                cmd.Parameters.AddRange(parms);
                DataSet ds = new DataSet();
                new OleDbDataAdapter(cmd).Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 添加,修改,删除
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="parms">参数</param>
        /// <returns>影响了记录返回真</returns>
        public static bool AddEditDelete(string sql, params OleDbParameter[] parms)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                // ExecuteNonQuery needs an open connection, while the adapter's Fill in Query
                // opens and closes the connection by itself.
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddRange(parms);
                return cmd.ExecuteNonQuery() > 0;
            }
        }
    }
}
