/*
 * Sends one sale listing and its pictures to a remote SOAP service, using the account stored for
 * the task's site, and then records the result on the task. Setting BatchTask finds the user's
 * BatchSet for that site and fills the username, password and token used by every call, so the
 * task must be set before either start method runs. YZFC_Batch_Start uploads each picture file in
 * turn and blocks on every call. YZFC_Batch_Start_Async starts the uploads and waits for their
 * completion events. Both paths end in SetTaskStatus, which saves 完成 or 失败 and a remark through
 * BatchTaskBLL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.Model;
using MiviTra.House.Main.WS_YZFC;
using System.Data;
using System.IO;
namespace MiviTra.House.Main.Common
{
    /// <summary>
    /// 楼盘扬州房产
    /// </summary>
    class BatchHouse
    {
        /// <summary>
        /// Services are resolved through IOCFactory when the instance is created. HouseBLL checks
        /// that the house still exists and supplies the listing fields. HouseImageBLL lists the
        /// house's picture records.
        /// </summary>
        IHouseSaleBLL HouseBLL = MiviTra.Common.IOCFactory.GetBLLService<IHouseSaleBLL>();
        IHouseImageBLL HouseImageBLL = MiviTra.Common.IOCFactory.GetBLLService<IHouseImageBLL>();

        /// <summary>
        /// Reset by each start method to the number of picture records. It is only used to choose
        /// between the upload loop and sending with empty image fields.
        /// </summary>
        int totalImageCount;//图片数量计数

        /// <summary>
        /// Loaded once by the constructor for the logged-in user. The BatchTask setter searches
        /// this list by SiteID, so a BatchSet saved after construction is not seen by this
        /// instance.
        /// </summary>
        public List<BatchSet> listBatchSet;

        IBatchSetBLL BatchSetBLL = MiviTra.Common.IOCFactory.GetBLLService<IBatchSetBLL>();
        /// <summary>
        /// Used only by SetTaskStatus, to save the task with its new status.
        /// </summary>
        IBatchTaskBLL BatchTaskBLL = MiviTra.Common.IOCFactory.GetBLLService<IBatchTaskBLL>();
        /// <summary>
        /// Backing field of BatchTask. Every status update is written into this object and then
        /// saved.
        /// </summary>
        BatchTask batchtask;
        /// <summary>
        /// Copied from the matching BatchSet by the BatchTask setter and sent, with the token, on
        /// every service call. They are null until the setter runs.
        /// </summary>
        string username;
        string password;
        string token;
        /// <summary>
        /// One SOAP client is shared by all upload and transpond calls of this instance. On the
        /// asynchronous path its completion events carry the work forward.
        /// </summary>
        WS_WelretraSoapClient YZFCAPI = new WS_WelretraSoapClient();
        /// <summary>
        /// Maps an image ID, as a string, to the name the service returned for that upload. A slot
        /// holds an empty string while its upload is pending or returned nothing. The completion
        /// handler sends the house only when no slot is empty.
        /// </summary>
        Dictionary<string, string> tableImagePath = new Dictionary<string, string>();

        public BatchHouse()
        {
            // GlobalData.LoginInfo must already hold the logged-in user when the instance is
            // created.
            listBatchSet = BatchSetBLL.GetList(d => d.UserID == GlobalData.LoginInfo.UserID).ToList();
        }

        /// <summary>
        /// Assigning a task does more than store it: the setter also resolves the site's account
        /// and token, which both start methods rely on.
        /// </summary>
        public BatchTask BatchTask
        {
            get
            {
                return batchtask;
            }
            set
            {
                batchtask = value;
                // Find returns null when the user has no BatchSet for the task's site, and reading
                // UserName then throws. Only tasks for sites the user has configured can be
                // assigned.
                BatchSet bs = listBatchSet.Find(d => d.SiteID == batchtask.SiteID);
                username = bs.UserName;
                password = bs.Password;
                // The token is the MD5 of username, password and the fixed suffix "BK". It is
                // recomputed each time a task is assigned.
                token = MiviTra.Common.EncryptHelper.MD5Encrypt(username + password + "BK");
            }
        }

        /// <summary>
        /// Blocking run: one upload per picture, then one transpond call. The outcome is reported
        /// only through SetTaskStatus, never by a return value or an exception.
        /// </summary>
        public void YZFC_Batch_Start()
        {
            try
            {
                //批量把户型图，相册，抽象图片上传到服务器，返回文件名列表用逗号分隔，然后用此名称到自建的图片服务器取得这些文件
                List<string> fileNameList = new List<string>();
                List<HouseImage> imageList = new List<HouseImage>();
                totalImageCount = 0;

                // When the house record no longer exists, nothing is sent and the task status is
                // left as it was.
                if (HouseBLL.GetEntity(d => d.HouseID == BatchTask.HouseID) != null)
                {
                    imageList = HouseImageBLL.GetList(d => d.HouseID == BatchTask.HouseID).ToList();
                    totalImageCount = imageList.Count;
                    if (totalImageCount > 0)
                    {
                        foreach (var img in imageList)
                        {
                            string relativePath = img.Path;
                            string localpath = GlobalData.HousePicRootDir + relativePath;
                            // Pictures whose file is missing under HousePicRootDir are skipped
                            // without notice, so fewer names than records may be sent.
                            if (File.Exists(localpath))
                            {
                                byte[] bytes = File.ReadAllBytes(localpath);

                                string imgname = string.Empty;
                                // A failing upload is swallowed and leaves imgname empty. That
                                // picture is dropped, and the rest of the run continues.
                                try
                                {
                                    imgname = YZFCAPI.UploadImage(token, username, password, bytes, "sale");
                                }
                                catch
                                {

                                }
                                if (!string.IsNullOrEmpty(imgname))
                                {
                                    fileNameList.Add(imgname);
                                }
                            }

                        }//end foreach 图片

                        string housepics = string.Empty;
                        string smallpic = string.Empty;
                        // Example: returned names a, b and c give housepics "a,b,c" and smallpic
                        // "a". If no upload succeeded, both stay empty and the house is still
                        // sent.
                        if (fileNameList.Count > 0)
                        {
                            housepics = string.Join(",", fileNameList.ToArray());
                            smallpic = fileNameList[0];
                        }

                        Transpond(housepics, smallpic);
                    }
                    else
                    {
                        // A house with no picture records is still sent, with empty image fields.
                        Transpond("", "");
                    }
                }
            }
            catch (Exception e1)
            {
                // Any exception from the lookups or file reads ends the run with 失败, and the
                // exception message becomes the remark.
                SetTaskStatus(TaskStatus.失败, e1.Message);
            }
        }

        /// <summary>
        /// Builds the one-row table and sends it in a single blocking call. A true result gives 完成,
        /// false gives 失败 with remark 未知, and any exception (including the wrapped data error from
        /// GetHouseInfo) gives 失败 with its message.
        /// </summary>
        void Transpond(string houseimages, string smallimage)
        {
            try
            {
                DataTable dt = GetHouseInfo(BatchTask.HouseID, houseimages, smallimage);
                bool b = YZFCAPI.TranspondForSale(token, username, password, dt);
                if (b)
                {
                    SetTaskStatus(TaskStatus.完成, "");
                }
                else
                {
                    SetTaskStatus(TaskStatus.失败, "未知");
                }
            }
            catch (Exception e)
            {
                SetTaskStatus(TaskStatus.失败, e.Message);
            }
        }

        /// <summary>
        /// Returns as soon as the uploads are started. The house is sent later, from
        /// YZFCAPI_UploadImageCompleted, once every slot in tableImagePath holds a name.
        /// </summary>
        public void YZFC_Batch_Start_Async()
        {
            try
            {

                //批量把户型图，相册，抽象图片上传到服务器，返回文件名列表用逗号分隔，然后用此名称到自建的图片服务器取得这些文件

                if (HouseBLL.GetEntity(d => d.HouseID == BatchTask.HouseID) != null)
                {
                    List<HouseImage> imageList = HouseImageBLL.GetList(d => d.HouseID == BatchTask.HouseID).ToList();
                    totalImageCount = imageList.Count;
                    tableImagePath.Clear(); // each push starts with the slots of its own house
                    if (totalImageCount > 0)
                    {
                        foreach (HouseImage img in imageList)
                        {
                            string relativePath = img.Path;
                            string localpath = MiviTra.House.Model.GlobalData.HousePicRootDir + relativePath;
                            // Each picture record gets an empty slot keyed by its ID before its
                            // file is checked. A repeated ID makes Add throw, and the outer catch
                            // turns that into 失败.
                            tableImagePath.Add(img.ID.ToString(), "");
                            if (File.Exists(localpath))
                            {
                                byte[] bytes = File.ReadAllBytes(localpath);
                                // The image ID is passed as user state so the completion handler
                                // can tell which slot the returned name belongs to.
                                YZFCAPI.UploadImageAsync(token, username, password, bytes, "sale", img.ID);
                                // Removing the handler before adding it keeps exactly one
                                // subscription however many uploads are started, so each
                                // completion is handled once.
                                YZFCAPI.UploadImageCompleted -= new EventHandler<UploadImageCompletedEventArgs>(YZFCAPI_UploadImageCompleted);
                                YZFCAPI.UploadImageCompleted += new EventHandler<UploadImageCompletedEventArgs>(YZFCAPI_UploadImageCompleted);
                            }

                        }//end foreach 图片

                    }
                    else
                    {
                        // With no pictures, the house is sent at once with empty image fields.
                        TranspondAsync("", "");
                    }
                }
            }
            catch (Exception e1)
            {
                SetTaskStatus(TaskStatus.失败, e1.Message);
            }
        }

        /// <summary>
        /// Runs once for each finished upload. An upload that ended with an error returns here
        /// without touching any slot or the task status.
        /// </summary>
        void YZFCAPI_UploadImageCompleted(object sender, UploadImageCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                string imgname = e.Result;
                if (!string.IsNullOrEmpty(imgname))
                {
                    // UserState is the image ID given when the upload started, so its string form
                    // is the key added in the start method. An empty result leaves the slot empty.
                    tableImagePath[e.UserState.ToString()] = imgname;
                }
                if (tableImagePath.Count(d => string.IsNullOrEmpty(d.Value)) == 0) //如果全部都正确那么就执行群发
                {
                    // The names are joined in the dictionary's enumeration order, and the first
                    // value becomes the small picture, as on the blocking path.
                    string housepics = string.Join(",", tableImagePath.Values.ToList());
                    string smallpic = tableImagePath.Values.First();
                    TranspondAsync(housepics, smallpic);
                }
            }
        }


        /// <summary>
        /// Writes the status, the remark and the time from DateTimeHelper.GetMyClockNow onto
        /// BatchTask, then saves it. A failed save is only logged, so callers never see it.
        /// </summary>
        void SetTaskStatus(TaskStatus status, string remark)
        {
            try
            {
                BatchTask.Status = status;
                BatchTask.Remark = remark;
                BatchTask.LastUpdate = DateTimeHelper.GetMyClockNow();
                BatchTaskBLL.Edit(BatchTask, false);
            }
            catch (Exception e)
            {

                LogHelper.WriteLog("群发扬房网 回调设置状态失败，原因：" + e.Message);
            }

        }

        /// <summary>
        /// Starts the send without waiting; its result arrives in
        /// YZFCAPI_TranspondForSaleCompleted. Only errors while building the table or starting the
        /// call are caught here.
        /// </summary>
        void TranspondAsync(string houseimages, string smallimage)
        {
            try
            {
                DataTable dt = GetHouseInfo(BatchTask.HouseID, houseimages, smallimage);
                YZFCAPI.TranspondForSaleAsync(token, username, password, dt);
                // The same remove-then-add pattern keeps a single subscription to the send's
                // completion event.
                YZFCAPI.TranspondForSaleCompleted -= new EventHandler<TranspondForSaleCompletedEventArgs>(YZFCAPI_TranspondForSaleCompleted);
                YZFCAPI.TranspondForSaleCompleted += new EventHandler<TranspondForSaleCompletedEventArgs>(YZFCAPI_TranspondForSaleCompleted);
            }
            catch (Exception e)
            {
                SetTaskStatus(TaskStatus.失败, e.Message);
            }
        }

        /// <summary>
        /// A service error gives 失败 with the error's message. Otherwise a true result gives 完成 and
        /// a false result gives 失败 with remark 未知.
        /// </summary>
        void YZFCAPI_TranspondForSaleCompleted(object sender, TranspondForSaleCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                if (e.Result)
                {
                    SetTaskStatus(TaskStatus.完成, "");
                }
                else
                {
                    SetTaskStatus(TaskStatus.失败, "未知");
                }
            }
            else
            {
                SetTaskStatus(TaskStatus.失败, e.Error.Message);
            }
        }

        //取得房子的详情DT,图片信息
        DataTable GetHouseInfo(Guid houseid, string houseimages, string smallimage)
        {
            // Fills a single-row table from the stored house record. Any exception inside is
            // rethrown as a plain Exception whose message is 房源数据错误 followed by the original text.
            try
            {
                DataTable dt = GetNewHouseDataTable();
                DataRow dr = dt.NewRow();

                HouseSale entity = HouseBLL.GetEntity(d => d.HouseID == houseid);//检测下，可能房子没有上传成功
                if (entity != null)
                {
                    Community com = entity.Community;
                    // The internal number is cut to 20 characters; a 25-character value keeps its
                    // first 20. A null InsideNumber throws here and comes out as the wrapped data
                    // error.
                    dr["HouseNo"] = entity.InsideNumber.Length > 20 ? entity.InsideNumber.Substring(0, 20) : entity.InsideNumber; //内部编号：人工添加
                    dr["CommunityName"] = com.Name;
                    // Missing coordinates are sent as the string "0" rather than empty.
                    dr["MapLng"] = string.IsNullOrEmpty(com.Longitude) ? "0" : com.Longitude;
                    dr["MapLat"] = string.IsNullOrEmpty(com.Latitude) ? "0" : com.Latitude; ;

                    /**
                         MapLng	string	地图经度
                         MapLat	string	地图纬度**/

                    dr["Address"] = com.Address;
                    // District, BulidingType, Garage, Towards and Decoration are read without null
                    // checks, so a house lacking any of them fails with the wrapped data error.
                    dr["Area"] = com.District.Name;
                    dr["Wytype"] = entity.BulidingType.Name;
                    dr["Price"] = entity.Price;
                    dr["Shi"] = entity.Room;
                    dr["Ting"] = entity.Hall;
                    dr["Wei"] = entity.Toilet;
                    dr["PropertySize"] = entity.HouseArea;
                    dr["CarType"] = entity.Garage.Name;
                    dr["CarSize"] = entity.GarageArea;
                    dr["Floor"] = entity.Floor.ToString();
                    dr["TotalFloor"] = entity.TotalFloor;
                    dr["Towards"] = entity.Towards.Name;
                    dr["Decoration"] = entity.Decoration.Name;
                    // An empty remark is sent as 无.
                    dr["HouseDescription"] = string.IsNullOrEmpty(entity.Remark) ? "无" : entity.Remark;
                    // Example: community A with 3 rooms, 2 halls, 1 toilet, an area of 89 and
                    // decoration X gives "A 3室2厅1卫 89平米 X".
                    dr["HouseTitle"] = string.Format("{0} {1}室{2}厅{3}卫 {4}平米 {5}",
                        com.Name,
                        entity.Room,
                        entity.Hall,
                        entity.Toilet,
                        entity.HouseArea,
                        entity.Decoration.Name);

                    dr["HouseImages"] = houseimages;
                    dr["SmallImage"] = smallimage;

                }

                // The row is added even when the house was not found, leaving its columns null.
                // The table therefore always has exactly one row.
                dt.Rows.Add(dr);
                return dt;
            }
            catch (Exception x)
            {
                throw new Exception("房源数据错误,详情:" + x.Message);
            }

        }


        /// <summary>
        /// Defines the 22 string columns of HouseInfo. GetHouseInfo fills the row by these names,
        /// so renaming a column here breaks the fill.
        /// </summary>
        DataTable GetNewHouseDataTable()
        {
            try
            {
                DataTable dt = new DataTable() { TableName = "HouseInfo" };
                dt.Columns.Add(new DataColumn("HouseNo", typeof(string))); //内部编号：人工添加
                dt.Columns.Add(new DataColumn("CommunityName", typeof(string)));
                dt.Columns.Add(new DataColumn("Area", typeof(string)));
                dt.Columns.Add(new DataColumn("Wytype", typeof(string)));
                dt.Columns.Add(new DataColumn("Price", typeof(string)));
                dt.Columns.Add(new DataColumn("Address", typeof(string)));
                dt.Columns.Add(new DataColumn("Shi", typeof(string)));
                dt.Columns.Add(new DataColumn("Ting", typeof(string)));
                dt.Columns.Add(new DataColumn("Wei", typeof(string)));
                dt.Columns.Add(new DataColumn("PropertySize", typeof(string)));
                dt.Columns.Add(new DataColumn("CarType", typeof(string)));
                dt.Columns.Add(new DataColumn("CarSize", typeof(string)));
                dt.Columns.Add(new DataColumn("Floor", typeof(string)));
                dt.Columns.Add(new DataColumn("TotalFloor", typeof(string)));
                dt.Columns.Add(new DataColumn("Towards", typeof(string)));
                dt.Columns.Add(new DataColumn("Decoration", typeof(string)));
                dt.Columns.Add(new DataColumn("HouseTitle", typeof(string)));
                dt.Columns.Add(new DataColumn("HouseDescription", typeof(string)));
                dt.Columns.Add(new DataColumn("MapLng", typeof(string)));
                dt.Columns.Add(new DataColumn("MapLat", typeof(string)));
                dt.Columns.Add(new DataColumn("HouseImages", typeof(string)));
                dt.Columns.Add(new DataColumn("SmallImage", typeof(string)));
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


    }
}
