/*
 * Floor-plan editor in which rooms are rectangles kept in one list that is both the data and the
 * paint order. A left mouse down on the canvas either picks the topmost room under the cursor and
 * starts moving it, or starts a drag-drawn rectangle on empty space. Mouse move updates whichever
 * is active, and mouse up turns a large enough rectangle into a new room. Every change invalidates
 * the canvas, and Paint redraws everything through DrawPlan, which SavePlan reuses to render a PNG
 * without selection marks. The name box and the rename and delete buttons act on the one selected
 * room.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiviTra.Common;

namespace MiviTra.House.Main
{
    /// <summary>
    /// 户型图设计：在画布上用鼠标画出房间（矩形），命名、移动、删除，保存为PNG图片
    /// </summary>
    public partial class FrmHXT : XtraForm
    {
        /// <summary>
        /// 房间
        /// </summary>
        public class Room
        {
            public string Name { get; set; }
            public Rectangle Bounds { get; set; }
        }

        /// <summary>
        /// 房间的最小边长（像素），更小的拖动不算作画房间
        /// </summary>
        const int MinRoomSize = 10;

        /// <summary>
        /// Order matters: later rooms are painted over earlier ones, and RoomAt searches from the
        /// end, so the last added room is hit first.
        /// </summary>
        private readonly List<Room> rooms = new List<Room>();
        /// <summary>
        /// The room the name box and buttons act on; null when nothing is selected.
        /// </summary>
        private Room selectedRoom;
        // 正在画的房间：鼠标按下的位置和当前矩形
        private Point startPoint;
        /// <summary>
        /// Non-null only between a left mouse down on empty canvas and the next mouse up; MouseMove
        /// and DrawPlan check HasValue to know a drawing is in progress.
        /// </summary>
        private Rectangle? drawingRect;
        // 正在移动的房间：鼠标相对房间左上角的偏移
        private bool moving;
        /// <summary>
        /// Keeps the grab point fixed while dragging: a room at (100,50) grabbed at (130,70) gives
        /// (30,20), and a mouse at (200,100) then puts the room at (170,80).
        /// </summary>
        private Size moveOffset;

        public FrmHXT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画布上的房间
        /// </summary>
        public List<Room> Rooms
        {
            // Returns the live list, so a caller's changes show on the canvas at its next repaint.
            get { return rooms; }
        }

        /// <summary>
        /// 取某点所在的房间（后画的在上面）
        /// </summary>
        private Room RoomAt(Point point)
        {
            // Walks backwards so that where rooms overlap, the one painted on top wins; returns
            // null on an empty canvas or a miss.
            for (int i = rooms.Count - 1; i >= 0; i--)
            {
                if (rooms[i].Bounds.Contains(point))
                {
                    return rooms[i];
                }
            }
            return null;
        }

        private void SelectRoom(Room room)
        {
            selectedRoom = room;
            // Loads the name so a rename starts from it; deselecting clears the box.
            txtName.Text = room == null ? string.Empty : room.Name;
        }

        #region 画布鼠标操作

        private void picCanvas_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Room room = RoomAt(e.Location);
            // Clicking empty space deselects before a new drawing begins.
            SelectRoom(room);
            if (room != null)
            {
                moving = true;
                moveOffset = new Size(e.X - room.Bounds.X, e.Y - room.Bounds.Y);
            }
            else
            {
                startPoint = e.Location;
                // A zero-size rectangle marks drawing as active even if the mouse never moves.
                drawingRect = new Rectangle(e.Location, Size.Empty);
            }
            picCanvas.Invalidate();
        }

        private void picCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving && selectedRoom != null)
            {
                // Size is kept and only the location follows the mouse; nothing clamps it, so a
                // room can be dragged partly or fully off the canvas.
                selectedRoom.Bounds = new Rectangle(e.Location - moveOffset, selectedRoom.Bounds.Size);
                picCanvas.Invalidate();
            }
            else if (drawingRect.HasValue)
            {
                // Normalises from the start point, so dragging up or left still gives positive
                // sizes: start (100,100) to (60,140) gives X=60, Y=100, 40 by 40.
                drawingRect = Rectangle.FromLTRB(Math.Min(startPoint.X, e.X), Math.Min(startPoint.Y, e.Y), Math.Max(startPoint.X, e.X), Math.Max(startPoint.Y, e.Y));
                picCanvas.Invalidate();
            }
        }

        private void picCanvas_MouseUp(object sender, MouseEventArgs e)
        {
            if (drawingRect.HasValue)
            {
                Rectangle rect = drawingRect.Value;
                // Both sides must reach MinRoomSize, so a plain click or a 9-pixel strip adds
                // nothing, and the selection stays cleared from mouse down.
                if (rect.Width >= MinRoomSize && rect.Height >= MinRoomSize)
                {
                    // The number comes from the current count, so default names can repeat: with
                    // three rooms, delete one, and the next new room gets the same number as the
                    // last one.
                    Room room = new Room { Name = "房间" + (rooms.Count + 1), Bounds = rect };
                    rooms.Add(room);
                    SelectRoom(room);
                }
                drawingRect = null;
            }
            // Ends any move on every mouse up, whatever started it.
            moving = false;
            picCanvas.Invalidate();
        }

        private void picCanvas_Paint(object sender, PaintEventArgs e)
        {
            DrawPlan(e.Graphics, true);
        }

        #endregion

        /// <summary>
        /// 画出户型图，showSelection 为 true 时标出选中的房间和正在画的房间
        /// </summary>
        private void DrawPlan(Graphics g, bool showSelection)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Clearing to white gives the saved bitmap, which starts transparent, a white
            // background.
            g.Clear(Color.White);
            using (Pen wallPen = new Pen(Color.Black, 3))
            using (Brush selectedBrush = new SolidBrush(Color.FromArgb(60, Color.SteelBlue)))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                foreach (Room room in rooms)
                {
                    // The highlight is filled before the outline and label so both stay visible on
                    // top.
                    if (showSelection && room == selectedRoom)
                    {
                        g.FillRectangle(selectedBrush, room.Bounds);
                    }
                    g.DrawRectangle(wallPen, room.Bounds);
                    // The StringFormat centres the label in the room, and the layout rectangle
                    // clips it to the room's bounds.
                    g.DrawString(room.Name, this.Font, Brushes.Black, room.Bounds, format);
                }
            }
            // The dashed preview is drawn last, over every room.
            if (showSelection && drawingRect.HasValue)
            {
                using (Pen dashPen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
                {
                    g.DrawRectangle(dashPen, drawingRect.Value);
                }
            }
        }

        /// <summary>
        /// 把户型图保存为PNG图片
        /// </summary>
        public void SavePlan(string fileName)
        {
            // The image size follows the canvas control's current size, so rooms dragged beyond it
            // are cut off.
            using (Bitmap bmp = new Bitmap(picCanvas.Width, picCanvas.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // false leaves out the selection fill and any rectangle still being drawn.
                    DrawPlan(g, false);
                }
                bmp.Save(fileName, ImageFormat.Png);
            }
        }

        /// <summary>
        /// 命名选中的房间
        /// </summary>
        private void btnRename_Click(object sender, EventArgs e)
        {
            if (selectedRoom == null)
            {
                MsgBox.Message("请先在画布上选择房间！");
                return;
            }
            // Blank names are rejected; the stored name is trimmed.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                MsgBox.Warning("请输入房间名称！");
                return;
            }
            selectedRoom.Name = txtName.Text.Trim();
            picCanvas.Invalidate();
        }

        /// <summary>
        /// 删除选中的房间
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (selectedRoom == null)
            {
                MsgBox.Message("请先在画布上选择房间！");
                return;
            }
            // Removes by reference, then SelectRoom(null) clears the name box as well.
            rooms.Remove(selectedRoom);
            SelectRoom(null);
            picCanvas.Invalidate();
        }

        /// <summary>
        /// 保存为图片
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (rooms.Count == 0)
            {
                MsgBox.Message("请先在画布上画出房间！");
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PNG图片|*.png";
                dialog.FileName = "户型图.png";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Errors from rendering or writing the file are logged, and the user gets a
                // failure message instead.
                try
                {
                    SavePlan(dialog.FileName);
                    MsgBox.Message("保存成功！");
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(typeof(FrmHXT), ex);
                    MsgBox.Error("保存失败！");
                }
            }
        }
    }
}
