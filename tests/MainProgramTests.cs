/*
 * Exercises the sign-in window, its update check and the main window's sync run end to end against
 * a local server that runs outside these tests. SignIn fills the login form's private text boxes
 * by reflection, calls its OK handler and pumps window messages until the sign-in succeeds, fails
 * or times out. The window tests run inside UiThread.Run and collect shown dialogs through
 * ModalDriver. The sync test seeds local rows and an image file, runs FrmMain.RunSYNC off the
 * window thread, then checks both server and local state through the API client.
 */
using System;
using System.Collections.Generic;
using MiviTra.Common;
using MiviTra.House.BLL.WelretraAPI;
using MiviTra.House.IBLL;
using MiviTra.House.SyncData;
using Newtonsoft.Json;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using MiviTra.House.Main;
using MiviTra.House.Model;
using Xunit;

namespace MiviTra.House.Tests
{
    /// <summary>
    /// Sign-in through FrmLogin's own handler against the stand-in server (tests/before starts it).
    /// </summary>
    public class MainProgramTests
    {
        /// <summary>
        /// Drives the real click handler so the same checks, server call and dialogs run as for a
        /// user; it returns after at most 20 seconds and asserts nothing itself.
        /// </summary>
        static void SignIn(FrmLogin form, string mobile, string password)
        {
            // These are private members of FrmLogin; if one is renamed, GetField or GetMethod
            // returns null and the next call throws NullReferenceException.
            const BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
            ((Control)form.GetType().GetField("txtMobile", own).GetValue(form)).Text = mobile;
            ((Control)form.GetType().GetField("txtPwd", own).GetValue(form)).Text = password;
            var btnOK = (Control)form.GetType().GetField("btnOK", own).GetValue(form);
            form.GetType().GetMethod("btnOK_Click", own).Invoke(form, new object[] { btnOK, EventArgs.Empty });
            DateTime end = DateTime.Now.AddSeconds(20);
            // Stops on success (DialogResult OK), on failure once the button is enabled again with
            // a caption other than the busy text, or at the deadline; DoEvents keeps window
            // messages flowing while it waits.
            while (DateTime.Now < end && form.DialogResult != DialogResult.OK && !(btnOK.Enabled && btnOK.Text != "登录中..."))
                Application.DoEvents();
        }

        [Fact]
        public void SignInRefusesAWrongPasswordWithTheServersMessageAndAcceptsTheRightOne()
        {
            UiThread.Run(() =>
            {
                // A random temporary folder keeps settings written by the form apart from other
                // runs.
                GlobalData.SettingFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "setting.xml");
                GlobalData.EncKey = "MiviTra8";
                using (var form = new FrmLogin())
                using (var modals = new ModalDriver(null))
                {
                    form.Show();
                    SignIn(form, "13800000000", "wrong");
                    // A wrong password must raise exactly one dialog, carrying the server's
                    // message text, and leave the form open.
                    Assert.Equal(new[] { "登录密码错误！" }, modals.Messages);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);

                    // The same form is reused, so this also checks that sign-in can be retried
                    // after a refusal.
                    SignIn(form, "13800000000", "123456");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    // The expected name comes from the account the server holds for this mobile
                    // number.
                    Assert.Equal("测试经纪人", form.LoginInfo.Name);
                    Assert.False(string.IsNullOrEmpty(form.LoginInfo.Token));
                    Assert.False(form.MemberGrade.ViewVIP);
                    Assert.Equal(LoginModel.联网, form.LoginModel);
                }
            });
        }

        [Fact]
        public void AcceptedUpdateWithNoUpdaterFoundLetsTheSignInGoOn()
        {
            string offer = Path.Combine(Environment.GetEnvironmentVariable("STANDIN_DATA"), "softupdater.json");
            string kept = File.ReadAllText(offer);
            File.WriteAllText(offer, kept.Replace("\"1.0.0.0\"", "\"9.0.0.0\""));
            try
            {
                UiThread.Run(() =>
                {
                    using (var form = new FrmLogin())
                    using (var modals = new ModalDriver(null, null))
                    {
                        form.Show();
                        var check = Task.Run(() => form.CheckUpdate(false));     // on a worker, as the sign-in window runs it
                        // Pumping messages instead of blocking keeps this thread able to handle
                        // window and dialog messages while the check runs.
                        while (!check.IsCompleted)
                            Application.DoEvents();
                        Assert.False(check.Result);     // the test runner's folder holds no AutoUpdater.exe
                        // Dialogs must appear in this order: the new-version prompt, then the
                        // message that no updater was found.
                        Assert.Equal(new[] { "发现新版本，请立即更新！", "没有找到更新程序！" }, modals.Messages);
                    }
                });
            }
            finally
            {
                // Restores the original offer even when an assertion fails, so later tests see the
                // unchanged file.
                File.WriteAllText(offer, kept);
            }
        }

        [Fact]
        public void RunSyncSendsNewRowsPendingDeletesAndHouseImagesAndMarksThemDone()
        {
            // The calls to the server run off the window thread, as the program makes them (sign-in
            // on a worker, RunSYNC in bgwSYNC): under Mono a blocking call on that thread can wait
            // for work posted to it.
            LoginInfo info = ServiceTests.SignIn();
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            GlobalData.SettingFilePath = Path.Combine(dir, "setting.xml");
            // The trailing separator matters because picture paths are built by plain
            // concatenation with this root, as Listing in PartnerTests does.
            GlobalData.HousePicRootDir = dir + Path.DirectorySeparatorChar;

            var deptBLL = IOCFactory.GetBLLService<IDepartmentBLL>();
            Company company = IOCFactory.GetBLLService<ICompanyBLL>().GetEntity(c => c.CompanyID == info.CompanyID);
            var kept = new Department { Name = "新门店", CompanyID = info.CompanyID, Company = company };
            var removed = new Department { Name = "撤店", CompanyID = info.CompanyID, Company = company };
            Assert.True(deptBLL.Add(kept));
            Assert.True(deptBLL.Add(removed));
            // The second department is removed right away, so the sync has one new row and one
            // pending delete to send.
            Assert.True(deptBLL.Remove(removed));
            // A GUID name keeps the picture unique on the server across runs.
            string picture = Guid.NewGuid() + ".jpg";
            File.WriteAllBytes(Path.Combine(dir, picture), new byte[] { 1, 2, 3 });
            Assert.True(IOCFactory.GetBLLService<IHouseImageBLL>().Add(new HouseImage { HouseID = Guid.NewGuid(), Path = picture, UserID = info.UserID, LastUpdate = DateTime.Now }));

            FrmMain form = null;
            // The form is built and disposed on the UI thread, while RunSYNC runs on the test
            // thread.
            UiThread.Run(() => form = new FrmMain());
            form.RunSYNC();
            UiThread.Run(() => form.Dispose());

            var api = new APISoapClient();
            Assert.Single(api.GetSyncDataSetForSingleTable(info.Token, info.UserID, "Department", "DepartmentID='" + kept.DepartmentID + "'", "").Tables[0].Rows);
            var deletes = JsonConvert.DeserializeObject<List<SyncDeleteDto>>(api.GetSyncDeleteList(info.Token, info.UserID, null));
            Assert.Contains(deletes, d => d.TableName == "Department" && d.KeyValue == removed.DepartmentID);
            // An empty answer means the server no longer needs the picture, so it was uploaded.
            Assert.Empty(api.GetImageListNeededUpload(info.Token, info.UserID, new[] { picture }));
            // The delete must be gone from the local outgoing task list, showing it was marked
            // done.
            Assert.DoesNotContain(new Synchronization().GetSyncTaskToServer(), t => t.KeyValue == removed.DepartmentID);
            Assert.NotNull(new ConfigHelper(GlobalData.SettingFilePath).GetConfigValue("LastSyncTime"));
        }
    }
}
