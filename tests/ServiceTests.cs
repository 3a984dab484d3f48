/*
 * Exercises the web service end to end with the seeded account: sign-in and sign-out, the first
 * download into the local database, department rows and their deletions going up and down, and
 * image uploads. SignIn is shared by the later tests. It stores the login and token in GlobalData
 * and writes the account's login data into the local database, so each test that calls it starts
 * signed in and has local rows for its company and user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using MiviTra.Common;
using MiviTra.House.BLL;
using MiviTra.House.BLL.WelretraAPI;
using MiviTra.House.DAL;
using MiviTra.House.IBLL;
using MiviTra.House.Model;
using MiviTra.House.SyncData;
using Newtonsoft.Json;
using Xunit;

namespace MiviTra.House.Tests
{
    /// <summary>
    /// The program's web service through its own client APISoapClient, answered by the stand-in
    /// that tests/before starts on a fresh data folder (seeded account 13800000000 / 123456).
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// Fails the calling test through Assert if the seeded account is refused. The token has to
        /// be in GlobalData before the sync call, which is given GlobalData.LoginToken.
        /// </summary>
        internal static LoginInfo SignIn()
        {
            string errMsg, loginInfo, memberGrade;
            Assert.True(new APISoapClient().UserLogin(out errMsg, out loginInfo, out memberGrade, "13800000000", "123456", "", "1.0.0.0", "pc"));
            GlobalData.LoginInfo = JsonConvert.DeserializeObject<LoginInfo>(loginInfo);
            GlobalData.LoginToken = GlobalData.LoginInfo.Token;
            // The data set fetched with the token and user ID is written locally by
            // SyncDataFromServer, and the second test reads it back through the BLL services.
            new Synchronization().SyncDataFromServer(new APISoapClient().GetSyncDataSetForLogin(GlobalData.LoginToken, GlobalData.LoginInfo.UserID, null), GlobalData.LoginInfo);
            return GlobalData.LoginInfo;
        }

        [Fact]
        public void SignInRefusesWithAMessageAcceptsTheAccountAndSignOutEndsTheToken()
        {
            var api = new APISoapClient();
            string errMsg, loginInfo, memberGrade;
            // A wrong password and then an unregistered number must each be refused with a
            // non-empty errMsg.
            Assert.False(api.UserLogin(out errMsg, out loginInfo, out memberGrade, "13800000000", "wrong", "", "1.0.0.0", "pc"));
            Assert.False(string.IsNullOrEmpty(errMsg));
            Assert.False(api.UserLogin(out errMsg, out loginInfo, out memberGrade, "13900000000", "123456", "", "1.0.0.0", "pc"));
            Assert.False(string.IsNullOrEmpty(errMsg));

            Assert.True(api.UserLogin(out errMsg, out loginInfo, out memberGrade, "13800000000", "123456", "", "1.0.0.0", "pc"));
            var info = JsonConvert.DeserializeObject<LoginInfo>(loginInfo);
            var grade = JsonConvert.DeserializeObject<MemberGradeDto>(memberGrade);
            // The seeded account's grade grants neither VIP viewing nor batch posting.
            Assert.False(grade.ViewVIP || grade.BatchPost);
            Assert.True(api.Loginout(info.Token, info.UserID));
            // After Loginout the token is dead, so a call that uses it must fail with a
            // FaultException.
            Assert.ThrowsAny<FaultException>(() => api.GetSyncDeleteList(info.Token, info.UserID, null));
        }

        [Fact]
        public void LoginDataOfTheAccountComeDownIntoTheLocalDatabase()
        {
            LoginInfo info = SignIn();
            // Both names come from the rows downloaded by SignIn, found by the IDs in the login
            // info.
            Assert.Equal("测试房产经纪公司", IOCFactory.GetBLLService<ICompanyBLL>().GetEntity(c => c.CompanyID == info.CompanyID).Name);
            Assert.Equal("测试经纪人", IOCFactory.GetBLLService<IDepartmentUserBLL>().GetEntity(u => u.UserID == info.UserID).Name);
        }

        [Fact]
        public async Task RowsSentComeBackAndDeletesAreListed()
        {
            LoginInfo info = SignIn();
            var bll = (DepartmentBLL)IOCFactory.GetBLLService<IDepartmentBLL>();
            var dept = new Department { Name = "门店" + Guid.NewGuid().ToString("N").Substring(0, 6), Mobile = "13800000001", Address = "福田", CompanyID = info.CompanyID };
            dept.Company = IOCFactory.GetBLLService<ICompanyBLL>().GetEntity(c => c.CompanyID == info.CompanyID);
            Assert.True(bll.Add(dept));
            // Add writes the row locally only. SyncData uploads it and must report success before
            // the server is queried below.
            Assert.True(await bll.SyncData(dept, info.Token, info.UserID));

            // Gone from the local database only: the list from the server brings it back.
            Sqlhelper.ExecuteNonQuery(CommandType.Text, "DELETE FROM Department WHERE DepartmentID=@id", new SqlCeParameter("@id", dept.DepartmentID));
            // The raw SQL delete skips the BLL, so no delete task is recorded and the server still
            // holds the row; exactly one match must come back.
            Assert.Single(bll.GetListFromServer(d => d.DepartmentID == dept.DepartmentID).ToList());

            // Deleted locally: the delete task goes up, is answered as done and listed to the company.
            Assert.True(bll.Remove(dept));
            // Remove went through the BLL, so this list holds a delete task keyed by the
            // department's ID.
            List<SyncTask> tasks = new Synchronization().GetSyncTaskToServer();
            var api = new APISoapClient();
            Guid[] done;
            // done receives the IDs of the tasks the server carried out, and the department's
            // delete task must be among them.
            Assert.True(api.SyncDeleteFromLocalForBatch(out done, info.Token, info.UserID, JsonConvert.SerializeObject(tasks)));
            Assert.Contains(tasks.Single(t => t.KeyValue == dept.DepartmentID && t.SyncAction == SyncAction.Delete).ID, done);
            // Deletions recorded in the last minute must include this department, and a server
            // query for its key must then find no row.
            var deletes = JsonConvert.DeserializeObject<List<SyncDeleteDto>>(api.GetSyncDeleteList(info.Token, info.UserID, DateTime.Now.AddMinutes(-1)));
            Assert.Contains(deletes, d => d.TableName == "Department" && d.KeyValue == dept.DepartmentID);
            Assert.Empty(api.GetSyncDataSetForSingleTable(info.Token, info.UserID, "Department", "DepartmentID='" + dept.DepartmentID + "'", "").Tables[0].Rows);
        }

        [Fact]
        public void AnUploadedImageIsNoLongerNeededAndIsServed()
        {
            LoginInfo info = SignIn();
            var api = new APISoapClient();
            // A fresh GUID file name under a dated folder, written with backslashes, which the
            // server cannot have seen yet.
            string name = @"2024\5\6\" + Guid.NewGuid() + ".jpg";
            Assert.Equal(new[] { name }, api.GetImageListNeededUpload(info.Token, info.UserID, new[] { name }));
            Assert.True(api.UploadImage(info.Token, info.UserID, new byte[] { 1, 2, 3 }, name));
            Assert.Empty(api.GetImageListNeededUpload(info.Token, info.UserID, new[] { name }));
            // The uploaded bytes are served over HTTP under /HousePic/, at the same path with
            // forward slashes.
            Assert.Equal(new byte[] { 1, 2, 3 }, new WebClient().DownloadData("http://127.0.0.1:18080/HousePic/" + name.Replace('\\', '/')));
        }
    }
}
