/*
 * Adds an extension on an Entity Framework Database that runs a SQL statement against SQL Server
 * Compact and returns the rows as a DataTable. It opens its own SqlCeConnection from the context's
 * connection string instead of using the context's connection. It binds any given parameters and
 * fills the table through a data adapter.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace MiviTra.House.DAL
{
    public static class DbContextDataBaseExtend
    {
        /// <summary>
        /// 执行Sql查询并且返回数据集
        /// </summary>
        /// <param name="db"></param>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static DataTable SqlQueryForDataTable(this System.Data.Entity.Database db, string sql, SqlCeParameter[] parameters)
        {
            try
            {
                //打开数据库链接
                using SqlCeConnection conn = new SqlCeConnection();
                //构建数据库连接字符串
                conn.ConnectionString = db.Connection.ConnectionString;
                // A newly created connection starts out closed, so it is always opened here.
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                using SqlCeCommand cmd = new SqlCeCommand();
                //塞入连接
                cmd.Connection = conn;
                cmd.CommandText = sql;
                // A null array and an empty array both mean the command runs with no parameters.
                if ((parameters != null) && (parameters.Length != 0))
                {
                    foreach (SqlCeParameter parameter in parameters)
                    {
                        cmd.Parameters.Add(parameter);
                    }
                }
                //创建一个数据适配器
                using var dap = new SqlCeDataAdapter(cmd);
                //创建一个数据集
                var data = new DataTable();
                //将数据适配器之中的数据塞入数据集
                dap.Fill(data);
                // The connection, command and adapter are disposed as the block is left, also when
                // Fill throws.
                conn.Close();
                return data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
