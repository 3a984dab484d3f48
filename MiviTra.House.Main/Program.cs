/*
 * Starts the application by setting global paths, then showing the login dialog. Only when that
 * dialog returns OK does it copy the login results into GlobalData, load that account's data, and
 * open the main window. LoadLoginData needs GlobalData.LoginInfo to be set first, and it fills the
 * current user, company and dictionary lists before the main window is created.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.BLL.WelretraAPI;
using MiviTra.House.Model;
using MiviTra.House.SyncData;

namespace MiviTra.House.Main
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：登录，登录数据同步到本地，主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            GlobalData.SettingFilePath = Application.StartupPath + @"\setting.xml";
            GlobalData.EncKey = "MiviTra8";
            GlobalData.HousePicRootDir = Application.StartupPath + @"\HousePic\";
            // This value comes from the app config rather than the startup folder, and it is null
            // if the key is absent.
            GlobalData.HousePicRootDirForServer = ConfigurationManager.AppSettings["HousePicRootDirForServer"];
            GlobalData.HeadPicRootDir = Application.StartupPath + @"\HeadPic\";

            using (FrmLogin frmLogin = new FrmLogin())
            {
                // Cancelling or closing the login dialog ends the program without syncing or
                // opening any window.
                if (frmLogin.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // These values are copied while the dialog is still alive, before the using block
                // disposes it.
                GlobalData.LoginInfo = frmLogin.LoginInfo;
                GlobalData.LoginToken = frmLogin.LoginInfo.Token;
                GlobalData.MemberGrade = frmLogin.MemberGrade;
                GlobalData.CurrentLoginModel = frmLogin.LoginModel;
            }
            LoadLoginData(GlobalData.LoginInfo);
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// 下载登录账户的数据到本地数据库，并填充全局数据
        /// </summary>
        public static void LoadLoginData(LoginInfo loginInfo)
        {
            // A failed sync is logged and swallowed, so the lookups below still run against
            // whatever local data already exists.
            try
            {
                var ds = new APISoapClient().GetSyncDataSetForLogin(loginInfo.Token, loginInfo.UserID, null);
                new Synchronization().SyncDataFromServer(ds, loginInfo);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("登录数据同步失败", ex);
            }
            GlobalData.CurrentUser = IOCFactory.GetBLLService<IDepartmentUserBLL>().GetEntity(t => t.UserID == loginInfo.UserID);
            GlobalData.CurrentCompany = IOCFactory.GetBLLService<ICompanyBLL>().GetEntity(t => t.CompanyID == loginInfo.CompanyID);
            GlobalData.DictTypeList = IOCFactory.GetBLLService<IDictTypeBLL>().GetList(t => true).ToList();
            GlobalData.DictDataList = IOCFactory.GetBLLService<IDictDataBLL>().GetList(t => true).ToList();
        }
    }
}
