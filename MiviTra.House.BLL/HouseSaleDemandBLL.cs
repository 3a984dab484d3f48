/*
 * Business logic for purchase-demand records on top of BaseBLL. A successful Add or Edit triggers
 * SyncData without awaiting it. SoftRemove sets the deleted flag and passes the record to Edit.
 * SyncData loads the single matching row by ID from the local database into a DataSet and posts it
 * to the SOAP service, with no related tables and no delete-task handling.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlServerCe;
using MiviTra.Common;
using MiviTra.House.Model;
using MiviTra.House.IBLL;
using MiviTra.House.DAL;
using MiviTra.House.BLL.WelretraAPI;

namespace MiviTra.House.BLL
{
    public class HouseSaleDemandBLL : BaseBLL<HouseSaleDemand>, IHouseSaleDemandBLL
    {
        /// <summary>
        /// The push only follows a successful base.Add. The catch below sees only failures before
        /// the task is created, such as a null GlobalData.LoginInfo; failures inside SyncData go to
        /// the continuation.
        /// </summary>
        public override bool Add(HouseSaleDemand t)
        {
            bool ret = base.Add(t);
            if (ret)
            {
                try
                {
                    // Not awaited, so the caller does not wait for the push; a failure of the task
                    // is logged by the continuation.
                    SyncData(t, GlobalData.LoginToken, GlobalData.LoginInfo.UserID).ContinueWith(task => LogHelper.WriteLog("HouseSaleDemandBLL.SyncData远程保存数据失败", task.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog("HouseSaleDemandBLL.SyncData远程保存数据失败", ex);
                }
            }
            return ret;
        }

        public override bool Edit(HouseSaleDemand t)
        {
            bool ret = base.Edit(t);
            if (ret)
            {
                try
                {
                    // Same fire-and-forget push as Add, so an edit can succeed locally while the
                    // server copy stays stale; the failure is logged.
                    SyncData(t, GlobalData.LoginToken, GlobalData.LoginInfo.UserID).ContinueWith(task => LogHelper.WriteLog("HouseSaleDemandBLL.SyncData远程保存数据失败", task.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog("HouseSaleDemandBLL.SyncData远程保存数据失败", ex);
                }
            }
            return ret;
        }

        /// <summary>
        /// 软删除
        /// </summary>
        /// <param name="save">是否自动保存</param>
        /// <param name="houseSaleDemand">求购房源</param>
        public bool SoftRemove(bool save, HouseSaleDemand houseSaleDemand)
        {

            try
            {
                // The record is not removed; setting IsDelete with a fresh LastUpdate turns the
                // delete into an ordinary update.
                houseSaleDemand.IsDelete = true;
                houseSaleDemand.LastUpdate = DateTimeHelper.GetMyClockNow();
                // When save is true, the Edit override saves, starts the upload and supplies the
                // result. When false, the two-argument overload runs without that override and
                // true is returned.
                if (save)
                    return this.Edit(houseSaleDemand);
                else
                    this.Edit(houseSaleDemand, save);

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 同步单条求购数据
        /// </summary>
        public async Task<bool> SyncData(HouseSaleDemand model, string token, Guid userid) {
            try
            {
                var ds = new DataSet();
                // Everything up to the await, including this query, executes on the caller's
                // thread. A missing row leaves ds with no tables, and it is still sent.
                Guid houseSaleDemandID = model.ID;
                //求购房源
                string cmdHouseSaleDemand = "Select * from HouseSaleDemand Where ID = @ID";
                DataTable dtHouseSaleDemand = Sqlhelper.ExecuteDataTable(CommandType.Text, cmdHouseSaleDemand,
                    new SqlCeParameter("@ID", houseSaleDemandID));
                dtHouseSaleDemand.TableName = "HouseSaleDemand";
                if (dtHouseSaleDemand.Rows.Count > 0)
                {
                    // The copy lets ds own its table; the name matches the source table.
                    ds.Tables.Add(dtHouseSaleDemand.Copy());
                }
                // The SOAP call runs on a thread-pool thread. The client is disposed only once the
                // awaited call has returned its bool.
                using (APISoapClient API = new APISoapClient()) {
                    return await Task.Factory.StartNew<bool>(() => API.SyncDataFromClient(token, userid, ds));
                }
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
