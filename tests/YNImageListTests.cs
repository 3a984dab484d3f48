/*
 * Drives the photo list control on the UI thread, reaching its private members by reflection, to
 * check how photos are saved, removed, fetched and exported. Remove and Picture act as a user
 * hovering over a photo and using the context menu. Export presses the export button while a
 * ModalDriver answers the folder dialog through Choose. Each test works in its own random temp
 * folder and sets only the GlobalData values that are still null, so tests sharing the process
 * keep each other's values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MiviTra.Controls;
using MiviTra.House.Model;
using Xunit;

namespace MiviTra.House.Tests
{
    /// <summary>
    /// The photo list control (MiviTra.Controls), driven through its own members (needs xvfb and MONO_IOMAP=all).
    /// </summary>
    public class YNImageListTests
    {
        const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

        // Hovering a photo makes it the current one, then the context menu's 删除选中 removes it.
        static void Remove(YNImageList list, Control pic)
        {
            // OnMouseEnter is protected on Control, so it is invoked by reflection on the picture
            // itself; the menu click then acts on that photo.
            typeof(Control).GetMethod("OnMouseEnter", Own).Invoke(pic, new object[] { EventArgs.Empty });
            ((ToolStripMenuItem)typeof(YNImageList).GetField("tsmiImageRemove", Own).GetValue(list)).PerformClick();
        }

        static Control Picture(YNImageList list, int index)
        {
            var panel = (Control)typeof(YNImageList).GetField("flowLayoutPanel1", Own).GetValue(list);
            // Each entry in the flow panel wraps its picture as its first child, so index 2 is the
            // third photo added.
            return panel.Controls[index].Controls[0];
        }

        [Fact]
        public void AddedPhotosAreSavedAsJpegsAndRemovedStoredOnesDeletedOnTheNextSave()
        {
            UiThread.Run(() =>
            {
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
                Directory.CreateDirectory(dir);
                string[] files = { dir + "a.png", dir + "b.png", dir + "c.png" };
                foreach (string f in files)
                    using (var bmp = new Bitmap(400, 300)) bmp.Save(f);
                // SaveALL stamps each row with this user's ID, so a login must exist. One left by
                // another test is kept.
                GlobalData.LoginInfo = GlobalData.LoginInfo ?? new LoginInfo { UserID = Guid.NewGuid() };
                GlobalData.CurrentCompany = GlobalData.CurrentCompany ?? new Company();
                Func<HouseImage, string> local = r => dir + r.Path.Replace('\\', '/');

                var list = new YNImageList(dir);
                list.ImageListAdd(files);
                Remove(list, Picture(list, 2));     // an added photo removed before saving is neither written nor reported
                // Three photos were added and one was removed before saving, so two rows come back
                // and nothing is listed for removal.
                List<HouseImage> rows = list.SaveALL();

                Assert.Equal(2, rows.Count);
                Assert.Empty(list.ListRemove);
                foreach (HouseImage r in rows)
                {
                    Assert.Equal(GlobalData.LoginInfo.UserID, r.UserID);
                    // Each 400×300 source is stored at 1200×900, three times each side, so the 4:3
                    // ratio is kept.
                    using (Image saved = Image.FromFile(local(r)))
                        Assert.Equal(new Size(1200, 900), saved.Size);
                }

                list.HouseImageList = rows;         // stored photos, read back from SaveDir
                Assert.Equal(2, list.GetCurrentImages().Count(i => i.Width == 1200));
                // Stored photos are named pic plus their row ID and are found by a recursive
                // search.
                Remove(list, list.Controls.Find("pic" + rows[0].ID, true)[0]);
                // Removing a stored photo adds no row, lists its ID in ListRemove and deletes its
                // file on this save, leaving the other photo's file.
                Assert.Empty(list.SaveALL());
                Assert.Equal(new[] { rows[0].ID }, list.ListRemove);
                Assert.False(File.Exists(local(rows[0])));
                Assert.True(File.Exists(local(rows[1])));

                ((ToolStripMenuItem)typeof(YNImageList).GetField("tsmiImageClear", Own).GetValue(list)).PerformClick();
                Assert.Empty(list.SaveALL());       // 清空所有 removes the stored photos too
                Assert.Contains(rows[1].ID, list.ListRemove);
                Assert.False(File.Exists(local(rows[1])));
            });
        }

        // The folder dialog's 确定 with the given folder.
        static Action<Form> Choose(string folder)
        {
            return f =>
            {
                ((FolderBrowserDialog)f.GetType().GetField("owner", Own).GetValue(f)).SelectedPath = folder;
                f.DialogResult = DialogResult.OK;
            };
        }

        static List<string> Export(YNImageList list, string folder)
        {
            using (var driver = new ModalDriver(Choose(folder), null))
            {
                ((Button)typeof(YNImageList).GetField("btnExport", Own).GetValue(list)).PerformClick();
                return driver.Messages;
            }
        }

        [Fact]
        public void APhotoFromAKnownSiteStaysShownAfterSavingAndAFailedExportIsReported()
        {
            UiThread.Run(() =>
            {
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
                GlobalData.LoginInfo = GlobalData.LoginInfo ?? new LoginInfo { UserID = Guid.NewGuid() };
                var photo = new Bitmap(800, 600);
                using (Graphics g = Graphics.FromImage(photo))
                {
                    g.Clear(Color.Gray);
                    // A white box in the lower right of the 800×600 photo, in the corner tied to
                    // the site named below.
                    g.FillRectangle(Brushes.White, 600, 530, 190, 60);     // 搜房网's watermark box
                }
                var list = new YNImageList(dir);
                list.ImageListAdd(new Image[] { photo }, "搜房网");
                HouseImage row = list.SaveALL().Single();

                using (var saved = new Bitmap(dir + row.Path.Replace('\\', '/')))
                    Assert.NotEqual(Color.White.ToArgb(), saved.GetPixel(1042, 840).ToArgb());
                Assert.Equal(800, list.GetCurrentImages()[0].Width);       // the shown photo is still whole
                Assert.Equal(new[] { "导出成功！共计图片1张!" }, Export(list, dir + "export"));
                Assert.True(File.Exists(dir + "export/" + row.ID + ".jpg"));
                // An export into an unwritable folder must show only the failure message.
                Assert.Equal(new[] { "图片导出失败！" }, Export(list, "/proc"));   // a folder that nobody may write into
            });
        }

        [Fact]
        public void AStoredPhotoMissingOnDiskIsFetchedFromTheServer()
        {
            UiThread.Run(() =>
            {
                // The stand-in server (started by tests/before) serves what its data folder holds under /HousePic/.
                string name = @"2020\1\3\" + Guid.NewGuid() + ".jpg";
                // The environment variable gives the server's data folder, and the file goes where
                // /HousePic/ plus the forward-slash path is served from.
                string served = Path.Combine(Environment.GetEnvironmentVariable("STANDIN_DATA"), "HousePic", name.Replace('\\', '/'));
                Directory.CreateDirectory(Path.GetDirectoryName(served));
                using (var bmp = new Bitmap(64, 48)) bmp.Save(served);
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
                GlobalData.CurrentCompany = GlobalData.CurrentCompany ?? new Company();
                // The local root is an empty temp folder, so the relative row path is missing on
                // disk and has to be fetched from the server root set next.
                GlobalData.HousePicRootDir = dir;
                GlobalData.HousePicRootDirForServer = "http://127.0.0.1:18080/HousePic/";
                var list = new YNImageList(dir);
                list.HouseImageList = new List<HouseImage> { new HouseImage { Path = name },
                    new HouseImage { Path = GlobalData.HousePicRootDirForServer + name.Replace('\\', '/') } };     // a web address
                // Fetching finishes through the message loop, so the loop is pumped every 50 ms
                // for at most 100 rounds, about five seconds, until every shown photo is 64 wide.
                for (int i = 0; i < 100 && list.GetCurrentImages().Any(p => p.Width != 64); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }

                Assert.All(list.GetCurrentImages(), p => Assert.Equal(64, p.Width));
                // The photo fetched for the relative path is also saved under the local root.
                Assert.True(File.Exists(dir + name.Replace('\\', '/')));
                Assert.Equal(new[] { "导出成功！共计图片2张!" }, Export(list, dir + "export"));
            });
        }
    }
}
