/*
 * Business logic for rental listings on top of BaseBLL. Add and Edit save locally and then,
 * without waiting, start SyncData. SyncData gathers the listing's community, rent, facility and
 * image rows from the local SQL Server Compact database into one DataSet. On a worker thread it
 * then sends pending local delete tasks to the SOAP service, applies the server's recent deletes
 * locally, and uploads the DataSet. SoftRemove flags a listing deleted through Edit,
 * GetEntityForView reads one listing with its related entities, and SyncList pulls one page of
 * rental data from the server into the local store.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.Data;
using System.Data.Entity;
using System.Data.SqlServerCe;
using MiviTra.Common;
using MiviTra.House.Model;
using MiviTra.House.IBLL;
using MiviTra.House.DAL;
using MiviTra.House.SyncData;
using MiviTra.House.BLL.WelretraAPI;

namespace MiviTra.House.BLL
{
    public class HouseRentBLL : BaseBLL<HouseRent>, IHouseRentBLL
    {

        /// <summary>
        /// Sync starts only when base.Add reports success, and that result is returned unchanged
        /// whatever happens to the remote push.
        /// </summary>
        public override bool Add(HouseRent t)
        {
            bool ret = base.Add(t);
            if (ret)
            {
                // SyncData runs synchronously up to its first await, so its four local queries run
                // on this thread before Add returns. Their errors still fault the task rather than
                // throw here. This catch only sees errors raised before a task exists, such as
                // reading GlobalData.LoginInfo when it is null.
                try
                {
                    // Not awaited: the local result is returned while deletion exchange and upload
                    // run on; a failure of the task is logged by the continuation.
                    SyncData(t, GlobalData.LoginToken, GlobalData.LoginInfo.UserID).ContinueWith(task => LogHelper.WriteLog("HouseRentBLL.SyncData远程保存数据失败", task.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog("HouseRentBLL.SyncData远程保存数据失败", ex);
                }
            }
            return ret;
        }

        /// <summary>
        /// Mirrors Add: the push starts only after a successful base.Edit. This one-argument
        /// override is also what SoftRemove reaches when save is true.
        /// </summary>
        public override bool Edit(HouseRent t)
        {
            bool ret = base.Edit(t);
            if (ret)
            {
                try
                {
                    SyncData(t, GlobalData.LoginToken, GlobalData.LoginInfo.UserID).ContinueWith(task => LogHelper.WriteLog("HouseRentBLL.SyncData远程保存数据失败", task.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog("HouseRentBLL.SyncData远程保存数据失败", ex);
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the first listing matching whereLambda with its department user and that user's
        /// department, community, building type, decoration and garage loaded, or null if none
        /// matches. AsNoTracking leaves the result untracked by the context.
        /// </summary>
        public HouseRent GetEntityForView(Expression<Func<HouseRent, bool>> whereLambda)
        {

            return db.Set<HouseRent>().
                Include("DepartmentUser")
                .Include("DepartmentUser.Department")
                .Include("Community")
                .Include("BulidingType")
                .Include("Decoration")
                .Include("Garage")
                .AsNoTracking().FirstOrDefault(whereLambda);
        }

        /// <summary>
        /// 软删除
        /// </summary>
        /// <param name="save">是否自动保存</param>
        /// <param name="houseRent">出租房源</param>
        public bool SoftRemove(bool save, HouseRent houseRent)
        {

            try
            {
                // The row is kept; the flag and a fresh LastUpdate from DateTimeHelper make the
                // delete an ordinary edit.
                houseRent.IsDelete = true;
                houseRent.LastUpdate = DateTimeHelper.GetMyClockNow();
                // With save true, the Edit override runs, which also starts the sync, and its
                // result is returned. With save false, the two-argument overload, which this class
                // does not override, is called and true is returned regardless.
                if (save)
                    return this.Edit(houseRent);
                else
                    this.Edit(houseRent, save);

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 同步单条出租数据
        /// </summary>
        public async Task<bool> SyncData(HouseRent model, string token, Guid userid) {
            try {
                // Up to four tables are collected. A query with no rows is left out, so ds may be
                // uploaded empty.
                var ds = new DataSet();
                Guid houseID = model.HouseID;
                Guid communityID = model.CommunityID;
                //出租小区子表
                string cmdCommunity = "Select * from Community Where ID = @ID";
                DataTable dtCommunity = Sqlhelper.ExecuteDataTable(CommandType.Text, cmdCommunity,
                    new SqlCeParameter("@ID", communityID));
                // Each table is named after its source table. Copy gives ds its own instance, so
                // the add does not fail if the returned table already belongs to another DataSet.
                dtCommunity.TableName = "Community";
                if (dtCommunity.Rows.Count > 0)
                {
                    ds.Tables.Add(dtCommunity.Copy());
                }
                
                //出租房源子表
                string cmdHouseRent = "Select * from HouseRent Where HouseID = @HouseID";
                // This query and the next two select every row with the listing's HouseID. Only
                // the community query uses CommunityID.
                DataTable dtHouseRent = Sqlhelper.ExecuteDataTable(CommandType.Text, cmdHouseRent,
                    new SqlCeParameter("@HouseID", houseID));
                dtHouseRent.TableName = "HouseRent";
                if (dtHouseRent.Rows.Count > 0)
                {
                    ds.Tables.Add(dtHouseRent.Copy());
                }

                //出租配套值
                string cmdHouseFacilites = "Select * from HouseFacilites Where HouseID = @HouseID";
                DataTable dtHouseFacilites = Sqlhelper.ExecuteDataTable(CommandType.Text, cmdHouseFacilites,
                    new SqlCeParameter("@HouseID", houseID));
                dtHouseFacilites.TableName = "HouseFacilites";
                if (dtHouseFacilites.Rows.Count > 0)
                {
                    ds.Tables.Add(dtHouseFacilites.Copy());
                }

                //房源图片
                string cmdHouseImage = "Select * from HouseImage Where HouseID = @HouseID";
                DataTable dtHouseImage = Sqlhelper.ExecuteDataTable(CommandType.Text, cmdHouseImage,
                    new SqlCeParameter("@HouseID", houseID));
                dtHouseImage.TableName = "HouseImage";
                if (dtHouseImage.Rows.Count > 0)
                {
                    ds.Tables.Add(dtHouseImage.Copy());
                }

                // The await sits inside the using, so the client is disposed only after the
                // background work has finished with it.
                using (APISoapClient API = new APISoapClient()) {
                    // StartNew moves the blocking SOAP calls to a thread-pool thread. The steps
                    // run in order: push local deletes, apply server deletes, upload ds. The
                    // upload's bool becomes the task's result.
                    return await Task.Factory.StartNew<bool>(() =>
                    {
                        Synchronization sync = new Synchronization();
                        //获取获提交失败的删除任务，进行同步
                        List<SyncTask> list = sync.GetSyncTaskToServer();
                        // A null list skips the delete exchange. Otherwise the whole list goes as
                        // one JSON batch, and only the IDs returned in succeededTaskIDs are marked
                        // succeeded.
                        if (list != null)
                        {
                            string syncTasksJson = JsonConvert.SerializeObject(list);//序列化同步任务列表，发送给服务端，进行反序列化

                            Guid[] succeededTaskIDs;
                            //succeededTaskIDs返回客户端成功执行的SyncTask.ID
                            API.SyncDeleteFromLocalForBatch(out succeededTaskIDs, token, userid, syncTasksJson);
                            if (succeededTaskIDs.Length > 0)
                            {
                                sync.TaskSucessForBatch(succeededTaskIDs);//将已成功的Task标记为 Succ
                            }

                        }

                        //执行从服务器删除过来的任务列表
                        string deleteList = API.GetSyncDeleteList(GlobalData.LoginInfo.Token, GlobalData.LoginInfo.UserID, DateTime.Now.AddMinutes(-1));
                        // The list applied here was requested with GlobalData.LoginInfo's token
                        // and user, not the parameters, and covers deletes since one minute before
                        // the local clock; a call at 10:00 asks from 09:59.
                        sync.SyncDeleteFromServer(deleteList);

                        //向服务器提交本地数据
                        return API.SyncDataFromClient(token, userid, ds);
                    });
                }
                
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 同步出租列表
        /// </summary>
        public bool SyncList(string token, Guid userid, int pageIndex, int pageSize)
        {
            // Synchronously requests page pageIndex of pageSize HouseRent records and hands the
            // DataSet, with the current login, to SyncDataFromServer. A failure in the call or the
            // merge is logged and yields false.
            using (APISoapClient API = new APISoapClient())
            {
                try
                {
                    //Invoke WebService;
                    DataSet ds = API.GetSyncDataSetForHouse(token, userid, pageIndex, pageSize, "HouseRent");
                    Synchronization sync = new Synchronization();
                    sync.SyncDataFromServer(ds, GlobalData.LoginInfo);
                    return true;
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog("HouseRentBLL.SyncList", ex);
                    return false;
                }
            }
        }


    }
}
