/*
 * Hosts a WebView2 browser for a remote property back office and sends local sale and rent records
 * to it. GotoXms opens the back office by putting the seven credential properties into a query
 * string. HouseSaleImport and HouseRentImport map a house record to form fields and hand them to
 * PostImportAsync, which posts them with HttpWebRequest, copies the cookies it receives into the
 * WebView2 cookie manager, then navigates the browser to the final response URL. Every finished
 * navigation runs jQuery script that hides or rewrites parts of the page depending on the URL. A
 * marquee progress bar is shown from navigation start until navigation completes.
 */
using DevExpress.XtraEditors;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.Model;

namespace MiviTra.House.Main
{
    public class FrmXmsMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The credential properties are read by GotoXms and by both import methods, so they must
        /// be set before those are called; a null value is sent as an empty parameter because both
        /// paths escape value ?? "".
        /// </summary>
        public string Source { get; set; }
        public string PartnerId { get; set; } //合作方ID
        public string Mobile { get; set; } //手机号码
        public string Md5 { get; set; } //密钥
        public string PartnerUserId { get; set; } //合作方uid
        public string InitPwd { get; set; } //初始化密码
        public string InitName { get; set; } //初始化帐号


        /// <summary>
        /// Created in code by InitWebView2 rather than by InitializeComponent, so it stays null
        /// until the constructor has run that step.
        /// </summary>
        private Microsoft.Web.WebView2.WinForms.WebView2 webView2;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Made visible when a navigation starts and hidden when it completes.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpbarLoading;


        public FrmXmsMain()
        {
            // InitializeComponent must run first because it creates the progress bar that the
            // later steps use.
            InitializeComponent();
            this.InitWebView2();
            // The web view is added after the progress bar and docked to fill the form, so
            // BringToFront is needed to keep the bar above the browser.
            this.mpbarLoading.BringToFront();
        }

        /// <summary>
        /// 初始化webroweser控件
        /// </summary>
        private void InitWebView2()
        {
            // Assigning Source starts CoreWebView2 initialization, which raises
            // CoreWebView2InitializationCompleted when it finishes.
            this.webView2 = new Microsoft.Web.WebView2.WinForms.WebView2()
            {
                BackColor = System.Drawing.Color.Gray,
                Dock = System.Windows.Forms.DockStyle.Fill,
                Visible = true,
                Source = new Uri("about:blank")
            };

            // CoreWebView2 is null until initialization completes, so the settings and navigation
            // handlers can only be attached inside this handler.
            webView2.CoreWebView2InitializationCompleted += (s, e) =>
            {
                webView2.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
                // Removing the handler before adding it leaves a single NavigationCompleted
                // subscription if this initialization event is raised more than once.
                webView2.CoreWebView2.NavigationCompleted -= WebView2_NavigationCompleted;
                webView2.CoreWebView2.NavigationCompleted += WebView2_NavigationCompleted;
                webView2.CoreWebView2.NavigationStarting += WebView2_NavigationStarting;
            };

            this.Controls.Add(webView2);
        }

        /// <summary>
        /// 导航开始时处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebView2_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            // BeginInvoke queues the visibility change on the UI thread without blocking the
            // navigation event.
            this.BeginInvoke(new Action(() =>
            {
                this.mpbarLoading.Visible = true;
            }));
        }


        /// <summary>
        /// 导航加载完成时处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void WebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // The handler is async void, so every exception is caught and logged here rather than
            // reaching the WinForms message loop.
            try
            {
                // Reads the current page address from the control; the two branches below pick a
                // script by a substring of it.
                var url = this.webView2.Source.ToString();

                this.BeginInvoke(new Action(() =>
                {
                    this.mpbarLoading.Visible = false;
                }));

                // When the URL matches neither branch, the builder stays empty and an empty script
                // is executed.
                StringBuilder builder = new StringBuilder("");
                string scriptBlock = "";

                // On the main page the script hides the logout link, the beginner guide entries
                // and the toolbar item, and rewrites the renewal link text with its href set to
                // "#" so it no longer leaves the page.
                if (url.Contains("main.do"))
                {
                    builder.Append("$('.loginOut').hide();"); //隐藏退出
                    builder.Append("$('#houseCollect_guide').parent().hide();"); //隐藏“新手带你玩”
                    builder.Append("$('#lrToolRb').hide();");  //“新手带你玩”
                    builder.Append("$(\"a:contains('我要续费')\").html('续费致电0000-00000000').attr('href','#');");//替换续费信息
                }
                else if (url.Contains("getMainRight.do"))
                {
                    // These selectors reach into iframe documents through jQuery contents(), which
                    // only sees frames whose documents the host page can access; ':lt(5)' hides
                    // the first five list items, and the payment block's parent is replaced with
                    // contact text and given a height of 45.
                    builder.Append("$('iframe').contents().find(\"a:contains('产品评价')\").hide();");//隐藏产品订阅“产品评价”
                    builder.Append("$('iframe').contents().find('.indexTaotan-kefu li:lt(5)').hide();");//产品订阅
                    builder.Append("$('iframe').contents().find('.payment_now').parent().html('<div>客服：张先生<br/>手机：13800000000</div>').height(45)"); //客服信息
                }

                scriptBlock = builder.ToString();
                // The script runs in the top-level document and relies on the page having defined
                // jQuery's $.
                await this.webView2.ExecuteScriptAsync(scriptBlock); //异步执行js脚本
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), ex);
            }
        }


        /// <summary>
        /// Wired to the Load event in InitializeComponent; it does nothing.
        /// </summary>
        private void FrmXmsMain_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 转到信源系统后台
        /// </summary>
        public void GotoXms()
        {
            var url = "https://fc6868.com/agentApi.do?api=main";
            // Each value is escaped with Uri.EscapeDataString (null becomes "") and placed into
            // {0} to {6} in array order, so a mobile value of "138 00" is sent as "138%2000"; the
            // string starts with '&' because the base URL already carries the api parameter.
            var parameters = string.Format("&source={0}&partnerId={1}&mobile={2}&md5={3}&partnerUserId={4}&initPwd={5}&initName={6}", new[] { Source, PartnerId, Mobile, Md5, PartnerUserId, InitPwd, InitName }.Select(v => (object)Uri.EscapeDataString(v ?? "")).ToArray());
            var newUrl = url + parameters;
            // Assigning Source navigates the control, which raises NavigationStarting and then
            // NavigationCompleted.
            this.webView2.Source = new Uri(newUrl);
        }


        /// <summary>
        /// Post进行登录处理，主要用于录入新房源
        /// 可以进行重定向处理
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private async Task PostImportAsync(Dictionary<string,string> content)
        {
            // Unlike GotoXms, the credentials and house fields travel in the POST body, not in the
            // query string.
            string baseurl = "http://fc6868.com/agentApi.do";

            // A new container per call collects the cookies the server sets during this post and
            // any redirects it follows.
            CookieContainer cookies = new CookieContainer();
            StringBuilder builder = new StringBuilder();  //post时所要传入的参数
            foreach (var row in content)
            {
                // Keys are appended as they are while values are escaped; for example {a:"x y",
                // b:null} builds "a=x%20y&b=&", and the TrimEnd below turns it into "a=x%20y&b=".
                builder.Append(row.Key + "=" + Uri.EscapeDataString(row.Value ?? "") + "&");
            }

            var strParams = builder.ToString().TrimEnd('&');

            byte[] bytePost = Encoding.UTF8.GetBytes(strParams);

            // The cookie manager and Navigate used below need a non-null CoreWebView2, so
            // initialization is awaited before the request is made.
            await this.webView2.EnsureCoreWebView2Async(); //异步执行方法，先初始化webclient，适合后续反复使用该方法导入。

            try
            {
                // HttpWebRequest follows redirects by default, so the response examined below
                // belongs to the last hop.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(baseurl);

                request.Method = "POST";
                request.CookieContainer = cookies;
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = bytePost.Length;
                request.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                request.Headers["Accept-Language"] = "zh-CN,zh;q=0.";
                request.Headers["Accept-Charset"] = "GBK,utf-8;q=0.7,*;q=0.3";
                request.UserAgent = "Mozilla/5.0 (Windows NT 5.1) AppleWebKit/535.1 (KHTML, like Gecko) Chrome/14.0.835.202 Safari/535.1";
                request.KeepAlive = true;

                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytePost, 0, bytePost.Length);
                    stream.Close();
                }

                string responseContent = string.Empty;
                string redirectUrl = string.Empty;  //重定向目标Url
                string redirectDomain = string.Empty;  //重定向域名
                string redirectPathandQuery = string.Empty; //url的相对路径和参数
                string redirectDetail = string.Empty;


                // ResponseUri gives the final URL after redirects; its host is used for both the
                // cookie lookup and the domain given to WebView2.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    redirectUrl = response.ResponseUri.ToString();   //重定向的目标Url
                    redirectDomain = response.ResponseUri.Host;  //重定向的域名
                    redirectPathandQuery = response.ResponseUri.PathAndQuery; //重定向的Url相对路径，去掉域名部分
                    using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        // The body is read as UTF-8 so the stream is drained before the response
                        // is disposed.
                        responseContent = sr.ReadToEnd();
                        redirectDetail = responseContent;
                    }
                }


                //取重定向后域名的cookies值，通过WebView2控件保存cookies
                foreach (Cookie item in cookies.GetCookies(new Uri("http://" + redirectDomain)))
                {
                    // A cookie that fails to copy is logged and the loop moves on, so one bad
                    // cookie does not stop navigation.
                    try
                    {
                        // Only name and value are carried over; each copy gets the final host as
                        // its domain and "/" as its path, and other cookie attributes are not
                        // copied.
                        var coreWebView2Cookie = this.webView2.CoreWebView2.CookieManager.CreateCookie(item.Name, item.Value, redirectDomain, "/");
                        this.webView2.CoreWebView2.CookieManager.AddOrUpdateCookie(coreWebView2Cookie);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex.GetType(), ex);
                    }
                }


                //重定向成功，跳转到web后台
                this.webView2.CoreWebView2.Navigate(redirectUrl);
            }
            catch (Exception ex)
            {
                // A failure in the request, the response or the navigation is logged and not
                // rethrown, so callers get no error.
                LogHelper.WriteLog(ex.GetType(), ex);
            }
        }

        /// <summary>
        /// 获取对方建筑类型
        /// 住宅=1，别墅=2，店铺=3，写字楼=4，厂房=5，其它=99
        /// </summary>
        /// <param name="buildingType"></param>
        /// <returns></returns>
        private string GetBuildingType(string buildingType)
        {
            // Tests run in order and the first match wins: "别墅" and "厂房" match anywhere in the
            // name, "商铺" and "写字楼" only as the whole name, and anything else maps to "1"; for
            // example "独栋别墅" gives "2" and "商铺门面" gives "1". A null name throws.
            if (buildingType.Contains("别墅"))
            {
                return "2";
            }
            else if (buildingType == "商铺")
            {
                return "3";
            }
            else if (buildingType == "写字楼")
            {
                return "4";
            }
            else if (buildingType.Contains("厂房"))
            {
                return "5";
            }
            return "1";
        }


        /// <summary>
        /// 获取房屋类型（信源）
        /// 公寓=公寓，民房=平房，多层=普通住宅，小高层=普通住宅、高层=普通住宅，多层复式=普通住宅，公寓=公寓，其它户型=其它
        /// </summary>
        /// <param name="buildingType"></param>
        /// <returns></returns>
        private string GetHouseType(string buildingType)
        {
            // Whole-name matches: "公寓" stays "公寓", "民房" becomes "平房", the multi-storey and
            // high-rise names become "普通住宅", and any other name becomes "其它".
            if (buildingType == "公寓")
            {
                return "公寓";
            }
            else if (buildingType == "民房")
            {
                return "平房";
            }
            else if (buildingType == "多层" | buildingType == "小高层" | buildingType == "高层" | buildingType == "多层复式" | buildingType == "公寓")
            {
                return "普通住宅";
            }
            else
            {
                return "其它";
            }
        }


        /// <summary>
        /// 获取房屋子类型（信源）
        /// 多层=多层、小高层=小高层、高层=高层
        /// </summary>
        /// <param name="buildingType"></param>
        /// <returns></returns>
        private string GetHouseSubType(string buildingType)
        {
            // Returns the name unchanged for the three storey types and "" for everything else,
            // including "多层复式".
            if (buildingType == "多层" | buildingType == "小高层" | buildingType == "高层")
            {
                return buildingType;
            }
            else
            {
                return "";
            }
        }


        /// <summary>
        /// 获取房屋公共设施，多个以“,”分隔，公共设施仅使用对方设置好的字符
        /// </summary>
        /// <param name="houseid"></param>
        /// <returns></returns>
        private string GetEquip(Guid houseid)
        {
            // Each facility's DictDataID is looked up in GlobalData.DictDataList, and facilities
            // with no match are skipped; names "电梯" and "车位" give "电梯,车位", and no facilities give
            // "".
            var facilityBLL = IOCFactory.GetBLLService<IHouseFacilitesBLL>();
            List<string> equiplist = new List<string>();

            var infos = facilityBLL.GetList(d => d.HouseID == houseid).ToList();
            foreach (var facility in infos)
            {
                var dictdata = GlobalData.DictDataList.Find(d => d.DictDataID == facility.DictDataID);
                if (dictdata != null)
                {
                    equiplist.Add(dictdata.Name);
                }
            }

            string str = "";
            if (equiplist.Count > 0)
            {
                str = string.Join(",", equiplist);
            }

            return str;
        }

        /// <summary>
        /// 获取房屋图片相对路径或网路路径
        /// </summary>
        /// <param name="houseid"></param>
        /// <returns></returns>
        private string GetHouseImglist(Guid houseid)
        {
            var houseimgBLL = IOCFactory.GetBLLService<IHouseImageBLL>();

            var houseImgList = houseimgBLL.GetList(d => d.HouseID == houseid).ToList();
            List<string> haveimglist = new List<string>();
            foreach (var row in houseImgList)
            {
                var str = row.Path;
                // A path containing "http" is kept as a web address; any other path has its
                // backslashes turned into '/' and is prefixed with the server picture root, so
                // "img\a.jpg" becomes root + "img/a.jpg".
                if (!str.Contains("http"))
                {
                    str = GlobalData.HousePicRootDirForServer + row.Path.Replace("\\", "/");
                }
                haveimglist.Add(str);
            }

            string strimgs = "";
            if (haveimglist.Count > 0)
            {
                strimgs = string.Join(",", haveimglist);
            }

            return strimgs;
        }


        /// <summary>
        /// 获取房屋装修情况
        /// 简装修=简装修、中等装修=中等装修、精装修=精装修、豪华装修=豪华装修、毛坯=毛坯
        /// </summary>
        /// <param name="decorationName"></param>
        /// <returns></returns>
        private string GetFitmentStatus(string decorationName)
        {
            string fitmentStatus = "";
            // Characters are checked in order and the first match wins, so "精装" gives "精装修"; a
            // name with none of them, including an empty one, gives "毛坯". A null name throws.
            if (decorationName.Contains("简"))
            {
                fitmentStatus = "简装修";
            }
            else if (decorationName.Contains("中"))
            {
                fitmentStatus = "中等装修";
            }
            else if (decorationName.Contains("精"))
            {
                fitmentStatus = "精装修";
            }
            else if (decorationName.Contains("豪"))
            {
                fitmentStatus = "豪华装修";
            }
            else
            {
                fitmentStatus = "毛坯";
            }

            return fitmentStatus;
        }


        /// <summary>
        /// 要出售房屋导入
        /// </summary>
        /// <param name="house"></param>
        public void HouseSaleImport(HouseSale house)
        {
            // Sale listings send postType "0". areaUsed is 80% of the house area, so an area of
            // 100 sends 80. Any null navigation property, such as Community or Decoration, throws
            // while the dictionary is being built.
            var content = new Dictionary<string, string>()
            {
                {"source",this.Source},
                {"partnerId",this.PartnerId},
                {"mobile",this.Mobile},
                {"md5",this.Md5},
                {"partnerUserId",this.PartnerUserId},
                {"initPwd",this.InitPwd},
                {"initName",this.InitName},
                {"webBuildingId",house.HouseID.ToString()},
                {"postType","0"},
                {"buildingType",GetBuildingType(house.BulidingType.Name)},
                {"cell",house.Community.Name},
                {"districtName",house.Community.District.Name},
                {"addr",house.Community.Address},
                {"houseArea",house.HouseArea.ToString() },
                {"areaUsed",(double.Parse(house.HouseArea.ToString())*0.8).ToString()},
                {"price",house.Price.ToString()},
                {"ddlUsedYear",house.BuiltYear.ToString()}, //建造年份
                {"curFloor",house.Floor.ToString()},
                {"maxFloor",house.TotalFloor.ToString()},
                {"pointTo",house.Towards.Name},
                {"fitmentStatus",GetFitmentStatus(house.Decoration.Name)},
                {"internalNum",house.InsideNumber},
                {"houseDescribe",house.Remark},
                {"s_pic",GetHouseImglist(house.HouseID)},
                {"room",house.Room.ToString()},
                {"hall",house.Hall.ToString() },
                {"toilet",house.Toilet.ToString()}
            };

            // Only records whose building type maps to "1" get houseType, houseSubType and title;
            // ToString("0") rounds the area, so community "A", "精装", 3/2/1 rooms and 89.6 give "A
            // 精装 3室2厅1卫 90平米".
            if (GetBuildingType(house.BulidingType.Name) == "1") //only Building type is Apartment,can com-in.
            {
                content.Add("houseType", GetHouseType(house.BulidingType.Name));
                content.Add("houseSubType", GetHouseSubType(house.BulidingType.Name));

                var title = $"{house.Community.Name} {house.Decoration.Name} {house.Room}室{house.Hall}厅{house.Toilet}卫 {house.HouseArea.ToString("0")}平米";
                content.Add("title", title);
            }

            // Added for every building type; Dictionary.Add throws if the key already exists.
            content.Add("equip", GetEquip(house.HouseID)); //公共设施

            // The returned task is not awaited, so this method returns before the post finishes,
            // and any failure is logged inside PostImportAsync.
            PostImportAsync(content);
        }


        /// <summary>
        /// 要出租房屋导入
        /// </summary>
        /// <param name="house"></param>
        public void HouseRentImport(HouseRent house)
        {
            // Builds the same fields as HouseSaleImport except that postType is "1", which marks a
            // rental.
            var content = new Dictionary<string, string>()
            {
                {"source",this.Source},
                {"partnerId",this.PartnerId},
                {"mobile",this.Mobile},
                {"md5",this.Md5},
                {"partnerUserId",this.PartnerUserId},
                {"initPwd",this.InitPwd},
                {"initName",this.InitName},
                {"webBuildingId",house.HouseID.ToString()},
                {"postType","1"},
                {"buildingType",GetBuildingType(house.BulidingType.Name)},
                {"cell",house.Community.Name},
                {"districtName",house.Community.District.Name},
                {"addr",house.Community.Address},
                {"houseArea",house.HouseArea.ToString() },
                {"areaUsed",(double.Parse(house.HouseArea.ToString())*0.8).ToString()},
                {"price",house.Price.ToString()},
                {"ddlUsedYear",house.BuiltYear.ToString()}, //建造年份
                {"curFloor",house.Floor.ToString()},
                {"maxFloor",house.TotalFloor.ToString()},
                {"pointTo",house.Towards.Name},
                {"fitmentStatus",GetFitmentStatus(house.Decoration.Name)},
                {"internalNum",house.InsideNumber},
                {"houseDescribe",house.Remark},
                {"s_pic",GetHouseImglist(house.HouseID)},
                {"room",house.Room.ToString()},
                {"hall",house.Hall.ToString() },
                {"toilet",house.Toilet.ToString()}
            };


            // Same rule as for sales: only building type "1" gets house type, subtype and a
            // generated title.
            if (GetBuildingType(house.BulidingType.Name) == "1") //only Building type is Apartment,can com-in.
            {
                content.Add("houseType", GetHouseType(house.BulidingType.Name));
                content.Add("houseSubType", GetHouseSubType(house.BulidingType.Name));

                var title = $"{house.Community.Name} {house.Decoration.Name} {house.Room}室{house.Hall}厅{house.Toilet}卫 {house.HouseArea.ToString("0")}平米";
                content.Add("title", title);
            }

            content.Add("equip", GetEquip(house.HouseID)); //公共设施

            // Not awaited, so control returns to the caller while the post is still running.
            PostImportAsync(content);
        }

        /// <summary>
        /// The web view was added to Controls, so base.Dispose disposes it together with the other
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates only the progress bar; Anchor None keeps it at its relative position when the
        /// form is resized, and the Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.mpbarLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.mpbarLoading.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mpbarLoading
            // 
            this.mpbarLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mpbarLoading.EditValue = "载入中...";
            this.mpbarLoading.Location = new System.Drawing.Point(245, 139);
            this.mpbarLoading.Name = "mpbarLoading";
            this.mpbarLoading.Properties.ShowTitle = true;
            this.mpbarLoading.Size = new System.Drawing.Size(240, 23);
            this.mpbarLoading.TabIndex = 0;
            // 
            // FrmXmsMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 329);
            this.Controls.Add(this.mpbarLoading);
            this.Name = "FrmXmsMain";
            this.Text = "房源群发";
            this.Load += new System.EventHandler(this.FrmXmsMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mpbarLoading.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
