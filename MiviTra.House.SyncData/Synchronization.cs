/*
 * Moves rows between a local SQL Server Compact database and a server in both directions, limited
 * to the tables listed in GlobalSyncConfig.SyncTables. For upload, pending SyncTask records for
 * the logged-in user are read through the entity context, and each task's row is fetched as a
 * DataTable. Tasks are then flagged done singly or in batches. Alternatively, whole tables changed
 * since a given time can be gathered into a DataSet. For download, deletes and changed rows from
 * the server are turned into parameterized DELETE, INSERT or UPDATE statements, queued in the
 * instance field listSQL and run together through Sqlhelper.ExecuteBatchSql. Both download methods
 * clear that shared queue first, so overlapping calls on one instance would mix their statements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlServerCe;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Data.SqlClient;
using System.Globalization;
using Newtonsoft.Json;
using MiviTra.House.DAL;
using MiviTra.House.Model;
using MiviTra.Common;

namespace MiviTra.House.SyncData
{
    public class Synchronization
    {

        /// <summary>
        /// Context is created once per instance and is read only by the constructor and
        /// GetSyncTaskToServer.
        /// </summary>
        DbContext db = DbContextFactory.GetContext();

        public Synchronization()
        {
            try
            {
                // Runs one query against City when the object is built; any exception is
                // swallowed, including the one First throws on an empty table.
                db.Set<City>().First();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 批量同步任务
        /// </summary>
        /// <param name="listID"></param>
        /// <returns></returns>
        public bool TaskSucessForBatch(Guid[] listID)
        {
            try
            {
                // An empty array returns false without touching the database; a null array throws
                // on Length and also ends as false through the catch.
                if (listID.Length == 0)
                {
                    return false;
                }
                List<string> liststr = new List<string>();
                foreach (Guid item in listID)
                {
                    // Each Guid is wrapped in single quotes, so two ids give an IN list like
                    // ('id1','id2').
                    liststr.Add(string.Format("'{0}'", item));
                }
                string str = string.Join(",", liststr);
                Sqlhelper.ExecuteNonQuery(string.Format("UPDATE SyncTask SET SyncSucess = 1 WHERE ID in ({0})", str));
                return true;
            }
            catch
            {
                // Any failure, database errors included, is reported only as false.
                return false;
            }
        }

        /// <summary>
        /// 同步任务完成
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool TaskSucess(Guid id)
        {
            try
            {
                // Returns true even when no row has that ID, because the affected-row count is not
                // checked.
                Sqlhelper.ExecuteNonQuery(string.Format("UPDATE SyncTask SET SyncSucess = 1 WHERE ID='{0}'", id));
                return true;
            }
            catch
            {
                return false;
            }

        }

        public List<SyncTask> GetSyncTaskToServer()
        {
            try
            {
                List<string> listAllowTabName = new List<string>();
                // If no table has EnableUp set, the name list is empty, Contains matches nothing
                // and the result is an empty list.
                foreach (var item in GlobalSyncConfig.SyncTables.Where(d => d.EnableUp))
                {
                    listAllowTabName.Add(item.TableName);
                }
                // Keeps only unfinished tasks of the current user on upload-enabled tables; a
                // failure such as a null LoginInfo returns null, so callers must tell null apart
                // from an empty list.
                return db.Set<SyncTask>().Where(d => d.UserID == GlobalData.LoginInfo.UserID && !d.SyncSucess && listAllowTabName.Contains(d.TableName)).ToList();
            }
            catch
            {
                return null;
            }
        }

        public DataTable ConvertSyncTaskToDataTable(SyncTask task)
        {
            if (task != null)
            {
                // The key value is bound as @kv, while the table and key names are taken from the
                // task as they are; normally one row or none comes back.
                string sql = string.Format("SELECT * FROM [{0}] WHERE [{1}]=@kv", task.TableName, task.KeyName);
                SqlCeParameter[] sqlceParams = new SqlCeParameter[] { new SqlCeParameter("@kv", task.KeyValue) };
                DataTable dt = Sqlhelper.ExecuteDataTable(CommandType.Text, sql, sqlceParams);
                dt.TableName = task.TableName;
                return dt;
            }
            // A null task gives null, not an empty table.
            return null;
        }

        /// <summary>
        /// 获取本地，能所有使用的数据集，返回要上传的数据集
        /// </summary>
        /// <param name="loginInfo"></param>
        /// <returns></returns>
        public DataSet GetLocalDataSetToServer(LoginInfo loginInfo, DateTime? lastSyncTime)
        {
            DataSet ds = new DataSet();
            // Tables whose query failed (null) or returned no rows are left out, so the DataSet
            // may be empty but is never null.
            foreach (SyncModel sync in GlobalSyncConfig.SyncTables.Where(d => d.EnableUp))
            {
                DataTable dt = GetLocalDataTableToServer(sync, loginInfo, lastSyncTime);
                if (dt != null && dt.Rows.Count > 0)
                {
                    ds.Tables.Add(dt);
                }
            }
            return ds;
        }

        private DataTable GetLocalDataTableToServer(SyncModel sync, LoginInfo loginInfo, DateTime? lastSyncTime)
        {
            try
            {
                string sql = string.Format("Select * from [{0}] Where 1=1 ", sync.TableName);
                if (!string.IsNullOrEmpty(sync.CompareField) && lastSyncTime.HasValue)
                {
                    // DATEDIFF(second, field, last) is negative only when the field is later than
                    // lastSyncTime: with last 10:00:00, a field at 10:00:05 gives -5 and is kept,
                    // while an equal time gives 0 and is dropped. The invariant format keeps the
                    // literal independent of the current culture.
                    sql += string.Format(" AND (DATEDIFF([second], [{0}], '{1}') < 0) ", sync.CompareField, lastSyncTime.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                }
                DataTable dt;
                bool isHasfilter = false;
                // FilterForUp wins over Filter; at most one of them is appended.
                if (!string.IsNullOrEmpty(sync.FilterForUp))//当关联字段全部为空时，使用古老的筛选机制
                {
                    sql += string.Format(" AND {0} ", sync.FilterForUp);
                    isHasfilter = true;
                }
                else if (!string.IsNullOrEmpty(sync.Filter))
                {
                    sql += string.Format(" AND {0} ", sync.Filter);
                    isHasfilter = true;
                }
                // The four login values are bound only when a filter text was added, since that
                // text may refer to @ProvinceID, @CityID, @CompanyID or @UserID.
                if (isHasfilter)
                {
                    SqlCeParameter[] sqlceParams = new SqlCeParameter[]{
                        new SqlCeParameter("@ProvinceID",loginInfo.ProvinceID),
                        new SqlCeParameter("@CityID",loginInfo.CityID),
                        new SqlCeParameter("@CompanyID",loginInfo.CompanyID),
                        new SqlCeParameter("@UserID",loginInfo.UserID)
                    };
                    dt = Sqlhelper.ExecuteDataTable(CommandType.Text, sql, sqlceParams);
                }
                else
                {
                    dt = Sqlhelper.ExecuteDataTable(CommandType.Text, sql);
                }
                dt.TableName = sync.TableName;
                // Copy gives a detached table with the same schema and rows, which the caller can
                // add to its own DataSet.
                return dt.Copy();
            }
            catch
            {
                // Any error yields null, which GetLocalDataSetToServer skips.
                return null;
            }
        }

        /// <summary>
        /// 从服务器上传下来的删除对象集合
        /// </summary>
        /// <param name="ListSyncDelete"></param>
        public void SyncDeleteFromServer(string ListSyncDelete)
        {
            // Clears the shared queue so statements left from an earlier call are not run again.
            listSQL.Clear();
            try
            {
                // Expects a JSON array of SyncDeleteDto; a JSON null leaves listDels null and
                // nothing happens, while malformed text is caught by the outer handler and logged.
                List<SyncDeleteDto> listDels = JsonConvert.DeserializeObject<List<SyncDeleteDto>>(ListSyncDelete);
                string sql = string.Empty;
                if (listDels != null)
                {
                    foreach (var delmodel in listDels)
                    {
                        // Deletes are queued only for tables present in the sync configuration;
                        // others are skipped silently.
                        if (GlobalSyncConfig.SyncTables.Count(d => d.TableName == delmodel.TableName) > 0)
                        {
                            sql = string.Format("DELETE FROM {0} WHERE {1} = @kv", QuoteName(delmodel.TableName), QuoteName(delmodel.KeyName));
                            SqlCeParameter[] sqlceParams = new SqlCeParameter[]{ new SqlCeParameter("@kv", delmodel.KeyValue) };
                            listSQL.Add(new KeyValuePair<string, SqlCeParameter[]>(sql, sqlceParams));
                        }
                    }
                    if (listSQL.Count > 0)
                    {
                        try
                        {
                            // A batch failure is only logged here, and the queued statements stay
                            // in listSQL until the next call clears it.
                            Sqlhelper.ExecuteBatchSql(listSQL);
                        }
                        catch (Exception e)
                        {
                            LogHelper.WriteLog(e.GetType(), "SyncDeleteFromServer 执行失败," + e.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), "同步删除失败,具体错误信息" + ex.Message);
            }
        }

        /// <summary>
        /// 服务器下载下来的 DataSet
        /// 与本地进行比较后，更新本地数据
        /// </summary>
        /// <param name="server_ds"></param>
        /// <param name="loginInfo"></param>
        /// <returns></returns>
        public int SyncDataFromServer(DataSet server_ds, LoginInfo loginInfo)
        {
            // Counts rows queued for update or insert; it is replaced by the batch result if
            // anything was queued.
            int r = 0;
            listSQL.Clear();
            if (server_ds == null)
            {
                return r;
            }
            // The names of the incoming tables decide which local tables are loaded and compared.
            List<string> listTabName = new List<string>();
            foreach (DataTable dt in server_ds.Tables)
            {
                listTabName.Add(dt.TableName);
            }
            //分批次比较
            DataSet localDS = GetLocalDataSet(listTabName, loginInfo);
            // Only tables that are both in the server set and in the configuration are processed;
            // a table whose local load failed is skipped, because localDT is then null.
            foreach (SyncModel sync in GlobalSyncConfig.SyncTables.Where(d => listTabName.Contains(d.TableName)).ToList())
            {
                string tbName = sync.TableName, keyName = sync.KeyName;
                string compareField = sync.CompareField;
                DataTable serverDT = server_ds.Tables[tbName];
                DataTable localDT = localDS.Tables[tbName];
                if (serverDT != null && localDT != null)
                {
                    foreach (DataRow row in serverDT.Rows)
                    {
                        // The key column must hold a Guid; any other type throws an uncaught
                        // InvalidCastException before the batch runs.
                        Guid keyvalue = (Guid)row[keyName];
                        // Builds a filter such as ID='…' against the loaded local table; only the
                        // first match is used.
                        var localDTRowList = localDT.Select(string.Format("{0}='{1}'", keyName, keyvalue));
                        if (localDTRowList != null && localDTRowList.Length > 0)
                        {
                            DataRow localDTRow = localDTRowList[0];
                            // Updates only when the server time is strictly later, e.g. server
                            // 12:05 against local 12:00; equal or older rows stay as they are, and
                            // without a CompareField existing rows are never updated.
                            if (!string.IsNullOrEmpty(compareField) && Convert.ToDateTime(row[compareField]) > Convert.ToDateTime(localDTRow[compareField]))
                            {
                                DataRowUpdateDB(row, serverDT, keyName);
                                r++;
                            }
                        }
                        else//行在本地不存在，那么将进行插入操作
                        {
                            // A row missing locally is inserted with every column of the server
                            // table.
                            DataRowInsertDB(row, serverDT);
                            r++;
                        }
                    }
                }
            }

            if (listSQL.Count > 0)
            {
                // Once statements were queued, the per-row count is dropped and the result becomes
                // what ExecuteBatchSql returns; if the batch throws, nothing was written and the
                // error is logged and passed on to the caller.
                r = 0;
                try
                {
                    r = Sqlhelper.ExecuteBatchSql(listSQL);
                }
                catch (Exception e)
                {
                    LogHelper.WriteLog(e.GetType(), "SyncDataFromServer 执行失败," + e.Message);
                    throw;
                }
                finally
                {
                    // The queue is emptied whether the batch succeeded or threw.
                    listSQL.Clear();
                }
            }
            return r;
        }

        /// <summary>
        /// 获取本地所有的数据到Data.Set
        /// </summary>
        /// <param name="listTabName"></param>
        /// <param name="loginInfo"></param>
        /// <returns></returns>
        public DataSet GetLocalDataSet(List<string> listTabName, LoginInfo loginInfo, DateTime? lastSyncTime = null)
        {
            DataSet ds = new DataSet();
            // Loads whole tables in configuration order; with lastSyncTime null, as
            // SyncDataFromServer calls it, no time filter applies and no user filter is used at
            // all.
            foreach (SyncModel sync in GlobalSyncConfig.SyncTables.Where(d => listTabName.Contains(d.TableName)).ToList())
            {
                DataTable dt = GetLocalDataTable(sync, loginInfo, lastSyncTime);
                if (dt != null)
                {
                    ds.Tables.Add(dt);
                }
            }
            return ds;
        }

        private DataTable GetLocalDataTable(SyncModel sync, LoginInfo loginInfo, DateTime? lastSyncTime)
        {
            try
            {
                // Same query as the upload version, but without Filter, FilterForUp or login
                // parameters.
                string sql = string.Format("Select * from [{0}] Where 1=1 ", sync.TableName);
                if (!string.IsNullOrEmpty(sync.CompareField) && lastSyncTime.HasValue)
                {
                    sql += string.Format(" AND (DATEDIFF([second], [{0}], '{1}') < 0) ", sync.CompareField, lastSyncTime.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                }
                DataTable dt = Sqlhelper.ExecuteDataTable(CommandType.Text, sql);
                dt.TableName = sync.TableName;
                return dt.Copy();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Queue shared by the download methods and the row builders; each entry is SQL text with
        /// its own parameter array.
        /// </summary>
        private List<KeyValuePair<string, SqlCeParameter[]>> listSQL = new List<KeyValuePair<string, SqlCeParameter[]>>();

        private static string QuoteName(string name)
        {
            // Wraps the name in brackets and doubles any closing bracket, so a]b becomes [a]]b],
            // and null becomes [].
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }
        /// <summary>
        /// 区分不同表名，结果根据传过来的数据源
        /// </summary>
        /// <param name="row"></param>
        private void DataRowInsertDB(DataRow row, DataTable dataTable)
        {
            // Builds text like insert into [T]([A],[B])values(@p0,@p1), in which parameter numbers
            // follow column order.
            StringBuilder sb = new StringBuilder("insert into ");
            //添加要插入的表名
            sb.Append(QuoteName(dataTable.TableName));
            sb.Append("(");
            List<string> strNameList = new List<string>();
            //把表的列名添加进去
            foreach (DataColumn dc in dataTable.Columns)
            {
                strNameList.Add(QuoteName(dc.ColumnName));
            }
            sb.Append(string.Join(",", strNameList.ToArray()));
            sb.Append(")");

            sb.Append("values");
            sb.Append("(");
            List<string> paramNamelist = new List<string>();
            //把表的参数化传递进去
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                paramNamelist.Add("@p" + i);
            }
            sb.Append(string.Join(",", paramNamelist.ToArray()));
            sb.Append(")");

            //填充对应的参数默认值
            List<SqlCeParameter> sqlparams = new List<SqlCeParameter>();
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                // Each parameter takes the row's value for that column as it is, including DBNull.
                SqlCeParameter param = new SqlCeParameter("@p" + i, row[dataTable.Columns[i]]);
                sqlparams.Add(param);
            }

            try
            {
                // The statement is only queued here; SyncDataFromServer runs it later in the
                // batch.
                listSQL.Add(new KeyValuePair<string, SqlCeParameter[]>(sb.ToString(), sqlparams.ToArray()));
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("DataRowInsertDB方法错误:" + ex.Message);
            }

        }

        /// <summary>
        /// 区分不通过表名，及参数化
        /// </summary>
        /// <param name="row"></param>
        /// <param name="dataTable"></param>
        private void DataRowUpdateDB(DataRow row, DataTable dataTable, string keyname)
        {
            try
            {
                StringBuilder sb = new StringBuilder("UPDATE ");
                //添加表名
                sb.Append(QuoteName(dataTable.TableName));
                sb.Append(" SET ");

                List<string> paramNamelist = new List<string>();
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    DataColumn dc = dataTable.Columns[i];
                    // The key column is left out of SET: with columns ID(0), Name(1), Time(2) and
                    // key ID, the result is UPDATE [T] SET [Name] = @p1,[Time] = @p2 WHERE
                    // [ID]=@p0.
                    if (dc.ColumnName != keyname)
                    {
                        paramNamelist.Add(string.Format("{0} = @p{1}", QuoteName(dc.ColumnName), i));
                    }
                }
                sb.Append(string.Join(",", paramNamelist.ToArray()));
                sb.Append(string.Format(" WHERE {0}=@p{1}", QuoteName(keyname), dataTable.Columns.IndexOf(keyname)));

                //填充对应的参数默认值
                List<SqlCeParameter> sqlparams = new List<SqlCeParameter>();
                // A parameter is made for every column, the key included, so each @p number
                // matches its column index in the text built above.
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    SqlCeParameter param = new SqlCeParameter("@p" + i, row[dataTable.Columns[i]]);
                    sqlparams.Add(param);
                }



                listSQL.Add(new KeyValuePair<string, SqlCeParameter[]>(sb.ToString(), sqlparams.ToArray()));
            }
            catch (Exception ex)
            {
                // A failure is logged and the row is skipped, although the caller has already
                // counted it.
                LogHelper.WriteLog("DataRowUpdateDB方法错误:" + ex.Message);
            }

        }
    }
}
