/*
 * Records which rows in the configured sync tables have been inserted, updated or deleted, as rows
 * of a SyncTask table with at most one unsent task per key. Each public method reads the table
 * name and Guid key from the shared context's object state and checks the table against
 * GlobalSyncConfig.SyncTables. It then calls TaskExistAndProcess, which merges the change into any
 * unsent task for that key before a new one is written. Insert and Update tasks are written at
 * once through Sqlhelper, while Delete tasks are added to the context. Errors in the public
 * methods and in SyncTaskAdd are logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlServerCe;
using MiviTra.House.Model;
using System.Data;
using MiviTra.Common;

namespace MiviTra.House.DAL
{
    /// <summary>
    /// 数据库动作处理类
    /// 记录数据库操作的记录传入到SyncTask中
    /// </summary>
    public class DBActionForSync
    {
        /// <summary>
        /// The context is held, not created, here; queued Delete tasks are added to it and are
        /// written only when its caller saves.
        /// </summary>
        public DBActionForSync(System.Data.Entity.DbContext _db)
        {
            // GetEntityKey looks entities up in this context's ObjectStateManager, so every entry
            // passed in must be tracked by this same context.
            db = _db;
        }

        /// <summary>
        /// 数据库上下文
        /// </summary>
        public System.Data.Entity.DbContext db { get; set; }


        /// <summary>
        /// 判断实体表是否在需要同步的表之中
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns></returns>
        public bool InSyncTable(string tableName)
        {
            //表名对比不区分大小写
            if (GlobalSyncConfig.SyncTables.ToList().Find(d => d.TableName.ToLower() ==tableName.ToLower()) == null)
            {
                // No configured sync table matched. Both names are lowercased before comparing, so
                // "HouseImage" and "houseimage" count as the same table.
                return false;
            }
            return true;
        }
        /// <summary>
        /// 新增实体记录
        /// </summary>
        /// <param name="entry"></param>
        public void DBActionAdd(System.Data.Entity.Infrastructure.DbEntityEntry entry)
        {
            // The key is the first name in CurrentValues.PropertyNames, not a member of the entity
            // key, and its value is cast to Guid. A non-Guid value throws here, and the error is
            // only logged.
            try
            {
                //属性名数组
                string[] properties = entry.CurrentValues.PropertyNames.ToArray();
                //得到数据库对应表名
                string tableName = GetEntityKey(entry.Entity).EntitySetName;
                //主表键的字段名
                string keyName = properties[0];
                //主表键的值
                Guid keyValue = (Guid)entry.CurrentValues[keyName];
                if (InSyncTable(tableName))
                {
                    // Insert and Update tasks are written straight through SQL, outside the context's
                    // own save.
                    SyncTaskAdd(SyncAction.Insert, tableName, keyName, keyValue);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an untracked entity or a non-Guid key, is logged and not
                // rethrown, so the caller carries on with no sync task recorded.
                LogHelper.WriteLog(ex.GetType(), "DBActionAdd同步添加记录失败" + ex.Message);
            }
        }



        /// <summary>
        /// 修改实体记录
        /// </summary>
        /// <param name="entry"></param>
        public void DBActionUpdate(System.Data.Entity.Infrastructure.DbEntityEntry entry)
        {
            try
            {
                // CompareDbPropertyValues returns true when every value is unchanged, so an entry
                // marked Modified whose values were set back queues nothing. For example, Price
                // 100 changed to 120 and then back to 100 leaves original 100 and current 100, and
                // no task is written.
                if (!CompareDbPropertyValues(entry.OriginalValues, entry.CurrentValues, entry.CurrentValues.PropertyNames))
                {
                    //实体关键字
                    var entityKey = GetEntityKey(entry.Entity);
                    //关键字
                    string keyName = entityKey.EntityKeyValues[0].Key;
                    //表名
                    string tableName = entityKey.EntitySetName;
                    //主表的键值
                    Guid keyValue = (Guid)entityKey.EntityKeyValues[0].Value;
                    // Here the key comes from the first member of the EntityKey, so for a
                    // composite key only the first key value is recorded.
                    if (InSyncTable(tableName))
                    {
                        SyncTaskAdd(SyncAction.Update, tableName, keyName, keyValue);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), "DBActionUpdate同步更新记录失败" + ex.Message);
            }
        }

        /// <summary>
        /// 删除实体记录
        /// </summary>
        /// <param name="entry"></param>
        public void DBActionRemove(System.Data.Entity.Infrastructure.DbEntityEntry entry)
        {
            // Key and table are read from the state entry. EF keeps that entry for a Deleted
            // entity until the context is saved.
            try
            {
                //实体关键字
                var entityKey = GetEntityKey(entry.Entity);
                //主表的键值
                Guid keyValue = (Guid)entityKey.EntityKeyValues[0].Value;
                //表名
                string tableName = entityKey.EntitySetName;
                //关键字
                string keyName = entityKey.EntityKeyValues[0].Key;
                // A pending task for the key is merged first: an unsent Insert is cancelled and an
                // Update becomes the delete, so no second task is queued for them.
                if (InSyncTable(tableName) && !TaskExistAndProcess(keyName, keyValue, SyncAction.Delete))
                {
                    // A new Delete task goes through the context, so it lands only if the context
                    // is saved afterwards.
                    SyncTask syncTask = new SyncTask();
                    syncTask.SyncAction = SyncAction.Delete;
                    syncTask.TableName = tableName;
                    syncTask.KeyName = keyName;
                    syncTask.KeyValue = keyValue;
                    // User and company come from the global login info, the same source
                    // SyncTaskAdd uses.
                    syncTask.UserID = GlobalData.LoginInfo.UserID;
                    syncTask.CompanyID = GlobalData.LoginInfo.CompanyID;
                    db.Set<SyncTask>().Add(syncTask);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), "DBActionRemove同步删除记录失败" + ex.Message);
            }
        }




        /// <summary>
        /// 待同步动作添加
        /// </summary>
        /// <param name="action">动作CURD</param>
        /// <param name="tableName">表名</param>
        /// <param name="keyName">表关键字段</param>
        /// <param name="keyValue">关键字</param>
        private void SyncTaskAdd(SyncAction action, string tableName, string keyName, Guid keyValue)
        {
            try
            {
                // TaskExistAndProcess returns true when it merged the change into, or kept, an
                // unsent task, and then no row is written. It also returns false when its own
                // query fails, and in that case a new row is inserted.
                if (!TaskExistAndProcess(keyName, keyValue, action))
                {
                    bool hasFile = false;
                    // Only the houseimage table, in any letter case, is marked as carrying a file.
                    if (tableName.ToLower() == "houseimage")
                    {
                        hasFile = true;
                    }
                    // SyncSucess is written as the literal 0, the same value TaskExistAndProcess
                    // looks for, so the row counts as pending.
                    StringBuilder sql = new StringBuilder("INSERT INTO SyncTask (ID,TableName,KeyName,KeyValue,SyncAction,HasFile,SyncTime,CompanyID,UserID,SyncSucess) VALUES(");
                    sql.Append("@ID,@TableName,@KeyName,@KeyValue,@SyncAction,@HasFile,@SyncTime,@CompanyID,@UserID,0)");
                    SqlCeParameter[] parameter ={
                                               new SqlCeParameter("@ID",Guid.NewGuid()),
                                               new SqlCeParameter("@TableName",tableName),
                                               new SqlCeParameter("@KeyName",keyName),
                                               new SqlCeParameter("@KeyValue",keyValue),
                                               new SqlCeParameter("@SyncAction",action),
                                               new SqlCeParameter("@HasFile",hasFile),
                                               new SqlCeParameter("@SyncTime",DateTimeHelper.GetMyClockNow()),
                                               new SqlCeParameter("@CompanyID",GlobalData.LoginInfo.CompanyID),
                                               new SqlCeParameter("@UserID",GlobalData.LoginInfo.UserID)
                                           };
                    Sqlhelper.ExecuteNonQuery(CommandType.Text, sql.ToString(), parameter);
                }
            }
            catch (Exception ex)
            {
                // A failed insert is logged only, so the change stays without a sync task.
                LogHelper.WriteLog(ex.GetType(), "SyncTaskAdd操作失败" + ex.Message);
            }
        }

        /// <summary>
        /// 判断同步记录之中有没有对应的同步记录
        /// </summary>
        /// <param name="keyName">字段名</param>
        /// <param name="keyValue">字段值</param>
        /// <param name="action">次动作</param>
        private bool TaskExistAndProcess(string keyName, Guid keyValue, SyncAction action)
        {
            // The lookup matches unsent rows by key name and key value only, not by table name. If
            // several rows match, only the first returned row is used.
            try
            {
                //查询是否存在记录
                string sql = "SELECT * FROM SyncTask WHERE keyName=@KeyName AND KeyValue=@KeyValue AND SyncSucess=0";
                SqlCeParameter[] queryParameter ={
                                               new SqlCeParameter("@KeyName",keyName),
                                               new SqlCeParameter("@KeyValue",keyValue)
                                           };
                var dt = Sqlhelper.ExecuteDataTable(CommandType.Text, sql, queryParameter);
                // Any matching row counts as handled. If its action is neither Insert nor Update,
                // nothing is changed and true is still returned, so no new task is queued for that
                // key.
                if (dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];
                    int pendingAction = Convert.ToInt32(dr["SyncAction"]);
                    //如果已有记录插入记录动作,但是还未同步的情况下

                    //删除情况:1.如果是新增加的记录删除:直接删除此同步记录
                    //2.如果是修改则把记录动作改成删除,记录同步时间
                    //3.如果是其他情况则不相应
                    if (pendingAction == (int)SyncAction.Insert)
                    {
                        //如果是新增加的记录删除:直接删除此同步记录
                        if (action == SyncAction.Delete)
                        {
                            // An Insert that was never sent followed by a Delete cancels out: the
                            // task is deleted and nothing is sent.
                            SqlCeParameter[] deleteParameter ={
                                               new SqlCeParameter("@ID",dr["ID"])
                                           };
                            // Deleting the pending Insert leaves no task at all for this key, so
                            // the deleted row is never sent.
                            Sqlhelper.ExecuteNonQuery(CommandType.Text, "DELETE FROM SyncTask WHERE ID=@ID", deleteParameter);
                        }
                    }
                    //修改情况:如果是删除则把记录动作改成删除,并记录同步时间
                    else if (pendingAction == (int)SyncAction.Update)
                    {
                        //修改则把记录动作改成删除,记录同步时间
                        StringBuilder updateSql = new StringBuilder("UPDATE SyncTask SET ");

                        // After a pending Update, a Delete turns the task into a delete; a second
                        // Update only refreshes its time.
                        if (action == SyncAction.Delete)
                        {
                            // The action is written as the literal 0, which must stay the numeric
                            // value of SyncAction.Delete.
                            updateSql.Append(" SyncAction = 0 ,");
                        }
                        // For example, a pending Update followed by a Delete builds "UPDATE
                        // SyncTask SET  SyncAction = 0 , SyncTime = @SyncTime WHERE ID=@ID". A
                        // pending Update followed by another Update builds only the SyncTime part.
                        updateSql.Append(" SyncTime = @SyncTime WHERE ID=@ID");
                        SqlCeParameter[] parameter ={
                                               new SqlCeParameter("@SyncTime",DateTimeHelper.GetMyClockNow()),
                                               new SqlCeParameter("@ID",dr["ID"]),
                                           };
                        //更新记录
                        Sqlhelper.ExecuteNonQuery(System.Data.CommandType.Text, updateSql.ToString(), parameter);
                    }
                    // True means "handled", so the caller inserts nothing; a pending Insert followed
                    // by an Update keeps the Insert, which already carries the latest row.
                    return true;
                }
                // No unsent task exists for this key, so the caller writes a new one.
                return false;
            }
            catch
            {
                // A failed lookup or merge is treated as "no task found" and is not logged, so the
                // caller goes on to queue its own task.
                return false;
            }
        }

        #region EF工具方法

        /// <summary>
        /// 获取实体的关键字
        /// </summary>
        /// <param name="entity"></param>
        private System.Data.Entity.Core.EntityKey GetEntityKey(object entity)
        {
            // The entity object itself is looked up, so it must be attached to this context. Its
            // EntitySetName is used as the table name, and its EntityKeyValues supply the key
            // members.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)db).ObjectContext.ObjectStateManager.GetObjectStateEntry(entity).EntityKey;
        }


        /// <summary>
        /// 比较两个实体的属性参数值
        /// </summary>
        /// <param name="originalValues">原始值</param>
        /// <param name="currentValues">当前值</param>
        /// <param name="propertyNames">属性合集</param>
        private bool CompareDbPropertyValues(System.Data.Entity.Infrastructure.DbPropertyValues originalValues,System.Data.Entity.Infrastructure.DbPropertyValues currentValues, System.Collections.Generic.IEnumerable<string> propertyNames)
        {
            //原始参数值类型
            foreach (string propertyName in propertyNames)
            {
                object originalValue = originalValues[propertyName];
                object currentValue = currentValues[propertyName];
                // 如果是复杂类        
                if (originalValue is System.Data.Entity.Infrastructure.DbPropertyValues)
                {
                    System.Data.Entity.Infrastructure.DbPropertyValues originalComplexValues = (System.Data.Entity.Infrastructure.DbPropertyValues)originalValue;
                    System.Data.Entity.Infrastructure.DbPropertyValues currentComplexValues = (System.Data.Entity.Infrastructure.DbPropertyValues)currentValue;
                    // Complex properties are compared member by member through recursion over
                    // their own PropertyNames.
                    if (!CompareDbPropertyValues(originalComplexValues, currentComplexValues, originalComplexValues.PropertyNames))
                    {
                        return false;
                    }
                }
                else
                {
                    //如果不等于
                    if (!object.Equals(originalValue, currentValue))
                    {
                        // object.Equals compares boxed primitives, Guids and strings by value, so
                        // two separately boxed values of 5 count as equal. The first difference
                        // found ends the whole comparison.
                        return false;
                    }
                }
            }
            // Reached only when every listed property, nested ones included, is unchanged. An
            // empty name list also gives true.
            return true;
        }

        /// <summary>
        /// 打印实体属性值
        /// </summary>
        /// <param name="values">属性变化实体</param>
        /// <param name="propertiesToPrint">属性集合</param>
        private void PrintPropertyValues(System.Data.Entity.Infrastructure.DbPropertyValues values, System.Collections.Generic.IEnumerable<string> propertiesToPrint, int indent = 1)
        {
            foreach (string propertyName in propertiesToPrint)
            {
                object value = values[propertyName];
                if (value is System.Data.Entity.Infrastructure.DbPropertyValues)
                {
                    // Complex Type
                    System.Data.Entity.Infrastructure.DbPropertyValues dbValue = (System.Data.Entity.Infrastructure.DbPropertyValues)value;
                    PrintPropertyValues(dbValue, dbValue.PropertyNames, indent + 1);
                }
            }
        }

        private System.Collections.Generic.IEnumerable<string> GetKeyPropertyNames(object entity)
        {
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this)
                .ObjectContext
                .ObjectStateManager
                .GetObjectStateEntry(entity)
                .EntityKey
                .EntityKeyValues
                .Select(k => k.Key);
        }
        #endregion

    }
}
