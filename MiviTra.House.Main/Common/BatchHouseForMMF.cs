/*
 * Sends one sale or rent listing, with its pictures, to a remote SOAP service and returns whether
 * the service accepted it. The instance holds either a HouseSale or a HouseRent, and Batch_Start
 * picks the path that matches. Reading IsBatchSet loads the logged-in user's BatchSet for the
 * fixed SiteID and fills the username, password and token used by every call. It must therefore be
 * read, and return true, before IsLoginOK or a start method is used. Each path uploads the
 * existing picture files one by one, joins the returned names, and sends them with a one-row house
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.Model;
using MiviTra.House.Main.WS_51maimaifang;
using System.Data;
using System.IO;
namespace MiviTra.House.Main.Common
{
    class BatchHouseForMMF
    {
        /// <summary>
        /// Reset and filled by each start method. It only decides between the upload loop and
        /// sending with empty image fields.
        /// </summary>
        int totalImageCount;
        /// <summary>
        /// HouseBLL serves the sale path and HouseRentBLL the rent path. Each confirms that its
        /// record still exists and supplies the fields that are sent.
        /// </summary>
        IHouseSaleBLL HouseBLL = MiviTra.Common.IOCFactory.GetBLLService<IHouseSaleBLL>();
        IHouseRentBLL HouseRentBLL = MiviTra.Common.IOCFactory.GetBLLService<IHouseRentBLL>();
        /// <summary>
        /// Lists the picture records of a house by HouseID, for either listing type.
        /// </summary>
        IHouseImageBLL HouseImageBLL = MiviTra.Common.IOCFactory.GetBLLService<IHouseImageBLL>();

        /// <summary>
        /// These stay null until IsBatchSet finds a BatchSet; CheckLogin never reads them.
        /// </summary>
        string username;
        string password;
        string token;
        /// <summary>
        /// One SOAP client is used for every login check, upload and send of this instance.
        /// </summary>
        WS_WelretraSoapClient MMFAPI = new WS_WelretraSoapClient();

        /// <summary>
        /// Read only by IsBatchSet, to find the user's account for SiteID.
        /// </summary>
        IBatchSetBLL BatchSetBLL = MiviTra.Common.IOCFactory.GetBLLService<IBatchSetBLL>();
        Dictionary<string, string> tableImagePath = new Dictionary<string, string>();

        /// <summary>
        /// With neither listing set, Batch_Start returns false without calling the service.
        /// HouseSale or HouseRent can still be assigned afterwards.
        /// </summary>
        public BatchHouseForMMF()
        {
            HouseSale = null;
            HouseRent = null;
        }

        /// <summary>
        /// Setting the sale listing clears the rent one, so Batch_Start takes the sale path.
        /// </summary>
        public BatchHouseForMMF(HouseSale house)
        {
            HouseSale = house;
            HouseRent = null;
        }

        /// <summary>
        /// Setting the rent listing clears the sale one, so Batch_Start takes the rent path.
        /// </summary>
        public BatchHouseForMMF(HouseRent house)
        {
            HouseSale = null;
            HouseRent = house;
        }

        public Guid SiteID
        {
            get
            {
                 // A fixed site identifier that selects this service's BatchSet among the user's
                 // saved accounts.
                 return Guid.Parse("9a777f2c-4d73-4c75-a08a-da5f5d430c05");
            }
        }

        public HouseSale HouseSale { get; set; }

        public HouseRent HouseRent { get; set; }

        /// <summary>
        /// A getter with side effects. Besides saying whether the user has a BatchSet for SiteID,
        /// it loads the credentials and token from it. When none is found, the fields keep their
        /// previous values.
        /// </summary>
        public bool IsBatchSet
        {
            get {
                bool isSet = false;
                BatchSet bs = BatchSetBLL.GetEntity(d => d.SiteID == this.SiteID && d.UserID == GlobalData.LoginInfo.UserID);
                if (bs != null)
                {
                    username = bs.UserName;
                    password = bs.Password;
                    // Same token rule as CheckLogin: the MD5 of username, password and the suffix
                    // "BK".
                    token = MiviTra.Common.EncryptHelper.MD5Encrypt(username + password + "BK");
                    isSet = true;
                }

                return isSet;
            }
        }

        /// <summary>
        /// Calls the service on every read, using whatever credentials IsBatchSet last loaded.
        /// </summary>
        public bool IsLoginOK //验证用户名是否有效
        {
            get {
                return MMFAPI.CheckLogin(token, username, password);
            }
        }

        /// <summary>
        ///检查用户名和密码是否有效
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool CheckLogin(string username, string password)
        {
            try
            {
                // Works only from the arguments and a local token, so it can check credentials
                // before any BatchSet is saved, and it leaves the instance fields unchanged.
                string token = MiviTra.Common.EncryptHelper.MD5Encrypt(username + password + "BK");
                return MMFAPI.CheckLogin(token, username, password);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

          
        /// <summary>
        /// The sale listing wins when both HouseSale and HouseRent are set.
        /// </summary>
        public bool Batch_Start() 
        {
            if (HouseSale != null)
            {
                return Batch_Sale_Start();
            }
            else if (HouseRent != null)
            {
                return Batch_Rent_Start();
            }

            // With no listing set, nothing is sent and the result is false.
            return false;

        }

        /// <summary>
        /// 出售
        /// </summary>
        public bool Batch_Sale_Start()
        {
            // Returns the service's answer. It returns false without sending anything when the
            // sale record no longer exists.
            try
            {

                bool TranspondResult = false;
                //批量把户型图，相册，抽象图片上传到服务器，返回文件名列表用逗号分隔，然后用此名称到自建的图片服务器取得这些文件
                List<string> fileNameList = new List<string>();
                List<HouseImage> imageList = new List<HouseImage>();
                totalImageCount = 0;

                // If the record was deleted, no picture is uploaded and TranspondResult stays
                // false.
                if (HouseBLL.GetEntity(d => d.HouseID == HouseSale.HouseID) != null)
                {
                    imageList = HouseImageBLL.GetList(d => d.HouseID == HouseSale.HouseID).ToList();
                    totalImageCount = imageList.Count;
                    if (totalImageCount > 0)
                    {
                        foreach (var img in imageList)
                        {
                            string relativePath = img.Path;
                            string localpath = GlobalData.HousePicRootDir + relativePath;
                            // Pictures whose file is missing are skipped, so fewer names than
                            // records may be sent.
                            if (File.Exists(localpath))
                            {
                                byte[] bytes = File.ReadAllBytes(localpath);

                                string imgname = string.Empty;
                                // An upload error is logged and that picture is dropped; the other
                                // uploads and the send still go ahead.
                                try
                                {
                                    imgname = MMFAPI.UploadImage(token, username, password, bytes, "sale");
                                }
                                catch (Exception e2)
                                {
                                    MiviTra.Common.LogHelper.WriteLog(e2.Message);
                                }
                                if (!string.IsNullOrEmpty(imgname))
                                {
                                    fileNameList.Add(imgname);
                                }
                            }

                        }//end foreach 图片

                        string housepics = string.Empty;
                        string smallpic = string.Empty;
                        // Example: returned names a and b give housepics "a,b" and smallpic "a".
                        // When every upload failed, both stay empty and the listing is sent
                        // without pictures.
                        if (fileNameList.Count > 0)
                        {
                            housepics = string.Join(",", fileNameList.ToArray());
                            smallpic = fileNameList[0];
                        }

                        //群发到51麦麦房API
                        TranspondResult = Transpond_Sale(housepics, smallpic);


                    }
                    else
                    {
                        // A sale listing with no picture records is sent with empty image fields.
                        TranspondResult = Transpond_Sale("", "");
                    }
                }

                return TranspondResult;

            }
            catch (Exception e1)
            {
                // Exceptions from the lookups, file reads or the send reach the caller, unlike the
                // upload errors handled inside the loop.
                throw e1;
            }
        }

        /// <summary>
        /// 群发得到麦麦房
        /// </summary>
        bool Transpond_Sale(string houseimages, string smallimage)
        {
            // Builds the table from the stored sale record, found by HouseSale.HouseID, and
            // returns TranspondForSale's answer directly. Errors propagate to the caller.
            try
            {
                DataTable dt = GetHouseSaleInfo(HouseSale.HouseID, houseimages, smallimage);
                return MMFAPI.TranspondForSale(token, username, password, dt);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //取得房子的详情DT,图片信息
        DataTable GetHouseSaleInfo(Guid houseid, string houseimages, string smallimage)
        {
            // Produces one row for the sale record. Any exception while filling it is rethrown as
            // a plain Exception whose message is 房源数据错误 followed by the original text.
            try
            {
                DataTable dt = GetNewHouseDataTable();
                DataRow dr = dt.NewRow();

                HouseSale entity = HouseBLL.GetEntity(d => d.HouseID == houseid);//检测下，可能房子没有上传成功
                if (entity != null)
                {
                    Community com = entity.Community;
                    // The internal number is cut to 20 characters, so a 30-character value keeps
                    // its first 20. A null value throws and comes out as the wrapped data error.
                    dr["HouseNo"] = entity.InsideNumber.Length > 20 ? entity.InsideNumber.Substring(0, 20) : entity.InsideNumber; //内部编号：人工添加
                    dr["CommunityName"] = com.Name;
                    // Missing longitude or latitude is sent as "0" instead of empty.
                    dr["MapLng"] = string.IsNullOrEmpty(com.Longitude) ? "0" : com.Longitude;
                    dr["MapLat"] = string.IsNullOrEmpty(com.Latitude) ? "0" : com.Latitude; ;

                    /**
                         MapLng	string	地图经度
                         MapLat	string	地图纬度**/

                    dr["Address"] = com.Address;
                    // District, BulidingType, Garage, Towards and Decoration are read without null
                    // checks, so a missing one ends in the wrapped data error.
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
                    // Example: community A with 2 rooms, 1 hall, 1 toilet, an area of 60 and
                    // decoration X gives "A 2室1厅1卫 60平米 X".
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

                // The row is added even when the record was not found, so its columns are null but
                // the table still holds one row.
                dt.Rows.Add(dr);
                return dt;
            }
            catch (Exception x)
            {
                throw new Exception("房源数据错误,详情:" + x.Message);
            }

        }


        /// <summary>
        /// 出租
        /// </summary>
        public bool Batch_Rent_Start()
        {
            // Follows the sale path, but reads HouseRentBLL, tags uploads as "rent" and sends
            // through Transpond_Rent. It returns false when the rent record no longer exists.
            try
            {

                bool TranspondResult = false;
                //批量把户型图，相册，抽象图片上传到服务器，返回文件名列表用逗号分隔，然后用此名称到自建的图片服务器取得这些文件
                List<string> fileNameList = new List<string>();
                List<HouseImage> imageList = new List<HouseImage>();
                totalImageCount = 0;

                // If the rent record was deleted, nothing is uploaded and TranspondResult stays
                // false.
                if (HouseRentBLL.GetEntity(d => d.HouseID == HouseRent.HouseID) != null)
                {
                    imageList = HouseImageBLL.GetList(d => d.HouseID == HouseRent.HouseID).ToList();
                    totalImageCount = imageList.Count;
                    if (totalImageCount > 0)
                    {
                        foreach (var img in imageList)
                        {
                            string relativePath = img.Path;
                            string localpath = GlobalData.HousePicRootDir + relativePath;
                            // Missing picture files are skipped without logging.
                            if (File.Exists(localpath))
                            {
                                byte[] bytes = File.ReadAllBytes(localpath);

                                string imgname = string.Empty;
                                try
                                {
                                    // The category argument is "rent" here, where the sale path
                                    // passes "sale".
                                    imgname = MMFAPI.UploadImage(token, username, password, bytes, "rent");
                                }
                                catch (Exception e2)
                                {
                                    // The error is logged and that picture is dropped, so one bad
                                    // upload does not stop the listing being sent.
                                    MiviTra.Common.LogHelper.WriteLog(e2.Message);
                                }
                                if (!string.IsNullOrEmpty(imgname))
                                {
                                    fileNameList.Add(imgname);
                                }
                            }

                        }//end foreach 图片

                        string housepics = string.Empty;
                        string smallpic = string.Empty;
                        if (fileNameList.Count > 0)
                        {
                            // The first returned name becomes the small picture; all names are
                            // joined with commas in upload order.
                            housepics = string.Join(",", fileNameList.ToArray());
                            smallpic = fileNameList[0];
                        }

                        TranspondResult = Transpond_Rent(housepics, smallpic);
                    }
                    else
                    {
                        // A rent listing with no picture records is sent with empty image fields.
                        TranspondResult = Transpond_Rent("", "");
                    }
                }

                return TranspondResult;

            }
            catch (Exception e1)
            {
                // Lookup, file and send errors reach the caller.
                throw e1;
            }

        }



        /// <summary>
        /// 群发得到麦麦房
        /// </summary>
        bool Transpond_Rent(string houseimages, string smallimage)
        {
            // Sends the rent table through TranspondForRent and returns its answer. The table has
            // the same columns as the sale table.
            try
            {
                DataTable dt = GetHouseRentInfo(HouseRent.HouseID, houseimages, smallimage);
                return MMFAPI.TranspondForRent(token, username, password, dt);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //取得房子的详情DT,图片信息
        DataTable GetHouseRentInfo(Guid houseid, string houseimages, string smallimage)
        {
            // Produces one row for the rent record. It fills the same columns and follows the same
            // wrapping rule as GetHouseSaleInfo.
            try
            {
                DataTable dt = GetNewHouseDataTable();
                DataRow dr = dt.NewRow();

                HouseRent entity = HouseRentBLL.GetEntity(d => d.HouseID == houseid);//检测下，可能房子没有上传成功
                if (entity != null)
                {
                    Community com = entity.Community;
                    // The internal number is cut to its first 20 characters; a null value ends in
                    // the wrapped data error.
                    dr["HouseNo"] = entity.InsideNumber.Length > 20 ? entity.InsideNumber.Substring(0, 20) : entity.InsideNumber; //内部编号：人工添加
                    dr["CommunityName"] = com.Name;
                    // Empty coordinates are sent as "0".
                    dr["MapLng"] = string.IsNullOrEmpty(com.Longitude) ? "0" : com.Longitude;
                    dr["MapLat"] = string.IsNullOrEmpty(com.Latitude) ? "0" : com.Latitude; ;

                    /**
                         MapLng	string	地图经度
                         MapLat	string	地图纬度**/

                    dr["Address"] = com.Address;
                    // The navigation properties are read without null checks, so a missing one
                    // ends in the wrapped data error.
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
                    dr["HouseDescription"] = string.IsNullOrEmpty(entity.Remark)?"无": entity.Remark;
                    // Builds the same title format as the sale listing: community name, room, hall
                    // and toilet counts, area, then decoration.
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

                // One row is always added, and left null when the rent record is missing.
                dt.Rows.Add(dr);
                return dt;
            }
            catch (Exception x)
            {
                throw new Exception("房源数据错误,详情:" + x.Message);
            }

        }

        /// <summary>
        /// Defines the 22 string columns shared by the sale and rent tables; both fill methods
        /// write to these names.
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
