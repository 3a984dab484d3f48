/*
 * Keeps an editable set of house photos as a scrolling grid of thumbnails and turns it into saved
 * records. Stored HouseImage records arrive through HouseImageList and are read from disk or
 * downloaded; new images come from a file dialog or from ImageListAdd. Each photo becomes a
 * YNImage in ImageListTemp, shown as a named panel holding a picture box and a caption on
 * flowLayoutPanel1. Removing a new photo drops it from ImageListTemp, while removing a stored one
 * only flags it. SaveALL then writes the new photos as resized JPEGs under SaveDir, repairing
 * watermark areas first, and deletes the files of flagged ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using MiviTra.Common;
using MiviTra.House.Model;

namespace MiviTra.Controls
{
    public partial class YNImageList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 双击图片事件
        /// </summary>
        public event EventItemClickHandler EventItemDoubleClick;

        /// <summary>
        /// Set from the hovered picture box's Tag by picture_MouseEnter. RemoveSelect and
        /// ExportCurrent act on it. Until a picture is first hovered it holds Guid.Empty, which
        /// matches no YNImage, so those actions then do nothing.
        /// </summary>
        private Guid currentImageID;

        /// <summary>
        /// Working list in display order. Stored photos loaded by ImageListBind have Append false;
        /// added ones have Append true. Stored photos stay here with Remove set after deletion so
        /// SaveALL can delete their files, and the 20-photo limit counts only entries without
        /// Remove.
        /// </summary>
        private List<YNImage> ImageListTemp = new List<YNImage>();
        /// <summary>
        /// Records last assigned through HouseImageList; only ImageListBind reads them.
        /// </summary>
        private List<HouseImage> houseimagelist = new List<HouseImage>();

        /// <summary>
        /// Prefixed directly to each relative Path with no separator added, so it must end in a
        /// separator: a root "D:\pics\" plus "a\b\c.jpg" gives "D:\pics\a\b\c.jpg".
        /// </summary>
        private string _savedir = string.Empty;
        /// <summary>
        /// IDs of stored photos flagged for removal. SaveALL rebuilds it from scratch on every
        /// call, and the caller reads it through ListRemove to delete the matching records.
        /// </summary>
        private List<Guid> listRemove = new List<Guid>();

        /// <summary>
        /// 二手房信息
        /// </summary>
        public HouseInfo HouseInfo { get; set; }

        /// <summary>
        /// Write-only. Assigning a list rebuilds the whole view at once through ImageListBind,
        /// which also discards unsaved additions and removal flags.
        /// </summary>
        public List<HouseImage> HouseImageList
        {
            set
            {
                houseimagelist = value;
                ImageListBind();
            }
        }

        public string SaveDir
        {
            get
            {
                return _savedir;
            }
            set
            {
                _savedir = value;
            }
        }

        /// <summary>
        /// 待删除的图片
        /// </summary>
        public List<Guid> ListRemove
        {
            // Returns the live list. SaveALL replaces it with a new instance, so read it after
            // SaveALL rather than keeping an older reference.
            get
            {
                return listRemove;
            }
        }

        /// <summary>
        /// The directory is stored and the wheel handler attached before the empty check, so a null
        /// or empty savedir throws only after the child controls have been built.
        /// </summary>
        public YNImageList(string savedir)
        {
            InitializeComponent();

            flowLayoutPanel1.MouseWheel += new MouseEventHandler(flowLayoutPanel1_MouseWheel);
            this._savedir = savedir;

            if (string.IsNullOrEmpty(savedir))
            {
                throw new Exception("图片保存目录不能为空！");
            }
        }

        /// <summary>
        /// Walks ImageListTemp once. Each added photo without the flag is written as a resized
        /// JPEG, and its new HouseImage record is returned. Each flagged photo has its ID put in
        /// ListRemove and its file deleted. Kept stored photos produce nothing, so the result holds
        /// only new records. Failures are logged per photo and that photo is skipped. Neither the
        /// view nor ImageListTemp changes here.
        /// </summary>
        public List<HouseImage> SaveALL()
        {
            List<HouseImage> images = new List<HouseImage>();

            listRemove = new List<Guid>();
            // One timestamp for the whole call, so every photo saved together shares the same
            // dated folder and LastUpdate.
            DateTime now = DateTimeHelper.GetMyClockNow();

            //保存新增
            if (ImageListTemp.Count > 0)
            {
                foreach (YNImage img in ImageListTemp)
                {
                    if (!img.Remove)
                    {
                        try
                        {
                            HouseImage himg = new HouseImage();

                            // Builds year\month\day\ID.jpg with no zero padding: month 3 and day 5
                            // give the segments 3\5, not 03\05.
                            string path = string.Format(@"{0}\{1}\{2}\{3}.jpg", now.Year, now.Month, now.Day, img.ID);
                            string fullpath = _savedir + path;

                            himg.ID = img.ID;
                            himg.IsCover = false;
                            himg.Path = path;
                            himg.LastUpdate = now;
                            himg.UserID = GlobalData.LoginInfo.UserID;
   
                            // Only added photos are written. A kept stored photo already has its
                            // file and record, so the himg built for it is dropped.
                            if (img.Append)
                            {
                                Image image = img.Image;
                                //去除水印
                                Image clear = ClearWatermark(image, img.Website, img.URL);
                                ImageHelper.MakeThumbPhoto(clear, fullpath, 1200, 1000, "W");
                                // A reference comparison tells the repaired copy from the
                                // untouched original. The original must stay alive because its
                                // picture box and ImageListTemp still use it.
                                if (clear != image)
                                {
                                    clear.Dispose();
                                }
                                // The record is added only once its file is written.
                                images.Add(himg);
                            }
                        }
                        catch(Exception ex)
                        {
                            LogHelper.WriteLog(ex.GetType(), ex);
                        }
                    }
                    else
                    {
                        // Only stored photos can be flagged, because removed additions leave
                        // ImageListTemp entirely. Their IDs go to ListRemove and their files under
                        // _savedir are deleted.
                        listRemove.Add(img.ID);
                        string fullpath = _savedir + img.Path;

                        try
                        {
                            // A missing file, or a stored web address that never had a local file,
                            // makes File.Exists return false, and the photo is skipped quietly.
                            if (File.Exists(fullpath))
                            {
                                File.Delete(fullpath);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex.GetType(), ex);
                        }
                    }
                }
            }

            return images;
        }

        //去除水印
        private Image ClearWatermark(Image originalImage, string website, string url = "")
        {
            int boxWidth = 0;
            int boxHeight = 0;
            int top = 0;
            int left = 0;
            int photoWidth = originalImage.Width;
            int photoHeight = originalImage.Height;

            switch (website)
            {
                case "搜房网":
                    boxWidth = 190;
                    boxHeight = 60;
                    top = 10;
                    left = 10;
                    break;

                // For URLs containing "zufang" the offsets centre the box. On an 800x600 photo,
                // left=(800-145)/2=327 and top=(600-50)/2=275. The fill then starts at
                // x=800-145-327=328 and y=600-50-275=275, which is centred within a pixel.
                case "58同城":
                    if (url.Contains("zufang"))
                    {
                        boxWidth = 145;
                        boxHeight = 50;
                        top = (photoHeight - boxHeight) / 2;
                        left = (photoWidth - boxWidth) / 2;
                    }
                    else
                    {
                        // With top 0 the box sits flush with the bottom edge, 20 px in from the
                        // right.
                        boxWidth = 110;
                        boxHeight = 40;
                        top = 0;
                        left = 20;
                    }
                    break;

                case  "赶集网":
                    boxWidth = 140;
                    boxHeight = 50;
                    top = 15;
                    left = 20;

                    break;
                default:
                    break;
            }

            // A site not listed leaves the size at zero, so the photo comes back unchanged.
            if (boxWidth == 0 || boxHeight == 0)
            {
                return originalImage;
            }

            // Any failure in conversion or inpainting is logged and the original comes back, so
            // saving continues without repair.
            try
            {
                // The Emgu constructor takes a Bitmap, so the Image is copied into one first. The
                // copy is freed as soon as photo holds the pixels.
                Bitmap source = new Bitmap(originalImage);
                Image<Rgb, byte> photo = new Image<Rgb, byte>(source);
                source.Dispose();

                //生成水印区域的掩码
                Bitmap mask = new Bitmap(photo.Width,photo.Height);
                Graphics g = Graphics.FromImage(mask);
                // Black everywhere and white in the box: cvInpaint fills only the non-zero mask
                // pixels from their surroundings.
                g.Clear(Color.Black);
                g.FillRectangle(Brushes.White, photo.Width-boxWidth-left,photo.Height-boxHeight - top, boxWidth, boxHeight);
                g.Dispose();
                 
                // Converts the mask to the single-channel 8-bit form that cvInpaint takes as its
                // mask.
                Image<Gray,Byte> binaryImg = new Image<Gray,Byte>(mask);
                // cvInpaint writes into an existing destination, so repaired must be allocated
                // first with photo's size.
                Image<Rgb, byte> repaired = new Image<Rgb, byte>(photo.Size);//新建一个修复之后的图像对象
                CvInvoke.cvInpaint(photo.Ptr, binaryImg.Ptr, repaired.Ptr, 0, INPAINT_TYPE.CV_INPAINT_TELEA);//使用修复函数
                mask.Dispose();
                binaryImg.Dispose();
                photo.Dispose();
                // On success a new bitmap is returned and the caller's image, still shown, is left
                // alone; the caller disposes the returned one.
                Bitmap result = repaired.ToBitmap();
                repaired.Dispose();
                return result;//返回修复之后的图像
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(this.GetType(), ex);
                return originalImage;
            }
        }

        //导出图片
        private void ExportImage(string filename, YNImage ynimg)
        {
            try
            {            
                Image img = ynimg.Image.Clone() as Image;
                ImageHelper.MakeThumbPhoto(img, filename, 1200, 1000, "W");
            }
            catch
            {
                throw new Exception("图片保存失败！");
            }
        }

        //导出当前图片
        private void ExportCurrent()
        {
            try
            {
                if (currentImageID != null)
                {
                    YNImage ynimg = ImageListTemp.Find(d => d.ID == currentImageID);

                    if (ynimg != null)
                    {
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Filter = "图片文件(*.jpg,*.png,*.bmp,*.jpeg)|*.jpg;*.png;*.bmp;*.jpeg";
                        dlg.FileName = ynimg.ID.ToString() + ".jpg";

                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            ExportImage(dlg.FileName, ynimg);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), ex);
                MsgBox.Message(ex.Message);
            }
        }

        //显示图片列表
        private void ImageListBind()
        {
            try
            {
                // This rebuilds the view from houseimagelist, disposing the old images and
                // removing their panels first. Paths containing "http" are downloaded as they are.
                // Other paths are read from _savedir, or fetched from the server when the file is
                // missing. Any exception ends binding, is logged and shown, and leaves the later
                // images out.
                ImageListTempClear();
                // Users of every non-deleted department, used only for the uploader's name in each
                // caption. An unmatched UserID shows the default word 员工.
                var listuser = GlobalData.CurrentCompany.DepartmentList.Where(d => !d.IsDelete).SelectMany(x => x.DepartmentUsers).ToList();

                foreach (HouseImage houseimage in houseimagelist)
                {
                    YNImage ynimg = new YNImage();
                    ynimg.ID = houseimage.ID;

                    // This uses Contains, not StartsWith, so a path with "http" anywhere in it is
                    // treated as a URL.
                    if (!houseimage.Path.Contains("http"))
                    {
                        string filename = _savedir + houseimage.Path;

                        if (File.Exists(filename))
                        {
                            // Reading the bytes into memory first keeps GDI+ from holding the file
                            // locked while the image lives.
                            ynimg.Image = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(filename)));
                        }
                        else
                        {
                            // Falls back to fetching the file from the server by its relative
                            // path. The thumbnail shows the loading image until that finishes.
                            Download(houseimage, ynimg);
                        }
                    }
                    else
                    {
                      
                        Download(houseimage.Path, ynimg);
                    }

                    // The download completion handler reads Path later. It is posted back to this
                    // UI thread and so cannot run before this loop ends, which makes setting Path
                    // after starting the download sufficient. Append false marks the photo as
                    // stored.
                    ynimg.Path = houseimage.Path;
                    ynimg.Append = false;
                    ynimg.Remove = false;
                    ImageListTemp.Add(ynimg);

                    string username = listuser.FirstOrDefault(d => d.UserID == houseimage.UserID)?.Name ?? "员工";
                    string lasttime = houseimage.LastUpdate.ToString("yyyy-MM-dd HH:mm");

                    // The caption joins the name, the time and 上传 with no spaces between them.
                    string txt = username + lasttime + "上传";
                    // Added after the download has started; the completion handlers find this
                    // picture box later by its "pic" name.
                    AppendPictureBox(ynimg, txt);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), ex);
                MsgBox.Message(ex.Message);
            }
        }

        /// <summary>
        /// Shows the loading image, then fetches the bytes asynchronously. On completion the
        /// photo's image becomes the downloaded picture, or nopic on error, and its thumbnail is
        /// updated by name. The bytes are never written to disk. A malformed URL throws before the
        /// loading image is set, and the empty catch leaves the photo with no image.
        /// </summary>
        private void Download(string url,YNImage ynimg)
        {
            try
            {
                Uri u = new Uri(url);
                string fileReady = System.IO.Path.GetFileName(u.LocalPath);

                ynimg.Image = Properties.Resources.loading;
                using (WebClient mywebclient = new WebClient())
                {
                    //asnc the download
                    mywebclient.DownloadDataCompleted +=
                         new DownloadDataCompletedEventHandler((object sender, DownloadDataCompletedEventArgs e) =>
                         {
                             if (e.Error != null)
                             {
                                 ynimg.Image = Properties.Resources.nopic;
                                 ShowInPictureBox(ynimg);
                                 return;
                             }

                             // The MemoryStream stays open, as GDI+ needs it for the lifetime of the image.
                             ynimg.Image = Image.FromStream(new MemoryStream(e.Result));
                             ShowInPictureBox(ynimg);
                         });

                    mywebclient.DownloadDataAsync(u, ynimg);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fetches the server copy of a stored photo into HousePicRootDir plus its relative path,
        /// creating the dated folder first. The URL is the server root plus the path with
        /// backslashes turned into slashes: "a\b\c.jpg" becomes root + "a/b/c.jpg".
        /// </summary>
        private void Download(HouseImage houseimage, YNImage ynimg)
        {
            try
            {
                string url = GlobalData.HousePicRootDirForServer + houseimage.Path.Replace("\\", "/");
                string localFile = GlobalData.HousePicRootDir + houseimage.Path;

                // The folder is everything before the last backslash. A path with no backslash
                // makes LastIndexOf return -1, so Substring throws, and the empty catch swallows
                // it.
                string directory = localFile.Substring(0, localFile.LastIndexOf(@"\"));
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                WebClient myClient = new WebClient();

                ynimg.Image = Properties.Resources.loading;
                myClient.DownloadFileAsync(new Uri(url), localFile, ynimg);

                myClient.DownloadFileCompleted -= client_DownloadFileCompleted;
                myClient.DownloadFileCompleted += client_DownloadFileCompleted;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs when a stored photo's file download ends; UserState carries its YNImage. On success
        /// it reloads the file from _savedir plus Path. On error it shows nopic and deletes the
        /// partial file, ignoring any delete failure.
        /// </summary>
        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            YNImage ynimg = e.UserState as YNImage;

            string localFile = _savedir + ynimg.Path;
            if (e.Error == null) 
            {
                if (File.Exists(localFile))
                {
                    ynimg.Image = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(localFile)));
                    ShowInPictureBox(ynimg);
                }
            }
            else
            {
                //生成加载失败图片
                ynimg.Image = Properties.Resources.nopic;
                ShowInPictureBox(ynimg);

                try
                {
                    File.Delete(localFile);
                }
                catch { }
            }
        }

        /// <summary>
        /// Shows the photo's current image in its thumbnail box, once that box is on the panel.
        /// </summary>
        private void ShowInPictureBox(YNImage ynimg)
        {
            // The search is recursive because each picture box sits inside its "pan" panel. After
            // a removal or a rebind the name no longer exists, and the update is skipped.
            var picturebox = flowLayoutPanel1.Controls.Find("pic" + ynimg.ID.ToString(), true);
            if (picturebox.Length > 0)
            {
                (picturebox[0] as PictureBox).Image = ynimg.Image;
            }
        }

        public void ImageListRefresh()
        {

        }

        /// <summary>
        /// 最近取得的图片
        /// </summary>
        public Image[] GetCurrentImages()
        {
            // Returns the live Image objects of every unflagged photo in list order, not copies.
            // Disposing them would blank the thumbnails.
            List<Image> imglist = new List<Image>();

            foreach(YNImage img in ImageListTemp.Where(d=>!d.Remove).ToList())
            {
                imglist.Add(img.Image);
            }
            return imglist.ToArray();
        }

        /// <summary>
        /// Thumbnail size in pixels. Each panel is 40 px taller to hold the caption label, so 168
        /// by 170.
        /// </summary>
        private int _picwidth = 168;
        private int _picheight = 130;

        //打开添加图片窗口
        private void OpenAddDialog()
        {
            // A failure while adding, such as an unreadable image file, is swallowed here. Photos
            // added before it stay in the list.
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Multiselect = true;
                dlg.Title = "打开房源图片支持多选";
                dlg.Filter = "图片文件(*.jpg,*.png,*.bmp,*.jpeg)|*.jpg;*.png;*.bmp;*.jpeg";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ImageListAdd(dlg.FileNames);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns false only when 20 unflagged photos already exist, which tells ImageListAdd to
        /// stop. A null image is ignored and still returns true. Flagged photos do not count: 18
        /// kept plus 3 flagged still allows 2 more.
        /// </summary>
        private bool AppendImageAndShow(Image imgAppend, string website="",string url="")
        {

            if (imgAppend != null)
            {
                if (ImageListTemp.Where(d => !d.Remove).Count() >= 20)
                {
                    MsgBox.Message("每条房源最多添加20张图片。");
                    return false;
                }

                YNImage ynimg = new YNImage();
                ynimg.Image = imgAppend;
                ynimg.Append = true;
                ynimg.Website = website;
                ynimg.URL = url;

                ImageListTemp.Add(ynimg);
                AppendPictureBox(ynimg,"待提交保存");
            }
            return true;
        }

        /// <summary>
        /// Builds a panel "pan"+ID holding a picture box "pic"+ID and a label "lab"+ID.
        /// ShowInPictureBox and RemovePictureBox find them by these names. The picture box's Tag
        /// holds the ID for the mouse handlers.
        /// </summary>
        private void AppendPictureBox(YNImage img, string title="待提交保存")
        {
            Panel panmain = new Panel();
            panmain.Width = _picwidth;
            panmain.Height = _picheight + 40;
            panmain.Margin = new System.Windows.Forms.Padding(10);
            panmain.Name = "pan" + img.ID.ToString();

            PictureBox picture = new PictureBox();
           
            picture.Name = "pic" + img.ID.ToString();
            picture.BackColor = Color.White;
            picture.Image = img.Image;
            // Stretches each photo to 168x130 without keeping its aspect ratio.
            picture.SizeMode = PictureBoxSizeMode.StretchImage;
            picture.Width = _picwidth;
            picture.Height = _picheight;
            picture.Tag = img.ID;
            picture.ContextMenuStrip = cmsHouseImage;
            picture.MouseEnter += picture_MouseEnter;
            picture.MouseLeave += picture_MouseLeave;
            picture.DoubleClick += picture_DoubleClick;

            panmain.Controls.Add(picture);
            
            Label lb = new Label();
            lb.Name = "lab" + img.ID.ToString();
            lb.Width = picture.Width;
            lb.Height = 40;
            lb.Text = title;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Left = picture.Left;
            lb.Top = picture.Bottom;

            panmain.Controls.Add(lb);

            flowLayoutPanel1.Controls.Add(panmain);
        }

        /// <summary>
        /// Raises EventItemDoubleClick with the photo's index in ImageListTemp. Flagged photos
        /// count in that index, so it can differ from the photo's position among the visible
        /// thumbnails.
        /// </summary>
        void picture_DoubleClick(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            Guid id = (Guid)pb.Tag;
            int index = this.ImageListTemp.FindIndex(d => d.ID == id);
            CallEvent(index);
        }

        
        /// <summary>
        /// Invalidating repaints the box, which erases the border drawn on it on entry.
        /// </summary>
        private void picture_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            pb.Invalidate();
        }

        /// <summary>
        /// Hovering selects the photo for the context menu and draws an 8 px sky-blue border
        /// straight onto the control. That drawing is outside painting, so any repaint clears it.
        /// </summary>
        private void picture_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            currentImageID = (Guid)pb.Tag;

            Graphics g = pb.CreateGraphics();
            Pen p = new Pen(Color.SkyBlue, 8);
            
            g.DrawRectangle(p, pb.ClientRectangle.X, pb.ClientRectangle.Y, pb.ClientRectangle.X + pb.ClientRectangle.Width, pb.ClientRectangle.Y + pb.ClientRectangle.Height);
            // Released here: under Mono an undisposed window Graphics is freed later on the
            // finalizer thread, which crashes X11.
            p.Dispose();
            g.Dispose();
            
        }

        /// <summary>
        /// Disposing the panel removes it from flowLayoutPanel1 and disposes its picture box and
        /// label. The image itself is not disposed here.
        /// </summary>
        private void RemovePictureBox(YNImage ynimg)
        {
            var panels = flowLayoutPanel1.Controls.Find("pan" + ynimg.ID.ToString(), true);
            if (panels.Length > 0)
            {
                panels[0].Dispose();
            }
        }

        /// <summary>
        /// Loads each existing file fully into memory and adds it. Empty or missing paths are
        /// skipped, and adding stops at the first refusal from the 20-photo limit. An unreadable
        /// file throws out of this method.
        /// </summary>
        public void ImageListAdd(string[] filePathList)
        {
            //每栏最多添加20张图片
            for (int i = 0; i < filePathList.Length; i++)
            {
                string filePath = filePathList[i];
                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    Image img =Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));

                    if (!AppendImageAndShow(img))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds images whose Tag is null or converts to true and skips those tagged false. Every
        /// added image gets the same website and url for watermark removal at save time. Any
        /// exception, such as a Tag that will not convert to a boolean, is swallowed and ends the
        /// loop.
        /// </summary>
        public void ImageListAdd(Image[] imglist,string website="",string url="")
        {
            try
            {
  
                if (imglist != null)
                {
                    foreach (Image img in imglist)
                    {
                        if ((img.Tag != null && Convert.ToBoolean(img.Tag) == true) ||
                            img.Tag == null
                            )
                        {
                            if (!AppendImageAndShow(img, website,url))
                            {
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Acts on the last hovered photo, because the context menu opens over a picture box the
        /// pointer has entered.
        /// </summary>
        private void RemoveSelect()
        {
            if (currentImageID != null)
            {
                YNImage img = ImageListTemp.Find(d => d.ID == this.currentImageID);

                if (img != null)
                {
                    ImageListRemove(img);
                }
            }
        }

        /// <summary>
        /// Disposes the photo's image and removes its panel. A new photo then leaves ImageListTemp
        /// entirely; a stored one stays with Remove set, so SaveALL deletes its file and reports
        /// its ID.
        /// </summary>
        private void ImageListRemove(YNImage ynimg)
        {
            try
            {
                 if (ynimg != null)
                 {
                     if (ynimg.Image != null)
                     {
                         ynimg.Image.Dispose();
                         ynimg.Image = null;
                     }

                     RemovePictureBox(ynimg);
                     
                     if (ynimg.Append)
                     {
                         ImageListTemp.Remove(ynimg);
                     }
                     else
                     {
                         ynimg.Remove = true;
                     }
                 }
            }
            catch(Exception ex)
            {
                LogHelper.WriteLog(ex.GetType(), ex);
                MsgBox.Message(ex.Message);
            }
        }

        /// <summary>
        /// Stored images are not flagged for removal here (this is for rebinding; ImageListClear
        /// flags them), so a later SaveALL deletes no files for them.
        /// </summary>
        private void ImageListTempClear()
        {
            foreach (YNImage item in ImageListTemp)
            {
                if (item.Image != null)
                {
                    item.Image.Dispose();
                    item.Image = null;
                }
                RemovePictureBox(item);
            }

            ImageListTemp.Clear();
        }

        public void ImageListClear()
        {
            // Each photo goes as by 删除选中, so the stored ones are flagged for SaveALL.
            ImageListTemp.ToList().ForEach(ImageListRemove);
        }

        private void btnAddImages_Click(object sender, EventArgs e)
        {
            OpenAddDialog();
        }

        /// <summary>
        /// Exports every unflagged photo as ID.jpg into the chosen folder. With HouseInfo set, it
        /// first creates a subfolder named from the community, price and creation date and writes a
        /// text file of the house details there.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Flagged photos count in this check, so a list holding only flagged photos passes it
            // and then exports none, ending without a message.
            if (ImageListTemp.Count == 0)
            {
                MsgBox.Warning("没有图片可以导出！");
                return;
            }
            string filedir = string.Empty;

            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            filedir = dlg.SelectedPath;
            if (string.IsNullOrEmpty(filedir))
            {
                MsgBox.Warning("请选择图片保存文件夹！");
                return;
            }

            try
            {
                if (this.HouseInfo != null)
                {
                    // Community "A" with price 120 gives "A(120-" followed by the creation date as
                    // yyyy-MM-dd and ")".
                    string dir = this.HouseInfo.Community + "(" + this.HouseInfo.Price + "-" + this.HouseInfo.CreateTime.ToString("yyyy-MM-dd") + ")";
                    filedir += "\\" + dir;
                    if (!Directory.Exists(filedir))
                    {
                        Directory.CreateDirectory(filedir);
                    }
                    else
                    {
                        // Answering Cancel stops the whole export; otherwise the existing folder
                        // is used.
                        if (MsgBox.Question("文件夹[" + dir + "]已经存在,确定要继续吗？") == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    string txtpath = filedir + "\\房源信息-" + DateTimeHelper.GetTimeStamp() + ".txt";
                    string context = "小区：" + this.HouseInfo.Community + " \r\n价格：" + this.HouseInfo.Price + " \r\n面积："
                        + this.HouseInfo.HouseArea.ToString("F0") + "平米 \r\n户型：" + this.HouseInfo.HuXing + " \r\n楼层：" + this.HouseInfo.Floor +
                        " \r\n装修：" + this.HouseInfo.Decoration;
                    File.WriteAllText(txtpath, context);
                }
            }
            catch
            {
                // Any failure creating the subfolder or writing the text file makes the export
                // fall back to the chosen folder itself.
                filedir = dlg.SelectedPath;
            }
     

            //导出图片
            int imgcount = 0;
            // Flagged images are skipped. The first failed image is reported and ends the export.
            foreach (YNImage img in ImageListTemp)
            {
                if (!img.Remove)
                {
                    try
                    {
                        string filepath = filedir + "\\" + img.ID.ToString() + ".jpg";
                        ExportImage(filepath, img);
                        imgcount++;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex.GetType(), ex);
                        MsgBox.Message("图片导出失败！");
                        return;
                    }
                }
            }

            if (imgcount > 0)
            {
                MsgBox.Message(string.Format("导出成功！共计图片{0}张!", imgcount));
            }
        }

        private void tsmiImageRemove_Click(object sender, EventArgs e)
        {
            RemoveSelect();
        }

        private void tsmiImageClear_Click(object sender, EventArgs e)
        {
            ImageListClear();
        }

        /// <summary>
        /// Takes the selection ID from the item's caption text. The caption must be a Guid string,
        /// or the constructor throws.
        /// </summary>
        private void galleryControlGallery1_ItemRightClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            currentImageID = new Guid(e.Item.Caption);
        }

        private void tsmiExport_Click(object sender, EventArgs e)
        {
            ExportCurrent();
      

        }


        /// <summary>
        /// 调用订阅的方法
        /// </summary>
        private void CallEvent(int index)
        {
            if (this.EventItemDoubleClick != null)
            {
                this.EventItemDoubleClick.Invoke(new EventItemClickArg(index));
            }
        }

        /// <summary>
        /// Moves 50 px per wheel event whatever the size of Delta, clamped to 0 and Maximum. A
        /// Delta of zero counts as up. Value 30 scrolling up becomes 0; Value 980 with Maximum 1000
        /// scrolling down becomes 1000.
        /// </summary>
        protected void flowLayoutPanel1_MouseWheel(object sender, MouseEventArgs e)
        {

            if (e.Delta < 0)
            {
                if (this.flowLayoutPanel1.VerticalScroll.Maximum > flowLayoutPanel1.VerticalScroll.Value + 50)
                {
                    this.flowLayoutPanel1.VerticalScroll.Value += 50;
                }
                else
                {
                    this.flowLayoutPanel1.VerticalScroll.Value = this.flowLayoutPanel1.VerticalScroll.Maximum;
                }
            }
            else 
            {
                if (flowLayoutPanel1.VerticalScroll.Value > 50)
                {
                    flowLayoutPanel1.VerticalScroll.Value = flowLayoutPanel1.VerticalScroll.Value - 50;
                }
                else
                {
                  flowLayoutPanel1.VerticalScroll.Value=0;
                }
            }
        }

        /// <summary>
        /// Focusing the panel on click, and on entry below, lets it receive wheel messages, which
        /// go to the focused control.
        /// </summary>
        private void flowLayoutPanel1_MouseClick(object sender, MouseEventArgs e)
        {
            flowLayoutPanel1.Focus();
        }

        private void flowLayoutPanel1_MouseEnter(object sender, EventArgs e)
        {
            flowLayoutPanel1.Focus();
        }
    }

    /// <summary>
    /// One photo's working state. A new instance gets a fresh ID and counts as an addition until
    /// ImageListBind marks it stored. Path is set only for stored photos, and Remove only for
    /// stored photos deleted in the view. Website and URL choose the watermark box in SaveALL.
    /// </summary>
    [Serializable]
    public class YNImage
    {
        public YNImage()
        {
            ID = Guid.NewGuid();
            Append = true;
            Remove = false;
        }
        public Guid ID { get; set; }
        public string Path { get; set; }
        public Image Image { get; set; }

        public bool Append { get; set; }
        public bool Remove { get; set; }

        public string Website { get; set; }

        public string URL { get; set; }
    }
}
