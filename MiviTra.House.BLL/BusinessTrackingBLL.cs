/*
 * Entity operations for BusinessTracking that push a record to the remote service after each
 * successful local add or edit. SyncData reads the saved row back from the local database by ID
 * and sends it as a one-table DataSet through the SOAP client on a background task.
 * GetListFromServer pulls the table from the server first and then queries locally, and SoftRemove
 * flags a record as deleted through Edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MiviTra.House.Model;

using MiviTra.House.DAL;
using MiviTra.House.IBLL;
using System.Threading.Tasks;
using System.Data;
using System.Data.SqlServerCe;
using MiviTra.Common;
using MiviTra.House.BLL.WelretraAPI;
using System.Data.Entity;
using MiviTra.House.SyncData;

namespace MiviTra.House.BLL
{
    /// <summary>
    ///Model.BusinessTracking的BLL层，控制层
    /// </summary>
    public class BusinessTrackingBLL : BaseBLL<BusinessTracking>, IBusinessTrackingBLL
    {
        /// <summary>
        /// 从远程获取列表
        /// 指定升降顺序
        /// </summary>
        /// <typeparam name="Tkey"></typeparam>
        /// <param name="whereLambda"></param>
        /// <param name="orderBy"></param>
        /// <param name="isASC"></param>
        /// <returns></returns>
        public IQueryable<BusinessTracking> GetListFromServer<Tkey>(Expression<Func<BusinessTracking, bool>> whereLambda, Expression<Func<BusinessTracking, Tkey>> orderBy, bool isASC, string condition)
        {
            // The local query below runs whatever SyncList returns, so a failed pull still yields
            // the current local rows.
            this.SyncList(GlobalData.LoginToken, GlobalData.LoginInfo.UserID, "BusinessTracking", condition, null);
            return this.GetList<Tkey>(whereLambda, orderBy, isASC);
        }
        public override bool Add(BusinessTracking t)
        {
            // base.Add saves; the row is pushed to the server only when at least one row was
            // written.
            bool result = base.Add(t);
            if (result)
            {
                try
                {
                    // SyncData is not awaited; a failure of its task is logged by the continuation.
                    this.SyncData(t, GlobalData.LoginToken, GlobalData.LoginInfo.UserID).ContinueWith(task => LogHelper.WriteLog("BusinessTrackingBLL.SyncData远程保存数据失败", task.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    // This catch covers exceptions thrown while starting the sync; failures inside
                    // the task go to the continuation.
                    LogHelper.WriteLog("BusinessTrackingBLL.SyncData远程保存数据失败", ex);
                }
            }
            return result;
        }

        public override bool Edit(BusinessTracking t)
        {
            bool result = base.Edit(t);
            if (result)
            {
                try
                {
                    this.SyncData(t, GlobalData.LoginToken, GlobalData.LoginInfo.UserID).ContinueWith(task => LogHelper.WriteLog("BusinessTrackingBLL.SyncData远程保存数据失败", task.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog("BusinessTrackingBLL.SyncData远程保存数据失败", ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Uses its own context and eager-loads CreateUser, TrackingType and TrackingType.DictType
        /// so those navigation properties are filled in after the context is disposed.
        /// </summary>
        public override IList<BusinessTracking> GetListNoTrack(Expression<Func<BusinessTracking, bool>> whereLambda)
        {
            using (HouseContext db = new HouseContext())
            {
                return db.Set<BusinessTracking>().Include("CreateUser").Include("TrackingType").Include("TrackingType.DictType").Where(whereLambda).ToList();
            }
        }
        /// <summary>
        /// 该方法用软标记移除记录
        /// </summary>
        /// <param name="save">指示是否直接保存数据库</param>
        public bool SoftRemove(bool save, BusinessTracking entity)
        {
            try
            {
                entity.IsDelete = true;
                entity.LastUpdate = DateTimeHelper.GetMyClockNow();
                // With save true, this.Edit is the override above, which saves and then pushes the
                // row to the server; with save false, the base Edit(entity, false) only marks the
                // entity Modified, so it is neither saved nor pushed here.
                if (save)
                {
                    return this.Edit(entity);
                }
                else
                {
                    this.Edit(entity, save);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 同步数据
        /// <summary>
        /// 同步数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<bool> SyncData(BusinessTracking model, string token, Guid userid)
        {
            try
            {
                DataSet ds = new DataSet();

                #region 组装同步DataSet
                {
                    Guid id = model.ID;
                    string sql = "Select * from BusinessTracking Where ID = @ID";
                    // Reads the row back from the local database by ID so the server receives the
                    // stored values; Sqlhelper takes SqlCe parameters.
                    DataTable table = Sqlhelper.ExecuteDataTable(CommandType.Text, sql, new SqlCeParameter[] { new SqlCeParameter("@ID", id) });
                    // The table name tells the receiving side which table the rows belong to.
                    table.TableName = "BusinessTracking";
                    // If no row is found, an empty DataSet is still sent.
                    if (table.Rows.Count > 0)
                    {
                        ds.Tables.Add(table.Copy());
                    }
                }
                #endregion

                using (APISoapClient API = new APISoapClient())
                {
                    // The SOAP call runs on a thread-pool task and is awaited inside the using
                    // block, so the client is disposed only after the call finishes.
                    return await Task<bool>.Factory.StartNew(() =>
                    {
                        return API.SyncDataFromClient(token, userid,  ds);
                    });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion 同步数据
    }
}
