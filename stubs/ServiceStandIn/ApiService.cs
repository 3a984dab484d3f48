// Part of the service stand-in (see Program.cs): the operations of the program's web service
// (contract APISoap) that the program calls, with the parameter names of its generated client.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MiviTra.House.Model;
using Newtonsoft.Json;

namespace ServiceStandIn
{
    /// <summary>An account of <data>/accounts.json.</summary>
    class Account
    {
        public string Mobile { get; set; }
        public string Password { get; set; }
        public Guid UserID { get; set; }
        public Guid CompanyID { get; set; }
        public string Name { get; set; }
        public Guid CityID { get; set; }
        public Guid ProvinceID { get; set; }
    }

    /// <summary>The update on offer, read from <data>/softupdater.json at each call.</summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SoftUpdater
    {
        public string ZipFileUrl { get; set; }
        public string Remark { get; set; }
        public string Version { get; set; }
        public string ExecuteFile { get; set; }
    }

    class ApiService
    {
        readonly Store store;
        readonly string dataDir, picDir;
        readonly Dictionary<string, Account> tokens = new Dictionary<string, Account>();

        public ApiService(Store store)
        {
            this.store = store;
            dataDir = Program.DataDir;
            picDir = Path.Combine(dataDir, "HousePic");
        }

        Account Who(string token)
        {
            lock (tokens)
            {
                Account acc;
                if (token == null || !tokens.TryGetValue(token, out acc))
                    throw new Exception("登录已失效，请重新登录！");
                return acc;
            }
        }

        public bool UserLogin(out string errMsg, out string loginInfo, out string memberGrade, string mobile, string password, string lockid, string clientVersion, string computerID)
        {
            loginInfo = memberGrade = null;
            var accounts = JsonConvert.DeserializeObject<List<Account>>(File.ReadAllText(Path.Combine(dataDir, "accounts.json")));
            Account acc = accounts.FirstOrDefault(a => a.Mobile == mobile);
            if (acc == null || acc.Password != password)
            {
                errMsg = acc == null ? "该手机号码尚未注册！" : "登录密码错误！";
                return false;
            }
            string token = Guid.NewGuid().ToString("N");
            lock (tokens)
                tokens[token] = acc;
            errMsg = null;
            loginInfo = JsonConvert.SerializeObject(new LoginInfo
            {
                ComputerID = computerID, Token = token, UserID = acc.UserID, Mobile = acc.Mobile, Name = acc.Name,
                CompanyID = acc.CompanyID, CityID = acc.CityID, ProvinceID = acc.ProvinceID, LoginTime = DateTime.Now
            });
            memberGrade = JsonConvert.SerializeObject(new MemberGradeDto());
            return true;
        }

        public bool Loginout(string token, Guid userid)
        {
            lock (tokens)
                return tokens.Remove(token ?? "");
        }

        public SoftUpdater GetSoftUpdater()
        {
            return JsonConvert.DeserializeObject<SoftUpdater>(File.ReadAllText(Path.Combine(dataDir, "softupdater.json")));
        }

        DataSet Tables(IEnumerable<SyncModel> syncs, Account acc, DateTime? since, string condition = null)
        {
            var ds = new DataSet();
            foreach (SyncModel sync in syncs)
            {
                DataTable dt = store.Query(sync, acc, since, condition);
                if (dt != null)
                    ds.Tables.Add(dt);
            }
            return ds;
        }

        public DataSet GetSyncDataSetForLogin(string token, Guid userid, DateTime? lastSyncTime)
        {
            return Tables(GlobalSyncConfig.SyncTables.Where(s => s.LoginSync), Who(token), lastSyncTime);
        }

        public DataSet GetSyncDataSetForSingleTable(string token, Guid userid, string tabName, string condition, string parameters)
        {
            return Tables(GlobalSyncConfig.SyncTables.Where(s => s.TableName == tabName), Who(token), null, condition);
        }

        /// <summary>A page of the account's HouseSale or HouseRent rows, newest first, with their facilities and images.</summary>
        public DataSet GetSyncDataSetForHouse(string token, Guid userid, int pageIndex, int pageSize, string houseType)
        {
            Account acc = Who(token);
            DataSet ds = Tables(GlobalSyncConfig.SyncTables.Where(s => s.TableName == houseType), acc, null);
            if (ds.Tables.Count == 0)
                return ds;
            DataTable houses = ds.Tables[0];
            var page = houses.Select("", "LastUpdate DESC").Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
            var ids = new HashSet<string>(page.Select(r => r["HouseID"].ToString()));
            foreach (DataRow r in houses.Select())
                if (!page.Contains(r))
                    houses.Rows.Remove(r);
            foreach (DataTable dt in Tables(GlobalSyncConfig.SyncTables.Where(s => s.TableName == "HouseFacilites" || s.TableName == "HouseImage"), acc, null).Tables.Cast<DataTable>().ToList())
            {
                foreach (DataRow r in dt.Select())
                    if (!ids.Contains(r["HouseID"].ToString()))
                        dt.Rows.Remove(r);
                dt.DataSet.Tables.Remove(dt);
                ds.Tables.Add(dt);
            }
            return ds;
        }

        public string GetSyncDeleteList(string token, Guid userid, DateTime? lastSyncTime)
        {
            return JsonConvert.SerializeObject(store.DeletesSince(Who(token), lastSyncTime));
        }

        /// <summary>Keeps the rows of the tables that clients may upload, by the table's key.</summary>
        public bool SyncDataFromClient(string token, Guid userid, DataSet clientDS)
        {
            Who(token);
            foreach (DataTable dt in clientDS.Tables)
            {
                SyncModel sync = GlobalSyncConfig.SyncTables.FirstOrDefault(s => s.TableName == dt.TableName && s.EnableUp);
                if (sync != null)
                    store.Upsert(dt, sync.KeyName);
            }
            return true;
        }

        /// <summary>
        /// Carries out the delete tasks (SyncAction 0) and answers their IDs, with the IDs of
        /// the insert and update tasks whose row the server already holds.
        /// </summary>
        public bool SyncDeleteFromLocalForBatch(out Guid[] listID, string token, Guid userid, string listSyncTask)
        {
            Account acc = Who(token);
            var done = new List<Guid>();
            foreach (SyncTask task in JsonConvert.DeserializeObject<List<SyncTask>>(listSyncTask) ?? new List<SyncTask>())
            {
                if (task.SyncAction == SyncAction.Delete)
                    store.Delete(task.TableName, task.KeyName, task.KeyValue, acc);
                else if (!store.Has(task.TableName, task.KeyName, task.KeyValue))
                    continue;
                done.Add(task.ID);
            }
            listID = done.ToArray();
            return true;
        }

        public string[] GetImageListNeededUpload(string token, Guid userid, string[] fileNameList)
        {
            Who(token);
            return fileNameList.Where(n => !File.Exists(Program.FileUnder(picDir, n) ?? "")).ToArray();
        }

        public bool UploadImage(string token, Guid userid, byte[] fs, string fileName)
        {
            Who(token);
            string file = Program.FileUnder(picDir, fileName);
            if (file == null)
                return false;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, fs);
            return true;
        }
    }
}
