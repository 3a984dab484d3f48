/*
 * Pushes listings from the local database to partner sites and checks what the partner side
 * recorded. Helpers seed a fresh user and picture folder, site credentials (BatchSet), dictionary
 * entries, and a sale or rent listing with image files. Row reads the JSON lists the partner
 * server writes under its data folder and finds a listing by its HouseNo. The tests drive
 * BatchHouse, BatchHouseForMMF, FrmXmsMain and two FrmMain handlers, checking task status, pushed
 * fields, copied images and browser addresses. The helpers share state through GlobalData, so
 * SignIn must run first in each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.Main;
using MiviTra.House.Main.Common;
using MiviTra.House.Model;
using Newtonsoft.Json.Linq;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace MiviTra.House.Tests
{
    /// <summary>
    /// Listings of the local database pushed to the partners (issues 11, 12): BatchHouse to WS_YZFC,
    /// BatchHouseForMMF to WS_51maimaifang, FrmXmsMain to the partner web site; all answered by the
    /// stand-in that tests/before starts (site accounts yzfc_test / mmf_test, password 123456).
    /// </summary>
    public class PartnerTests
    {
        /// <summary>
        /// Falls back to an empty string when the variable is unset, so building this static field
        /// does not throw; the path then becomes the relative "partners".
        /// </summary>
        static readonly string Partners = Path.Combine(Environment.GetEnvironmentVariable("STANDIN_DATA") ?? "", "partners");

        /// <summary>
        /// Each call adds a new entry with a random type ID, so asking for the same name twice
        /// yields two distinct IDs; the result of Add is not checked.
        /// </summary>
        static DictData Dict(string name)
        {
            var d = new DictData { Name = name, DictTypeID = Guid.NewGuid() };
            IOCFactory.GetBLLService<IDictDataBLL>().Add(d);
            return d;
        }

        /// <summary>A user of its own, with a fresh picture folder.</summary>
        static void SignIn()
        {
            // Random user and company IDs keep each test's rows apart from others in the shared
            // database.
            GlobalData.LoginInfo = new LoginInfo { UserID = Guid.NewGuid(), CompanyID = Guid.NewGuid() };
            GlobalData.HousePicRootDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            // FrmXmsMain builds the s_pic address from this root plus the picture's file name.
            GlobalData.HousePicRootDirForServer = "http://127.0.0.1:18080/HousePic/";
            Directory.CreateDirectory(GlobalData.HousePicRootDir);
        }

        static void AddBatchSet(Guid siteID, string username, string password)
        {
            // Credentials are stored under the current user, so SignIn must run before this.
            IOCFactory.GetBLLService<IBatchSetBLL>().Add(new BatchSet { SiteID = siteID, SiteName = username, UserName = username, Password = password, UserID = GlobalData.LoginInfo.UserID });
        }

        /// <summary>Fills a sale or rent listing's fields (the two classes share their names) and adds it with its images.</summary>
        static T Listing<T>(IBaseBLL<T> bll, string decoration, params string[] images) where T : class, new()
        {
            // Each listing gets its own district and community; the community name is what
            // partners receive as CommunityName and at the start of titles.
            var district = new District { Name = "广陵区", CityID = Guid.NewGuid() };
            IOCFactory.GetBLLService<IDistrictBLL>().Add(district);
            var community = new Community { Name = "文昌花园", DistrictID = district.ID, Address = "文昌中路1号", Pinyin = "wenchanghuayuan", PinyinAbbr = "wchy" };
            IOCFactory.GetBLLService<ICommunityBLL>().Add(community);
            var house = new T();
            // Keys are property names that HouseSale and HouseRent share. Values use each
            // property's exact type (decimal area and price, int counts) because
            // PropertyInfo.SetValue does not convert between numeric types.
            var fields = new Dictionary<string, object>
            {
                { "CompanyID", GlobalData.LoginInfo.CompanyID }, { "UserID", GlobalData.LoginInfo.UserID }, { "CommunityID", community.ID },
                { "BulidingTypeID", Dict("多层").DictDataID }, { "DecorationID", Dict(decoration).DictDataID },
                { "TowardsID", Dict("南北").DictDataID }, { "GarageID", Dict("无").DictDataID },
                { "HouseArea", 89m }, { "Price", 120m }, { "Room", 3 }, { "Hall", 2 }, { "Toilet", 1 }, { "Floor", 5 }, { "TotalFloor", 6 },
                { "BuiltYear", 2008 }, { "InsideNumber", "N" + Guid.NewGuid().ToString("N").Substring(0, 8) }, { "Remark", "南北通透" }
            };
            foreach (var f in fields)
                typeof(T).GetProperty(f.Key).SetValue(house, f.Value);
            bll.Add(house);
            // HouseID is read after Add, so the images attach to the ID the stored listing
            // carries.
            var id = (Guid)typeof(T).GetProperty("HouseID").GetValue(house);
            foreach (string image in images)
            {
                // Each file is tiny, and its middle byte is the name's length, so files with names
                // of different lengths differ in content.
                File.WriteAllBytes(GlobalData.HousePicRootDir + image, new byte[] { 0xFF, 0xD8, (byte)image.Length, 0xFF, 0xD9 });
                IOCFactory.GetBLLService<IHouseImageBLL>().Add(new HouseImage { HouseID = id, Path = image });
            }
            return house;
        }

        static JObject Row(string site, string list, string houseNo)
        {
            string file = Path.Combine(Partners, site, list + ".json");
            // Answers null when the list file is missing or has no matching row; SingleOrDefault
            // throws if two rows share the HouseNo.
            return File.Exists(file) ? JArray.Parse(File.ReadAllText(file)).Cast<JObject>().SingleOrDefault(r => (string)r["HouseNo"] == houseNo) : null;
        }

        /// <summary>
        /// Runs one synchronous push with the given site password, then reloads the task without
        /// tracking so the test sees the saved status rather than the in-memory instance.
        /// </summary>
        static BatchTask Push(string password)
        {
            SignIn();
            Guid site = Guid.NewGuid();
            AddBatchSet(site, "yzfc_test", password);
            HouseSale house = Listing(IOCFactory.GetBLLService<IHouseSaleBLL>(), "精装修", "a.jpg", "b.jpg");
            var task = new BatchTask { HouseID = house.HouseID, HouseInfo = house.InsideNumber, SiteID = site, SiteName = "扬州房产", UserID = GlobalData.LoginInfo.UserID };
            var tasks = IOCFactory.GetBLLService<IBatchTaskBLL>();
            tasks.Add(task);

            new BatchHouse { BatchTask = task }.YZFC_Batch_Start();
            tasks.Save(); // BatchHouse marks the task edited on the shared context; its caller saves

            return tasks.GetListNoTrack(t => t.TaskID == task.TaskID).Single();
        }

        [Fact]
        public void BatchHousePushesTheSaleWithBothImagesAndSavesTheTaskDone()
        {
            BatchTask task = Push("123456");

            Assert.Equal(TaskStatus.完成, task.Status);
            JObject row = Row("WS_YZFC", "TranspondForSale", IOCFactory.GetBLLService<IHouseSaleBLL>().GetEntity(h => h.HouseID == task.HouseID).InsideNumber);
            Assert.Equal("文昌花园", (string)row["CommunityName"]);
            Assert.Equal("精装修", (string)row["Decoration"]);
            // HouseImages is a comma-separated list; both images must be present, the first must
            // be SmallImage, and each must be copied to the partner's images folder.
            string[] images = ((string)row["HouseImages"]).Split(',');
            Assert.Equal(2, images.Length);
            Assert.Equal(images[0], (string)row["SmallImage"]);
            Assert.All(images, i => Assert.True(File.Exists(Path.Combine(Partners, "WS_YZFC", "images", i))));
        }

        [Fact]
        public void BatchHouseWithAWrongSitePasswordSavesTheTaskFailed()
        {
            BatchTask task = Push("wrong");

            Assert.Equal(TaskStatus.失败, task.Status);
            // A failed site login must leave no row for this listing.
            Assert.Null(Row("WS_YZFC", "TranspondForSale", IOCFactory.GetBLLService<IHouseSaleBLL>().GetEntity(h => h.HouseID == task.HouseID).InsideNumber));
        }

        [Fact]
        public void BatchHouseAsyncPushOfASecondHouseCarriesOnlyThatHousesImages()
        {
            SignIn();
            Guid site = Guid.NewGuid();
            AddBatchSet(site, "yzfc_test", "123456");
            // One BatchHouse is reused for two houses, and each pass replaces BatchTask before the
            // async push, so the second row must carry only second.jpg.
            var batch = new BatchHouse();
            foreach (string image in new[] { "first.jpg", "second.jpg" })
            {
                HouseSale house = Listing(IOCFactory.GetBLLService<IHouseSaleBLL>(), "精装修", image);
                batch.BatchTask = new BatchTask { HouseID = house.HouseID, HouseInfo = house.InsideNumber, SiteID = site, SiteName = "扬州房产", UserID = GlobalData.LoginInfo.UserID };
                IOCFactory.GetBLLService<IBatchTaskBLL>().Add(batch.BatchTask);
                batch.YZFC_Batch_Start_Async();
                JObject row = null;
                // Polls every 100 ms for up to 20 seconds for the async push to write its row.
                for (DateTime end = DateTime.Now.AddSeconds(20); row == null && DateTime.Now < end; System.Threading.Thread.Sleep(100))
                    row = Row("WS_YZFC", "TranspondForSale", house.InsideNumber);
                // With one image per house, HouseImages equals SmallImage only when no image from
                // the earlier house carried over.
                Assert.Equal((string)row["SmallImage"], (string)row["HouseImages"]);
            }
        }

        [Fact]
        public void BatchHouseForMMFChecksTheSiteAndPushesASaleAndARent()
        {
            SignIn();
            var mmf = new BatchHouseForMMF();
            // With no BatchSet for this site yet, IsBatchSet is false; once one is added, a wrong
            // password must still fail CheckLogin.
            Assert.False(mmf.IsBatchSet);
            AddBatchSet(mmf.SiteID, "mmf_test", "123456");
            Assert.False(mmf.CheckLogin("mmf_test", "wrong"));

            HouseSale sale = Listing(IOCFactory.GetBLLService<IHouseSaleBLL>(), "简装修", "s.jpg");
            HouseRent rent = Listing(IOCFactory.GetBLLService<IHouseRentBLL>(), "毛坯");
            // These instances are built after the BatchSet exists, so they must report the site
            // set and the login accepted.
            foreach (var push in new[] { new BatchHouseForMMF(sale), new BatchHouseForMMF(rent) })
            {
                Assert.True(push.IsBatchSet);
                Assert.True(push.IsLoginOK);
                Assert.True(push.Batch_Start());
            }

            Assert.True(File.Exists(Path.Combine(Partners, "WS_51maimaifang", "images", (string)Row("WS_51maimaifang", "TranspondForSale", sale.InsideNumber)["SmallImage"])));
            // The rent has no images, so its HouseImages must be an empty string rather than
            // absent.
            Assert.Equal("", (string)Row("WS_51maimaifang", "TranspondForRent", rent.InsideNumber)["HouseImages"]);
        }

        [Fact]
        public void FrmXmsMainPostsTheListingsFieldsAndNavigatesToTheRedirect()
        {
            UiThread.Run(() =>
            {
                SignIn();
                DictData parking = Dict("车位");
                // The dictionary list holds only the parking entry, so the sale's equip is that
                // name and the rent, with no facilities, gets "".
                GlobalData.DictDataList = new[] { parking }.ToList();
                HouseSale sale = Listing(IOCFactory.GetBLLService<IHouseSaleBLL>(), "精装修", "x.jpg");
                IOCFactory.GetBLLService<IHouseFacilitesBLL>().Add(new HouseFacilites { HouseID = sale.HouseID, DictDataID = parking.DictDataID });
                HouseRent rent = Listing(IOCFactory.GetBLLService<IHouseRentBLL>(), "豪华装修");
                // posts.json collects every post, so the last entry is this import and the
                // redirect id equals the number of entries.
                string posts = Path.Combine(Partners, "fc6868", "posts.json");

                using (var form = new FrmXmsMain { Source = "welretra", PartnerId = "p1", Mobile = "13800000000" })
                {
                    form.Show();
                    var web = (Microsoft.Web.WebView2.WinForms.WebView2)typeof(FrmXmsMain).GetField("webView2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    foreach (bool isSale in new[] { true, false })
                    {
                        if (isSale)
                            form.HouseSaleImport(IOCFactory.GetBLLService<IHouseSaleBLL>().GetEntity(h => h.HouseID == sale.HouseID));
                        else
                            form.HouseRentImport(IOCFactory.GetBLLService<IHouseRentBLL>().GetEntity(h => h.HouseID == rent.HouseID));
                        // A single DoEvents is the only wait before the posts file and browser
                        // address are read.
                        Application.DoEvents();

                        JArray all = JArray.Parse(File.ReadAllText(posts));
                        var post = (JObject)all.Last;
                        Assert.Equal("http://fc6868.com/agentApi.do?api=house&id=" + all.Count, web.Source.ToString());
                        Assert.Equal((isSale ? sale.HouseID : rent.HouseID).ToString(), (string)post["webBuildingId"]);
                        Assert.Equal(isSale ? "0" : "1", (string)post["postType"]);
                        Assert.Equal(isSale ? "精装修" : "豪华装修", (string)post["fitmentStatus"]);
                        Assert.Equal("p1", (string)post["partnerId"]);
                        // Traced for the sale: community "文昌花园", decoration, then Room 3, Hall 2,
                        // Toilet 1 as "3室2厅1卫", then HouseArea 89 as "89平米", joined by spaces.
                        Assert.Equal("文昌花园 " + (isSale ? "精装修" : "豪华装修") + " 3室2厅1卫 89平米", (string)post["title"]);
                        // The sale's one picture yields the server root plus "x.jpg"; the rent has
                        // no picture, so s_pic is empty.
                        Assert.Equal(isSale ? "http://127.0.0.1:18080/HousePic/x.jpg" : "", (string)post["s_pic"]);
                        Assert.Equal(isSale ? "车位" : "", (string)post["equip"]);
                    }
                    form.GotoXms();     // the back office, signed in by the partner key in its address
                    // Only the leading part of the address is checked: the main page with source,
                    // partnerId and mobile parameters; anything after the final & may vary.
                    Assert.StartsWith("https://fc6868.com/agentApi.do?api=main&source=welretra&partnerId=p1&mobile=13800000000&", web.Source.ToString());
                }
            });
        }

        /// <summary>Opens a window from the main window's handler and answers the address its browser shows.</summary>
        static string AddressOpenedBy(FrmMain main, string handler, object args)
        {
            string address = null;
            // The timer keeps ticking while the handler's modal window runs its own message loop.
            // The first tick that finds a visible modal form holding a browser records its address
            // and closes it, which lets the handler return.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // LastOrDefault picks the most recently opened visible modal form.
                    Form browser = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    var web = browser?.Controls.OfType<CefSharp.WinForms.WebView>().FirstOrDefault();
                    // Ticks before the browser exists just return and try again 50 ms later.
                    if (web == null)
                        return;
                    address = web.Address;
                    browser.Close();
                };
                timer.Start();
                typeof(FrmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new[] { null, args });
            }
            // Stays null if no browser window was found before the handler returned.
            return address;
        }

        [Fact]
        public void MainWindowOpensTheThirdSyncAndSubscriptionWindowsWithTheirAddresses()
        {
            UiThread.Run(() =>
            {
                SignIn();
                // This token must come back as token=t0k in the first address.
                GlobalData.LoginToken = "t0k";
                using (var main = new FrmMain())
                {
                    main.Show();
                    // Expected addresses are built from the random company and user IDs that
                    // SignIn set.
                    Assert.Equal("https://third-sync.vendor.example/xingfuli?companyid=" + GlobalData.LoginInfo.CompanyID + "&token=t0k",
                        AddressOpenedBy(main, "barItemXFL_ItemClick", null));
                    Assert.Equal("http://wx.vendor.example/subscribe/?userid=" + GlobalData.LoginInfo.UserID, AddressOpenedBy(main, "sBtnWeiXin_Click", EventArgs.Empty));
                }
            });
        }
    }
}
