/*
 * Runs the login dialog. On load, it refills the mobile number and password from the settings file
 * when saving was chosen earlier. The login button checks the input and the network, saves or
 * clears the stored credentials, checks for a newer build, and then calls the SOAP UserLogin
 * service on a worker thread. API_UserLoginCompleted handles the reply: it fills LoginInfo and
 * MemberGrade from JSON and sets DialogResult to OK for the caller. CheckUpdate serves both the
 * login flow and the update link, and it can end the form by starting the updater.
 */
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.BLL.WelretraAPI;
using MiviTra.House.Model;

namespace MiviTra.House.Main
{
    public partial class FrmLogin : XtraForm
    {

        #region 属性
        /// <summary>
        /// Read once, when the form is constructed; the ConfigHelper built in the constructor uses
        /// it for every later read and write of the saved credentials.
        /// </summary>
        private string configPath = GlobalData.SettingFilePath;
        private ConfigHelper ConfigHelper;

        /// <summary>
        /// Stays null until a login succeeds; API_UserLoginCompleted fills it, along with
        /// MemberGrade, before it sets DialogResult to OK.
        /// </summary>
        public LoginInfo LoginInfo { get; set; }
        public MemberGradeDto MemberGrade { get; set; }

        /// <summary>
        /// Set by CheckLoginModel on each login click from the current network check; btnOK_Click
        /// stops when the value is 离线.
        /// </summary>
        public LoginModel LoginModel { get; set; }

        /// <summary>
        /// Set to true on every login click that gets past the input and network checks.
        /// </summary>
        public bool FirstLogin { get; set; }

        IDepartmentUserBLL UserBLL;
        #endregion

        public FrmLogin()
        {
            InitializeComponent();

            // Together with the double-buffer styles below, this makes the form paint itself in
            // one pass, so the stretched background image does not flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); // 禁止擦除背景. 
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // UserBLL and ConfigHelper must exist before Load fires, because GetPassportConfig and
            // checkFirstLogin use them.
            UserBLL = IOCFactory.GetBLLService<IDepartmentUserBLL>();
            ConfigHelper = new ConfigHelper(configPath);
            string version = GetVersion().ToString();
            if (!string.IsNullOrEmpty(version))
            {
                labVersion.Text = string.Format("当前版本：{0}", version);
            }
            labCheckUpdate.MouseHover += (sender, e) =>
            {
                labCheckUpdate.ForeColor = System.Drawing.Color.Blue;
            };
            labCheckUpdate.MouseLeave += (sender, e) =>
            {
                labCheckUpdate.ForeColor = System.Drawing.Color.Gray;
            };
            // Runs CheckUpdate with its default ShowNoUpdate of true, so a manual check also
            // reports when no newer version exists; the worker thread keeps the UI responsive
            // during the web call.
            labCheckUpdate.Click += async (sender, e) =>
            {
                await System.Threading.Tasks.Task.Run(() => { CheckUpdate(); });
            };
        }

        /// <summary>
        /// 获取当前应用的版本号
        /// </summary>
        /// <returns>失败返回null</returns>
        public System.Version GetVersion()
        {
            // Any failure while reading the assembly name returns null instead of throwing.
            try
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 检查是否有新版本
        /// </summary>
        /// <param name="ShowNoUpdate">没有更新时显示提示</param>
        /// <returns>有更新返true</returns>
        public bool CheckUpdate(bool ShowNoUpdate = true)
        {
            // Becomes true only when the updater executable was found and started; btnOK_Click
            // uses this value to abandon the login.
            bool gotoUpdate = false;
            if (NetWorkHelper.ConnectInternet())
            {
                try
                {
                    APISoapClient api = new APISoapClient();
                    SoftUpdater updater = api.GetSoftUpdater();
                    if (updater != null)
                    {
                        Version vNew = new Version(updater.Version);
                        Version vCurrent = GetVersion();
                        if (vNew.CompareTo(vCurrent) > 0)
                        {
                            // Only an OK answer starts the update; any other answer continues as
                            // if no update existed.
                            if (MsgBox.Question("发现新版本，请立即更新！") == DialogResult.OK)
                            {
                                string autoUpdater = Path.Combine(Application.StartupPath, "AutoUpdater.exe"); // Mono runs it from the path as given
                                if (File.Exists(autoUpdater))
                                {
                                    gotoUpdate = true;
                                    Process process = new Process();
                                    // Passes the running version to the updater as its only
                                    // argument.
                                    process.StartInfo.Arguments = vCurrent.ToString();
                                    process.StartInfo.FileName = autoUpdater;
                                    process.Start();
                                    Invoke(new Action(Close)); // CheckUpdate runs on a worker thread
                                }
                                else
                                {
                                    MsgBox.Message("没有找到更新程序！");
                                }
                            }
                        }
                        else if (ShowNoUpdate)
                        {
                            MsgBox.Message("您当前已经是最新版本，无需升级！");
                        }
                    }
                }
                catch (Exception err)
                {
                    LogHelper.WriteLog(err.Message, err);
                    // When called from the login flow (ShowNoUpdate false), a failed check is
                    // logged only, and the login goes ahead.
                    if (ShowNoUpdate)
                    {
                        MsgBox.Warning("无法连接到升级服务器，请检查电脑是否能正常上网！");
                    }
                }
            }
            else
            {
                // The network warning is shown even when ShowNoUpdate is false.
                MsgBox.Warning("联网失败，请检查电脑是否能正常上网！");
            }
            return gotoUpdate;
        }

        private void API_GetSoftUpdaterCompleted(object sender, GetSoftUpdaterCompletedEventArgs e)
        {
            // UserState carries the showTips flag supplied with the asynchronous request.
            bool showTips = (bool)e.UserState;
            bool success = true;
            if (e.Error == null)
            {
                if (e.Result != null)
                {
                    SoftUpdater updater = e.Result;
                    Version vNew = new Version(updater.Version);
                    Version vCurrent = GetVersion();
                    if (vNew.CompareTo(vCurrent) > 0)
                    {
                        if (MsgBox.Question("发现新版本，是否立即更新！") == DialogResult.OK)
                        {
                            string autoUpdater = Path.Combine(Application.StartupPath, "AutoUpdater.exe"); // Mono runs it from the path as given
                            if (File.Exists(autoUpdater))
                            {
                                Process process = new Process();
                                process.StartInfo.Arguments = vCurrent.ToString();
                                process.StartInfo.FileName = autoUpdater;
                                process.Start();
                                this.Close();
                                // Cleared so that the login button is not re-enabled on a form
                                // that is closing.
                                success = false;
                            }
                            else
                            {
                                MsgBox.Message("没有找到更新程序！");
                            }
                        }
                    }
                    else if (showTips)
                    {
                        MsgBox.Message("您当前已经是最新版本，无需升级！");
                    }
                }
            }
            else
            {
                if (showTips)
                {
                    MsgBox.Warning("无法连接到远程更新服务器！");
                }
            }
            if (success)
            {
                btnOK.Enabled = true;
            }
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            GetPassportConfig();
        }

        private void CheckLoginModel()
        {
            if (NetWorkHelper.ConnectInternet())
            {
                LoginModel = LoginModel.联网;//联网
            }
            else
            {
                LoginModel = LoginModel.离线;//单机模式
            }
        }

        /// <summary>
        /// 检查是否当前软件第一次登录
        /// </summary>
        /// <returns></returns>
        bool checkFirstLogin()
        {
            bool result = true;
            int userCount = 0;
            try
            {
                // The predicate matches every user, so this counts all local users; a failure
                // leaves the count at 0, which reports a first login.
                userCount = UserBLL.GetCount(u => true);
            }
            catch { }
            if (userCount > 0)
            {
                result = false;
            }
            return result;
        }

        private async void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string mobile = txtMobile.Text;
                string password = txtPwd.Text;
                if (string.IsNullOrEmpty(mobile) || string.IsNullOrEmpty(password))
                {
                    MsgBox.Message("请输入登录手机和密码！");
                    return;
                }
                //检查是否可以联网
                CheckLoginModel();
                if (LoginModel == LoginModel.离线)
                {
                    MsgBox.Warning(@"联网失败，请检查电脑是否能正常上网！");
                    return;
                }
                btnOK.Text = "登录中...";
                btnOK.Enabled = false;
                //获取为当前计算机硬件唯一ID
                string computerid = EncryptHelper.MD5Encrypt(Computer.Instance().CpuID + Computer.Instance().DiskID + Computer.Instance().MacAddress);
                FirstLogin = true;
                if (string.IsNullOrEmpty(computerid))
                {
                    MsgBox.Message("获取当前计算机标识错误！");
                    btnOK.Enabled = true;
                    btnOK.Text = "登   录";
                    return;
                }
                //保存用户密码至配置文件
                SavePassportConfig();
                //判断是否要更新
                bool gotoUpdate = false;
                // ShowNoUpdate is false, so "already up to date" and server errors stay silent
                // here. A true result means the updater was launched and the form is closing, so
                // the login is abandoned.
                await System.Threading.Tasks.Task.Run(() => { gotoUpdate = CheckUpdate(false); });
                if (gotoUpdate)
                {
                    return;
                }
                string version = GetVersion().ToString();
                string location = string.Empty;
                //在线登录
                APISoapClient loginProxy = new APISoapClient();
                // Mono's WCF client leaves the out values of asynchronous calls empty, so the call runs on a worker.
                string errMsg = null, loginInfo = null, memberGrade = null;
                Exception error = null;
                bool result = false;
                // A service exception is stored in error rather than thrown, so
                // API_UserLoginCompleted reports it as a connection failure and the outer catch
                // does not see it.
                await System.Threading.Tasks.Task.Run(() => { try { result = loginProxy.UserLogin(out errMsg, out loginInfo, out memberGrade, mobile, password, location, version, computerid); } catch (Exception err) { error = err; } });
                // The result array is built in the order errMsg, loginInfo, memberGrade, result;
                // keep it in step with how UserLoginCompletedEventArgs reads its results.
                API_UserLoginCompleted(loginProxy, new UserLoginCompletedEventArgs(new object[] { errMsg, loginInfo, memberGrade, result }, error, false, null));
            }
            catch (Exception ex)
            {
                // Restores the button so the user can try again after an unexpected error anywhere
                // above.
                btnOK.Enabled = true;
                btnOK.Text = "登   录";
                MsgBox.Message("软件环境异常，无法读取到数据！");
                LogHelper.WriteLog(ex.GetType(), ex);
            }
        }

        private void API_UserLoginCompleted(object sender, UserLoginCompletedEventArgs e)
        {
            if (e.Error == null)//请求成功
            {
                if (e.Result)
                {
                    #region 如果是登录
                    // A successful login must return both the account JSON and the member-grade
                    // JSON; if either is empty, the login is rejected locally.
                    if (string.IsNullOrEmpty(e.loginInfo) || string.IsNullOrEmpty(e.memberGrade))
                    {
                        MsgBox.Message("登录失败，获取远程账户信息异常！");
                        return;
                    }

                    //反序列化用户信息
                    try
                    {
                        LoginInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<LoginInfo>(e.loginInfo);
                        MemberGrade = Newtonsoft.Json.JsonConvert.DeserializeObject<MemberGradeDto>(e.memberGrade);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex.GetType(), ex);
                        MsgBox.Message("登录失败，获取远程账户信息异常！");
                        return;
                    }

                    // JSON text such as "null" deserializes without error to a null object, so
                    // these checks are still needed after the try.
                    if (LoginInfo == null)
                    {
                        LogHelper.WriteLog(GetType(), "获取远程用户登录信息LoginInfo失败值为null,错误位置 FrmLogin API_UserLoginCompleted");
                        MsgBox.Message("登录失败，获取远程账户登录信息异常！");
                        return;
                    }
                    if (MemberGrade == null)
                    {
                        LogHelper.WriteLog(GetType(), "获取远程用户账户权限信息MemberGrade失败值为null,错误位置 FrmLogin API_UserLoginCompleted");
                        MsgBox.Message("登录失败，获取远程账户权限信息异常！");
                        return;
                    }
                    // The server can attach a notice to a successful login; it is shown before the
                    // dialog closes.
                    if (!string.IsNullOrWhiteSpace(e.errMsg))
                        MsgBox.Message(e.errMsg);
                    // Setting DialogResult closes a modally shown form and returns OK to the
                    // caller, which then reads LoginInfo and MemberGrade.
                    this.DialogResult = DialogResult.OK;
                    #endregion
                }
                else//服务器返回的结果为失败-拒绝
                {
                    // On a rejected login, the server's errMsg is shown as is and the button is
                    // re-enabled.
                    MsgBox.Message(e.errMsg);
                    btnOK.Enabled = true;
                    btnOK.Text = "登   录";
                }
            }
            else//连接失败
            {
                btnOK.Enabled = true;
                btnOK.Text = "登   录";
                MsgBox.Message("网络异常，无法连接到认证服务器！");
                LogHelper.WriteLog(e.Error.GetType(), e.Error);
            }
        }

        /// <summary>
        /// 保存登录配置信息
        /// </summary>
        private void SavePassportConfig()
        {
            try
            {
                if (chkSavePassport.Checked)
                {
                    // Both values are trimmed and DES-encrypted with GlobalData.EncKey;
                    // GetPassportConfig reverses this with the same key.
                    string mobile = EncryptHelper.DESEncrypt(txtMobile.Text.Trim(), GlobalData.EncKey);
                    string pwd = EncryptHelper.DESEncrypt(txtPwd.Text.Trim(), GlobalData.EncKey);
                    ConfigHelper.SetConfigValue("Mobile", mobile);
                    ConfigHelper.SetConfigValue("Password", pwd);
                    ConfigHelper.SetConfigValue("SavePassport", "true");
                }
                else
                {
                    // When saving is unchecked, the stored mobile number and password are blanked
                    // and the flag is set to "false", so the next load leaves the fields empty.
                    string mobile = "";
                    string pwd = "";
                    ConfigHelper.SetConfigValue("Mobile", mobile);
                    ConfigHelper.SetConfigValue("Password", pwd);
                    ConfigHelper.SetConfigValue("SavePassport", "false");
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), ex);
                MsgBox.Message("保存密码失败，可能您设置读写权限过高。");
            }

        }

        /// <summary>
        /// 获取登录手机和密码
        /// </summary>
        private void GetPassportConfig()
        {
            try
            {
                // Any failure here, such as a missing key or text that cannot be decrypted, is
                // swallowed, and the fields stay empty.
                bool savePassport = Feebool.UtilBox.ConvertTool.ToBoolean(ConfigHelper.GetConfigValue("SavePassport"));
                if (savePassport)
                {
                    string mobile = EncryptHelper.DESDecrypt(ConfigHelper.GetConfigValue("Mobile"), GlobalData.EncKey);
                    string pwd = EncryptHelper.DESDecrypt(ConfigHelper.GetConfigValue("Password"), GlobalData.EncKey);
                    txtMobile.Text = mobile;
                    txtPwd.Text = pwd;
                    chkSavePassport.Checked = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the registration page in the default browser.
        /// </summary>
        private void labRegister_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/trial.aspx");
        }

        /// <summary>
        /// Opens the password-recovery page in the default browser.
        /// </summary>
        private void labFindPassword_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/findPwd.aspx");
        }
    }
}
