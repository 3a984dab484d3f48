/*
 * Pushes local changes to the server in three independent steps: added and updated rows sent as
 * one DataSet, pending delete tasks sent as one JSON batch, and house image files uploaded one by
 * one. All three share the SOAP client and the Synchronization object created in the constructor.
 * Exceptions are logged and swallowed, and only the add/update step reports failure to its caller.
 * Delete acknowledgements come back through a completion handler that marks the accepted task IDs
 * as done.
 */
using Feebool.UtilBox;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.BLL.WelretraAPI;
using MiviTra.House.Model;
using MiviTra.House.SyncData;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace MiviTra.House.Main.Common
{
    /// <summary>
    /// 客户端同步数据辅助类
    /// </summary>
    class SyncDataHelper
    {
        /// <summary>
        /// SOAP client used for every server call in this class.
        /// </summary>
        APISoapClient API;
        /// <summary>
        /// Supplies the local change DataSet and delete tasks, and records which delete tasks the
        /// server accepted.
        /// </summary>
        Synchronization SYNC;

        IHouseImageBLL HouseImageBLL;

        public SyncDataHelper()
        {
            API = new APISoapClient();

            SYNC = new Synchronization();

            // Resolved through the IOC factory and used only by the image step to query local
            // image records.
            HouseImageBLL = IOCFactory.GetBLLService<IHouseImageBLL>();

        }

        /// <summary>
        /// 向服务器同步数据：本地新增和更新
        /// </summary>
        /// <param name="lastSyncTime"></param>
        public bool SyncToServerForAddUpdate(LoginInfo loginInfo, DateTime? lastSyncTime)
        {
            // Starts true, so when there is nothing to send (null data or zero tables) the method
            // reports success without calling the server.
            bool isSuccess = true;

            try
            {
                DataSet data = SYNC.GetLocalDataSetToServer(loginInfo, lastSyncTime);

                if (data != null && data.Tables.Count > 0)
                {
                    //向服务器提交表结构
                    isSuccess = API.SyncDataFromClient(loginInfo.Token, loginInfo.UserID, data);

                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), ex);
                // Any exception, from building the DataSet or from the server call, turns the
                // result into false after logging.
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// 向服务器同步数据：删除
        /// </summary>
        /// <param name="loginInfo"></param>
        public void SyncToServerForDelete(LoginInfo loginInfo)
        {

            try
            {
                // A null list skips the server call entirely.
                List<SyncTask> syncTask = SYNC.GetSyncTaskToServer();

                if (syncTask != null)
                {
                    // The whole task list goes to the server as a single JSON string.
                    string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(syncTask);

                    // Mono's WCF client leaves the out values of asynchronous calls empty, so the
                    // call is made synchronously (the sync runs on a worker) and its reply handed to
                    // the completion handler; failures arrive in the catch below. An empty task list
                    // is still sent.
                    Guid[] listID;
                    bool result = API.SyncDeleteFromLocalForBatch(out listID, loginInfo.Token, loginInfo.UserID, jsonString);
                    // The arguments carry no error and are not cancelled, so the handler goes
                    // straight to checking the result.
                    API_SyncDeleteFromLocalForBatchCompleted(API, new SyncDeleteFromLocalForBatchCompletedEventArgs(new object[] { listID, result }, null, false, null));

                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), ex);
            }
        }

        private void API_SyncDeleteFromLocalForBatchCompleted(object sender, SyncDeleteFromLocalForBatchCompletedEventArgs e)
        {
            // On error nothing is marked, so the tasks stay pending locally.
            if (e.Error != null)
            {
                return;
            }

            // Tasks are marked done only when the server reports success.
            if (e.Result)
            {
                Guid[] listID = e.listID;

                // An empty ID array means there is nothing to mark.
                if (listID.Length > 0)
                {
                    SYNC.TaskSucessForBatch(listID);
                }
            }
        }


        /// <summary>
        /// 向服务器同步数据：图片
        /// </summary>
        /// <param name="loginInfo"></param>
        /// <param name="lastSyncTime"></param>
        public void SyncToServerForHouseImage(LoginInfo loginInfo, DateTime? lastSyncTime)
        {
            try
            {

                System.Linq.Expressions.Expression<Func<HouseImage, bool>> listWhere;

                DynamicLambda<HouseImage> queryBuilder = new DynamicLambda<HouseImage>();
                // The always-true seed gives the builder something to AND onto; the first
                // condition limits the query to the logged-in user's images.
                listWhere = queryBuilder.BuildQueryAnd(t => true, t => t.UserID == loginInfo.UserID);

                // With no last sync time, all of the user's images are candidates; otherwise only
                // those whose LastUpdate is at or after it, so an image updated exactly at the
                // sync time is included.
                if (lastSyncTime != null)
                {
                    listWhere = queryBuilder.BuildQueryAnd(listWhere, t => t.LastUpdate >= lastSyncTime);
                }

                //全部上传
                List<HouseImage> listHouseImage = HouseImageBLL.GetList(listWhere).ToList();

                if (listHouseImage == null || listHouseImage.Count == 0)
                {
                    return;
                }

                List<string> listFileName = new List<string>();
                foreach (var item in listHouseImage)
                {
                    // Null records are skipped; paths are added as stored, so duplicates are
                    // passed through.
                    if (item != null)
                    {
                        listFileName.Add(item.Path);
                    }
                }

                // Case-insensitive, so a returned "a.JPG" matches a requested "a.jpg"; names the
                // server returns that were never requested are ignored.
                HashSet<string> requestedFileNames = new HashSet<string>(listFileName, StringComparer.OrdinalIgnoreCase);

                //通过服务器获取需要上传的文件名
                API.GetImageListNeededUpload(loginInfo.Token, loginInfo.UserID, listFileName.ToArray())
                    .ToList()
                    .ForEach(fileName =>
                    {
                        if (fileName == null || !requestedFileNames.Contains(fileName))
                        {
                            return;
                        }
                        // Plain concatenation with no separator added, so the root directory and
                        // the stored path must join into a valid path themselves.
                        string fullPath = GlobalData.HousePicRootDir + fileName;

                        // Files missing on disk are skipped without any log entry.
                        if (File.Exists(fullPath))
                        {
                            byte[] imageBytes = File.ReadAllBytes(fullPath);
                            // Only the upload is guarded here: a failed upload is logged and the
                            // loop moves on, while a read error reaches the outer catch and stops
                            // the remaining uploads.
                            try
                            {
                                API.UploadImage(loginInfo.Token, loginInfo.UserID, imageBytes, fileName);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex.GetType(), ex);
                            }

                        }
                    });

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), ex);
            }
        }


        /// <summary>
        /// Takes no action on either success or error.
        /// </summary>
        private void API_UploadImageCompleted(object sender, UploadImageCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }

        }

    }
}
