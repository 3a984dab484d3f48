/*
 * Static ADO.NET helpers that run SQL against the SQL Server Compact database. The Execute methods
 * come in overloads that take the cached default connection string, an explicit connection string,
 * an open or closed connection, or a transaction. Every overload goes through PrepareCommand,
 * which opens the connection when needed and binds the text, type, transaction and parameters.
 * Readers from the non-transaction overloads are returned open with the connection tied to them.
 * ExecuteBatchSql runs a list of statements in one transaction, and getPageList calls a paging
 * procedure and reads its output parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using MiviTra.Common;

namespace MiviTra.House.DAL
{
    public class Sqlhelper
    {
        /// <summary>
        /// Null until ConnectionString is first read. Because it is protected, a derived class can
        /// assign its own value, and ConnectionString then returns that value instead of building
        /// one.
        /// </summary>
        protected static string m_connectionstring;

        public static string ConnectionString
        {
            get
            {
                if (m_connectionstring == null)
                {
                    // Resolves to the Welretra.sdf file in the application base directory. The
                    // value is built once and cached. HouseContext builds the same string, so the
                    // two must be kept in step.
                    m_connectionstring = string.Format(@"Data Source={0}Welretra.sdf", AppDomain.CurrentDomain.BaseDirectory);
                }
                return m_connectionstring;

            }
        }

        /// <summary>
        /// 使用参数数组形式提供参数列表
        /// </summary>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">Parameters个数</param>
        /// <returns>操作影响记录数</returns>
        public static int ExecuteNonQuery(CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            using SqlCeCommand cmd = new SqlCeCommand();
            // The connection is created closed; PrepareCommand opens it. The command is disposed
            // when the method ends, after the using block has disposed the connection.
            using (SqlCeConnection conn = new SqlCeConnection(Sqlhelper.ConnectionString))
            {
                PrepareCommand(cmd, conn, null, commandType, commandText, commandParameters);
                int val = cmd.ExecuteNonQuery();
                // Clearing releases the caller's parameter objects from this command, so the same
                // array can be passed to a later call.
                cmd.Parameters.Clear();
                conn.Close();
                conn.Dispose();
                return val;
            }
        }
        /// <summary>
        /// 执行非查询的SQL操作
        /// </summary>
        /// <param name="commandText">SQL文字</param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string commandText)
        {
            // An empty array is passed instead of null, so the parameter loop in PrepareCommand
            // adds nothing.
            return ExecuteNonQuery(CommandType.Text, commandText, new SqlCeParameter[] { });
        }

        /// <summary>
        /// 获取表的记录数
        /// </summary>
        /// <param name="tabName">表名</param>
        /// <param name="condition">条件where 后的SQL</param>
        /// <returns></returns>
        public static int GetCount(string tabName, string condition)
        {
            using SqlCeCommand cmd = new SqlCeCommand();
            // The table name and condition are pasted into the SQL text with no quoting, so both
            // must already be valid SQL fragments. For example, "HouseSale" and "Price > 100" give
            // "select count(*) from HouseSale Where Price > 100".
            string sql = "select count(*) from " + tabName;
            // A null or empty condition counts every row of the table.
            if (!string.IsNullOrEmpty(condition))
            {
                sql += " Where " + condition;
            }
            using (SqlCeConnection conn = new SqlCeConnection(Sqlhelper.ConnectionString))
            {
                // No parameters are passed; PrepareCommand skips its loop when the array is null.
                PrepareCommand(cmd, conn, null, CommandType.Text, sql, null);
                object val = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                conn.Close();
                conn.Dispose();
                // The scalar count is converted through its text form. For example, a boxed 42
                // becomes "42" and then 42.
                return int.Parse(val.ToString());
            }
        }
        /// <summary>
        /// 执行SqlDataReader和使用参数
        /// </summary>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数个数</param>
        /// <returns></returns>
        public static SqlCeDataReader ExecuteReader(CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            // The connection is not in a using block, because the reader must keep it open after
            // return; it is closed here only when no reader comes back.
            SqlCeConnection conn = new SqlCeConnection(Sqlhelper.ConnectionString);
            try
            {
                PrepareCommand(cmd, conn, null, commandType, commandText, commandParameters);
                // With CloseConnection, disposing the returned reader also closes this connection.
                // A reader that is never disposed keeps the connection open.
                SqlCeDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return rdr;
            }
            catch
            {
                // Covers failures in PrepareCommand or ExecuteReader; throw; rethrows the original
                // exception unchanged.
                conn.Close();
                throw;
            }
        }
        /// <summary>
        /// 执行数据集和使用参数
        /// </summary>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数个数</param>
        /// <returns>返回数据集</returns>
        public static DataSet ExecuteDataset(CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            using SqlCeCommand cmd = new SqlCeCommand();
            using (SqlCeConnection conn = new SqlCeConnection(Sqlhelper.ConnectionString))
            {
                // The connection is opened before the fill. A DataAdapter leaves an already open
                // connection open while it fills, and PrepareCommand skips its own Open.
                conn.Open();
                PrepareCommand(cmd, conn, null, commandType, commandText, commandParameters);
                using (SqlCeDataAdapter da = new SqlCeDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    // Fill adds one DataTable per result set returned by the command.
                    da.Fill(ds);
                    cmd.Parameters.Clear();
                    conn.Close();
                    conn.Dispose();
                    return ds;
                }
            }
        }
        /// <summary>
        /// 执行数据表和使用参数
        /// </summary>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数个数</param>
        /// <returns>返回表</returns>
        public static DataTable ExecuteDataTable(CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            // Only the first result set is returned. If the command yields no result set, Tables
            // is empty and indexing it throws.
            return ExecuteDataset(commandType, commandText, commandParameters).Tables[0];
        }

        //-----使用Connection连接-----
        /// <summary>
        /// 使用参数数组形式提供参数列表
        /// </summary>
        /// <param name="connectionstring">数据库连接</param>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">Parameters个数</param>
        /// <returns>操作影响记录数</returns>
        public static int ExecuteNonQuery(string connectionstring, CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            using SqlCeCommand cmd = new SqlCeCommand();
            // Same steps as the default overload, but connects with the caller's string instead of
            // the cached one.
            using (SqlCeConnection conn = new SqlCeConnection(connectionstring))
            {
                PrepareCommand(cmd, conn, null, commandType, commandText, commandParameters);
                int val = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                conn.Close();
                conn.Dispose();
                return val;
            }
        }
        /// <summary>
        /// 执行SqlDataReader和使用参数
        /// </summary>
        /// <param name="connectionstring">数据库连接</param>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数个数</param>
        /// <returns>返回数据库表</returns>
        public static SqlCeDataReader ExecuteReader(string connectionstring, CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            // As in the default reader overload, the connection is left open for the reader and
            // closed only on failure.
            SqlCeConnection conn = new SqlCeConnection(connectionstring);
            try
            {
                PrepareCommand(cmd, conn, null, commandType, commandText, commandParameters);
                SqlCeDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return rdr;
            }
            catch
            {
                conn.Close();
                throw;
            }
        }
        /// <summary>
        /// 执行数据集和使用参数
        /// </summary>
        /// <param name="connectionstring">数据库连接</param>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数个数</param>
        /// <returns>返回数据集</returns>
        public static DataSet ExecuteDataset(string connectionstring, CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            using SqlCeCommand cmd = new SqlCeCommand();
            using (SqlCeConnection conn = new SqlCeConnection(connectionstring))
            {
                // Opened before the fill for the same reason as in the default ExecuteDataset.
                conn.Open();
                PrepareCommand(cmd, conn, null, commandType, commandText, commandParameters);
                using (SqlCeDataAdapter da = new SqlCeDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    cmd.Parameters.Clear();
                    conn.Close();
                    conn.Dispose();
                    return ds;
                }
            }
        }

        //-----使用Connection连接-----
        /// <summary>
        /// 使用参数数组形式提供参数列表
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">Parameters个数</param>
        /// <returns>操作影响记录数</returns>
        public static int ExecuteNonQuery(SqlCeConnection conn, CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            using SqlCeCommand cmd = new SqlCeCommand();
            // The caller's connection is opened here if it is not already open.
            PrepareCommand(cmd, conn, null, commandType, commandText, commandParameters);
            int val = cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            // The connection passed in is closed and disposed after this single call, so the
            // caller cannot use it again.
            conn.Close();
            conn.Dispose();
            return val;
        }
        /// <summary>
        /// 执行SqlDataReader和使用参数
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数个数</param>
        /// <returns>返回数据库表</returns>
        public static SqlCeDataReader ExecuteReader(SqlCeConnection conn, CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            PrepareCommand(cmd, conn, null, commandType, commandText, commandParameters);
            // CloseConnection ties the caller's connection to the reader, so disposing the reader
            // closes it.
            SqlCeDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            cmd.Parameters.Clear();
            return rdr;
        }
        /// <summary>
        /// 执行数据集和使用参数
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数个数</param>
        /// <returns>返回数据集</returns>
        public static DataSet ExecuteDataset(SqlCeConnection conn, CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            using SqlCeCommand cmd = new SqlCeCommand();
            // The connection is not opened before the fill here; PrepareCommand opens it if it is
            // closed.
            PrepareCommand(cmd, conn, null, commandType, commandText, commandParameters);
            using (SqlCeDataAdapter da = new SqlCeDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                cmd.Parameters.Clear();
                // As in the other connection overloads, the caller's connection is closed and
                // disposed once the DataSet is filled.
                conn.Close();
                conn.Dispose();
                return ds;
            }
        }

        //-----使用事务Transaction连接-----
        /// <summary>
        /// 使用参数数组形式提供参数列表
        /// </summary>
        /// <param name="strans">事务连接</param>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">Parameters个数</param>
        /// <returns>操作影响记录数</returns>
        public static int ExecuteNonQuery(SqlCeTransaction strans, CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            using SqlCeCommand cmd = new SqlCeCommand();
            // With a null transaction, a new connection is opened and closed again here. With a
            // transaction, the connection stays open for the caller to commit on.
            SqlCeConnection conn = strans != null ? strans.Connection : new SqlCeConnection(Sqlhelper.ConnectionString);
            try
            {
                // With a transaction, its connection is expected to be open already, so
                // PrepareCommand does not reopen it and only attaches the transaction.
                PrepareCommand(cmd, conn, strans, commandType, commandText, commandParameters);
                int val = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return val;
            }
            finally
            {
                // Runs on success and on failure, and disposes only a connection created in this
                // method.
                if (strans == null) conn.Dispose();
            }
        }
        /// <summary>
        /// 执行SqlDataReader和使用参数
        /// </summary>
        /// <param name="strans">事务连接</param>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数个数</param>
        /// <returns>返回数据库表</returns>
        public static SqlCeDataReader ExecuteReader(SqlCeTransaction strans, CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            SqlCeConnection conn = strans != null ? strans.Connection : new SqlCeConnection(Sqlhelper.ConnectionString);
            try
            {
                PrepareCommand(cmd, conn, strans, commandType, commandText, commandParameters);
                // Only a connection opened here is closed with the reader; the transaction's
                // connection stays open for the caller to commit or roll back on.
                SqlCeDataReader rdr = cmd.ExecuteReader(strans != null ? CommandBehavior.Default : CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return rdr;
            }
            catch
            {
                // On failure only a connection opened here is closed; the transaction's connection
                // is left to the caller.
                if (strans == null) conn.Close();
                throw;
            }
        }
        /// <summary>
        /// 执行数据集和使用参数
        /// </summary>
        /// <param name="strans">事务连接</param>
        /// <param name="commandType">SQL类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数个数</param>
        /// <returns>返回数据集</returns>
        public static DataSet ExecuteDataset(SqlCeTransaction strans, CommandType commandType, string commandText, params SqlCeParameter[] commandParameters)
        {
            using SqlCeCommand cmd = new SqlCeCommand();
            // Same connection choice as the other transaction overloads: the transaction's own
            // connection, or a new default one.
            SqlCeConnection conn = strans != null ? strans.Connection : new SqlCeConnection(Sqlhelper.ConnectionString);
            try
            {
                PrepareCommand(cmd, conn, strans, commandType, commandText, commandParameters);
                using (SqlCeDataAdapter da = new SqlCeDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    cmd.Parameters.Clear();
                    return ds;
                }
            }
            finally
            {
                // A connection opened here, without the caller's transaction, is closed again.
                if (strans == null) conn.Dispose();
            }
        }

        //--批量执行SQL，key为sql语句，value为参数---
        public static int ExecuteBatchSql(List<KeyValuePair<string, SqlCeParameter[]>> listSQL)
        {
            // Sums the affected-row counts of the statements; all of them are committed or none.
            int val = 0;
            // The connection is opened explicitly because BeginTransaction needs an open
            // connection.
            using (SqlCeConnection conn = new SqlCeConnection(Sqlhelper.ConnectionString))
            {
                conn.Open();
                using (SqlCeTransaction tran = conn.BeginTransaction())
                {
                    using SqlCeCommand cmd = new SqlCeCommand();
                    try
                    {
                        // One command object is reused for every statement. PrepareCommand
                        // overwrites its text and adds the statement's parameters, so the clear at
                        // the end of each pass stops them from piling up. For example, without it
                        // the second statement would carry the first one's @a as well as its own
                        // @b.
                        foreach (KeyValuePair<string, SqlCeParameter[]> k in listSQL)
                        {
                            string sql = k.Key.ToString();
                            // A null parameter array is allowed here; PrepareCommand then adds
                            // none.
                            SqlCeParameter[] cmdParms = k.Value;
                            PrepareCommand(cmd, conn, tran, CommandType.Text, sql, cmdParms);
                            // A failing statement is logged with its parameters and rethrown, so the
                            // batch is rolled back as a whole and the caller sees the failure.
                            try
                            {
                                // The counts are summed. For example, statements that affect 1, 0
                                // and 2 rows give 3.
                                val += cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                // The message records the exception text, the failing statement
                                // and its parameters, as built by GetParameterValue.
                                LogHelper.WriteLog(ex.GetType(), ex.Message + "SQL=" + sql + ",cmdParms=" + GetParameterValue(cmdParms));
                                throw;
                            }
                            cmd.Parameters.Clear();
                        }
                        // The outer catch is reached by errors in a statement, PrepareCommand or
                        // the commit itself. The transaction is then rolled back and the exception
                        // rethrown.
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        throw ex;
                    }
                }
            }
            // An empty list runs no statement, commits an empty transaction and returns 0.
            return val;
        }
        private static string GetParameterValue(SqlCeParameter[] cmdParms)
        {
            List<string> list = new List<string>();
            foreach (SqlCeParameter s in cmdParms)
            {
                list.Add(s.ParameterName + "," + s.Value.ToString());
            }
            return string.Join("||", list.ToArray());
        }
        /// <summary>
        /// 准备一个SQL命令
        /// </summary>
        /// <param name="cmd">SqlCeCommand</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="trans">事务实现</param>
        /// <param name="cmdType">命令类型</param>
        /// <param name="cmdText">命令文本</param>
        /// <param name="cmdParms">参数</param>
        static void PrepareCommand(SqlCeCommand cmd, SqlCeConnection conn, SqlCeTransaction trans, CommandType cmdType, string cmdText, SqlCeParameter[] cmdParms)
        {
            // Open is called only when the connection is not already open. This lets callers pass
            // a connection they opened themselves, or a transaction's connection.
            if (conn.State != ConnectionState.Open) conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            // A null transaction leaves cmd.Transaction unchanged. Commands created fresh in this
            // class have none.
            if (trans != null) cmd.Transaction = trans;
            cmd.CommandType = cmdType;
            // Parameters are added to whatever the command already holds rather than replacing
            // them, which is why callers clear them after each execution.
            if (cmdParms != null)
            {
                foreach (SqlCeParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
        }

        //--分页存储过程--
        /// <summary>
        /// 存储过程分页.
        /// </summary>
        /// <param name="tblName">表名或视图名</param>
        /// <param name="fldName">字段名</param>
        /// <param name="pagesize">页面大小</param>
        /// <param name="pageindex">页码</param>
        /// <param name="fldSort">排序字段</param>
        /// <param name="sort">是否倒序</param>
        /// <param name="wheresql">查询条件</param>
        /// <param name="pid">主键</param>
        /// <param name="pagecount">输出：总页数</param>
        /// <param name="recordcount">输出：总记录数</param>
        /// <param name="outsql">输出：生成的sql语句</param>
        /// <returns>分页后查询结果</returns>
        public static DataSet getPageList(string tblName, string fldName, int pagesize, int pageindex, string fldSort, int sort, string wheresql, string pid, out int pagecount, out int recordcount, out string outsql)
        {
            // Defaults that are replaced from the procedure's output parameters after the call.
            pagecount = 1; recordcount = 0; outsql = "";
            // Eleven parameters in a fixed order: eight inputs taken from the arguments, then
            // pageCount, Counts and strSql as outputs. The sizes set the declared lengths, for
            // example 1000 for the field list and the condition.
            SqlCeParameter[] parms = {
																	new SqlCeParameter("@tblName", SqlDbType.VarChar, 200),
																	new SqlCeParameter("@fldName", SqlDbType.VarChar, 1000),
																	new SqlCeParameter("@pageSize", SqlDbType.Int, 4),
																	new SqlCeParameter("@page", SqlDbType.Int, 4),
																	new SqlCeParameter("@fldSort", SqlDbType.VarChar, 200),
																	new SqlCeParameter("@Sort", SqlDbType.Int, 4),
																	new SqlCeParameter("@strCondition", SqlDbType.VarChar, 1000),
																	new SqlCeParameter("@ID", SqlDbType.VarChar,150),
																	new SqlCeParameter("@pageCount", SqlDbType.Int, 4),
																	new SqlCeParameter("@Counts", SqlDbType.Int, 4),
																	new SqlCeParameter("@strSql", SqlDbType.VarChar,1000)
																};

            // Each index refers to the array position above, so reordering the array means
            // changing these indices.
            parms[0].Direction = ParameterDirection.Input; parms[0].Value = tblName;
            parms[1].Direction = ParameterDirection.Input; parms[1].Value = fldName;
            parms[2].Direction = ParameterDirection.Input; parms[2].Value = pagesize;
            parms[3].Direction = ParameterDirection.Input; parms[3].Value = pageindex;
            parms[4].Direction = ParameterDirection.Input; parms[4].Value = fldSort;
            parms[5].Direction = ParameterDirection.Input; parms[5].Value = sort;
            parms[6].Direction = ParameterDirection.Input; parms[6].Value = wheresql;
            parms[7].Direction = ParameterDirection.Input; parms[7].Value = pid;
            // The three outputs have no value before the call; the procedure fills them in.
            parms[8].Direction = ParameterDirection.Output;
            parms[9].Direction = ParameterDirection.Output;
            parms[10].Direction = ParameterDirection.Output;

            // The command is declared outside the using block so its output parameters can still
            // be read after the connection is disposed. It is never cleared, so the values stay in
            // place.
            SqlCeCommand cmd = new SqlCeCommand();
            DataSet ds = new DataSet();
            using (SqlCeConnection conn = new SqlCeConnection(Sqlhelper.ConnectionString))
            {
                conn.Open();
                // Runs the procedure named "PageList". The connection was already opened, so
                // PrepareCommand does not open it.
                PrepareCommand(cmd, conn, null, CommandType.StoredProcedure, "PageList", parms);
                using (SqlCeDataAdapter da = new SqlCeDataAdapter(cmd))
                {
                    da.Fill(ds);
                }
            }

            // Output values are read by name and converted through trimmed text. An output left as
            // DBNull turns into an empty string, and Convert.ToInt32 then throws.
            pagecount = Convert.ToInt32(cmd.Parameters["@pageCount"].Value.ToString().Trim());
            recordcount = Convert.ToInt32(cmd.Parameters["@Counts"].Value.ToString().Trim());
            // outsql receives the SQL text the procedure reports as generated.
            outsql = cmd.Parameters["@strSql"].Value.ToString().Trim();
            return ds;
        }
    }
}
