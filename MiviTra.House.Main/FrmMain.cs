/*
 * Hosts the main ribbon window, which starts a periodic background push of local data to the
 * server and opens the tool and settings dialogs from ribbon items and buttons. The timer only
 * starts the background worker when it is idle, and the worker calls RunSYNC, which pushes added
 * or changed data, deletions and images and then stores a new sync time. On a confirmed exit the
 * form hides, stops the timer, runs one last sync on the UI thread, waits three seconds, logs out
 * and ends the process. Skin and grid font size choices are written to settings.
 */
using System;
using Newtonsoft.Json;
using System.Reflection;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Threading.Tasks;
using MiviTra.Common;
using MiviTra.House.Model;
using MiviTra.House.BLL.WelretraAPI;
using MiviTra.House.Main.Common;

namespace MiviTra.House.Main
{
    /// <summary>
    /// Main
    /// </summary>
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// SOAP client created with the form; this form uses it only in LoginOut.
        /// </summary>
        APISoapClient API = new APISoapClient();

        /// <summary>
        /// Shared by every RunSYNC call, whether from the background worker or the closing handler.
        /// </summary>
        SyncDataHelper SyncHelper;

        /// <summary>
        /// 暂未开放的功能的提示
        /// </summary>
        string notOpenMessage = "该功能暂未开放，敬请期待！";

        public FrmMain()
        {
            InitializeComponent();
            // The helper is created before the timer is enabled, so no tick can reach RunSYNC
            // while SyncHelper is still null.
            SyncHelper = new SyncDataHelper();
            timerSYNC.Enabled = true;
        }

        private void timerSYNC_Tick(object sender, EventArgs e)
        {
            // Skipping a tick while the worker is busy keeps at most one worker-driven sync
            // running; a tick during a long sync is dropped, not queued.
            if (!bgwSYNC.IsBusy)
            {
                bgwSYNC.RunWorkerAsync();
            }
        }

        private void bgwSYNC_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker's thread, so RunSYNC must not touch controls; any exception is
            // caught and logged inside it.
            RunSYNC();
        }

        /// <summary>
        /// 向服务器同步：新增和修改的数据、删除、图片；成功后记下本次同步时间
        /// </summary>
        public void RunSYNC()
        {
            try
            {
                // The last sync time is read from the settings file on every run, so a time saved
                // by the previous run becomes this run's starting point.
                ConfigHelper config = new ConfigHelper(GlobalData.SettingFilePath);
                string last = config.GetConfigValue("LastSyncTime");
                // RoundtripKind matches the "o" format used when saving, so the stored
                // DateTimeKind is kept. An empty or missing value gives null, which is passed on
                // as the lower bound. A value that cannot be parsed throws, is logged below, and
                // nothing is synced.
                DateTime? lastSyncTime = string.IsNullOrEmpty(last) ? (DateTime?)null : DateTime.Parse(last, null, System.Globalization.DateTimeStyles.RoundtripKind);
                // The time is taken before any data is sent. Because the next run starts from this
                // moment, records changed while this run is sending are sent again next time
                // rather than lost.
                DateTime syncTime = DateTimeHelper.GetMyClockNow();
                bool success = SyncHelper.SyncToServerForAddUpdate(GlobalData.LoginInfo, lastSyncTime);
                SyncHelper.SyncToServerForDelete(GlobalData.LoginInfo);
                SyncHelper.SyncToServerForHouseImage(GlobalData.LoginInfo, lastSyncTime);
                // Only the add/update result decides whether the time moves forward. The delete
                // and image calls report nothing back here, so if they fail the saved time still
                // advances.
                if (success)
                {
                    config.SetConfigValue("LastSyncTime", syncTime.ToString("o"));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("RunSYNC 同步失败!", ex);
            }
        }

        private void WeiXin()
        {
            // The dialog gets the logged-in user's ID and is disposed when it closes.
            using (FrmSubscription frm = new FrmSubscription(GlobalData.LoginInfo.UserID))
            {
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            }
        }

        private void barBtnSoft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The assembly version and the file or product version are reported separately because
            // they can differ.
            string mess = "程序集版本：" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "\n";
            mess += "文件版本：" + System.Windows.Forms.Application.ProductVersion + "\n";
            MsgBox.Message("当前软件版本号：" + mess);
        }

        #region  房地产业务


        private void barItemLoan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Each calculator and design dialog is modal with a fixed size and no resize,
                // minimise or maximise. The using block disposes it once ShowDialog returns.
                using (FrmDKJSQ frm = new FrmDKJSQ())
                {
                    frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                    frm.MaximizeBox = false;
                    frm.MinimizeBox = false;
                    frm.Width = 780;
                    frm.Height = 617;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void barItemTaxation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (FrmSFJSQ frm = new FrmSFJSQ())
                {
                    frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                    frm.MaximizeBox = false;
                    frm.MinimizeBox = false;
                    frm.Width = 805;
                    frm.Height = 448;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region  设计相关

        private void barItemHouseTypeDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (FrmHXT frm = new FrmHXT())
                {
                    frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                    frm.MaximizeBox = false;
                    frm.MinimizeBox = false;
                    frm.Width = 1000;
                    frm.Height = 620;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        private async void FrmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (MsgBox.Question("您确认要退出系统吗？", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                // Close is cancelled in both branches. On OK the process is ended in finally, not
                // by letting the form close.
                e.Cancel = true;
                try
                {
                    //隐藏当前窗口
                    this.Visible = false;
                    // Stopping the timer prevents new background runs from being queued. A run
                    // already in progress on the worker may still be going while the final RunSYNC
                    // below runs on the UI thread.
                    timerSYNC.Enabled = false;
                    //处理批量数据
                    RunSYNC();
                    // This handler is async void, so FormClosing returns here with Cancel already
                    // true. Logout and the finally block run after the three-second delay.
                    await Task.Delay(3000);
                    //退出
                    LoginOut();
                }
                catch (Exception ex)
                {
                    // A failure is only logged; the finally block still ends the process.
                    LogHelper.WriteLog("FrmMain_FormClosing 退出失败!", ex);
                }
                finally
                {
                    //自杀！！！
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        public void RemoveFormClosingHandler()
        {
            // A new delegate for the same method and instance matches the one already attached, so
            // it is removed. Later closes then skip the prompt, the final sync, logout and process
            // kill.
            this.FormClosing -= new FormClosingEventHandler(FrmMain_FormClosing);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void LoginOut()
        {
            try
            {
                // Logs whether a background sync is still running at logout time.
                LogHelper.WriteLog(bgwSYNC.IsBusy.ToString());
                // Logout uses the stored token and user ID. A false result or an exception is only
                // logged, and the caller ends the process either way.
                if (!API.Loginout(GlobalData.LoginInfo.Token, GlobalData.LoginInfo.UserID))
                {
                    LogHelper.WriteLog("退出失败!");
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("退出失败!", ex);
            }
        }

        #region 租赁管理

        private void sBtnRentMass_Click(object sender, EventArgs e)
        {
            // Every handler in these regions only shows the not-yet-available message.
            MsgBox.Message(this.notOpenMessage);
        }

        #endregion

        #region 房源管理

        private void sBtnTaskAdd_Click(object sender, EventArgs e)
        {
            MsgBox.Message(this.notOpenMessage);
        }

        private void sBtnTracking_Click(object sender, EventArgs e)
        {
            MsgBox.Message(this.notOpenMessage);
        }

        #endregion

        #region 客户管理

        private void sBtnHT_Click(object sender, EventArgs e)
        {
            MsgBox.Message(this.notOpenMessage);
        }

        private void btnYJFC_Click(object sender, EventArgs e)
        {
            MsgBox.Message(this.notOpenMessage);
        }

        #endregion

        #region 楼盘管理

        private void sBtnLMAdd_Click(object sender, EventArgs e)
        {
            MsgBox.Message(this.notOpenMessage);
        }

        private void sBtnLMHouse_Click(object sender, EventArgs e)
        {
            MsgBox.Message(this.notOpenMessage);
        }

        private void sBtnLMDT_Click(object sender, EventArgs e)
        {
            MsgBox.Message(this.notOpenMessage);
        }

        #endregion

        #region  基础设置

        private void barItemSetPower_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FrmRole frmRole = new FrmRole())
            {
                // These settings dialogs are centred on the screen rather than on this form, but
                // are still owned by it.
                frmRole.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frmRole.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                frmRole.MaximizeBox = false;
                frmRole.MinimizeBox = false;
                frmRole.ShowDialog(this);
            }
        }

        private void barItemDict_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (FrmDict frmDict = new FrmDict())
            {
                frmDict.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frmDict.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                frmDict.MaximizeBox = false;
                frmDict.MinimizeBox = false;
                frmDict.ShowDialog(this);
            }
        }

        #endregion

        #region 皮肤、字体设置
        private void skinRibbonGalleryBarItem1_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            string skinName = e.Item.Caption;
            // An item with an empty caption is ignored. Otherwise only the name is written to
            // settings under "SkinName", and a write failure is logged without telling the user.
            if (!string.IsNullOrEmpty(skinName))
            {

                try
                {
                    ConfigHelper configHelper = new ConfigHelper(GlobalData.SettingFilePath);
                    configHelper.SetConfigValue("SkinName", skinName);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex.GetType(), ex);
                }
            }
        }

        private void rgbitemsFontSize_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            try
            {
                string sizeName = e.Item.Caption;

                // The three known captions map to 9, 11 and 14. Any other caption keeps the
                // default "9".
                string fontsize = "9";

                switch (sizeName)
                {
                    case "默认":
                        fontsize = "9";
                        break;
                    case "中等":
                        fontsize = "11";
                        break;
                    case "超大":
                        fontsize = "14";
                        break;
                }

                GridViewSet.SetFontSizeSet(fontsize);

                // The user is told to refresh because grids already on screen are not updated
                // here.
                MsgBox.Message("设置成功，请刷新数据查看效果！");
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), ex);
                // Any failure, whether from the settings write or elsewhere in the try, shows the
                // same permission-related message.
                MsgBox.Error("保存表格字体大小失败，可能您设置读写权限过高。");
            }
        }
        #endregion

        #region 函数方法

        private void sBtnWeiXin_Click(object sender, EventArgs e)
        {
            WeiXin();
        }

        #endregion
        private void barItemXFL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The third-party address carries the company ID and login token as query parameters.
            using (FrmThirdSync frm = new FrmThirdSync($"https://third-sync.vendor.example/xingfuli?companyid={GlobalData.LoginInfo.CompanyID}&token={GlobalData.LoginToken}"))
            {
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.Width = 1000;
                frm.Height = 620;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Standard designer dispose. Container components are released only for an explicit
        /// dispose, and then the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
