/*
 * Drives the program's forms on a UI thread through their private handlers and controls, found by
 * reflection with BindingFlags. Code under test may open dialogs with ShowDialog, which blocks the
 * calling handler until the dialog closes. ModalDriver therefore polls from a WinForms timer on
 * the same thread and hands each new modal form the next queued step, with message boxes answered
 * OK and their text recorded. The tests cover the loan and tax calculators' figures and input
 * checks, drawing on the floor-plan canvas, the role screen, the grid font-size setting and the
 * data dictionary screen. The screens that read data go through IOCFactory on the local database
 * and use a random tag to keep their names apart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.Main;
using MiviTra.House.Model;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace MiviTra.House.Tests
{
    /// <summary>
    /// Answers the modal windows that the code under test opens: each step takes the next new
    /// modal form after it has shown; a null step (or a null array: one such step)
    /// notes a message box's text and answers OK.
    /// </summary>
    internal sealed class ModalDriver : IDisposable
    {
        /// <summary>
        /// A WinForms timer ticks through the message loop of the thread that created it, so it
        /// keeps firing inside a modal dialog's own loop while the click that opened the dialog is
        /// blocked.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Forms that have already been given a step, so a dialog that is still closing is not
        /// handed the next step as well.
        /// </summary>
        readonly HashSet<Form> handled = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();

        public ModalDriver(params Action<Form>[] steps)
        {
            // new ModalDriver(null) binds null to the whole params array, not to one element, so
            // it becomes a single null step. new ModalDriver(null, null) gives two null steps.
            var queue = new Queue<Action<Form>>(steps ?? new Action<Form>[1]);
            timer.Tick += (s, e) =>
            {
                // LastOrDefault takes the most recently opened form that qualifies. Modal and
                // Visible leave out the owner forms behind it, and handled leaves out forms
                // already answered.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                if (form == null || queue.Count == 0)
                    return;
                handled.Add(form);
                Action<Form> step = queue.Dequeue() ?? (f =>
                {
                    // Reads the private msgbox_text field of the message box form. A form type
                    // without that field makes GetField return null, and this line then throws.
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.OK;
                });
                // BeginInvoke posts the step to the dialog's message queue, so it runs inside the
                // dialog's own loop after this tick has returned. A step that opens a further
                // modal box can therefore be answered on a later tick.
                form.BeginInvoke(new Action(() => step(form)));
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Disposing the timer stops further ticks, and any steps not yet used are dropped.
            timer.Dispose();
        }
    }

    /// <summary>
    /// The main window's tools (issue 8) and the data dictionary screen (issue 7), driven through the
    /// forms' own handlers (needs xvfb; the dictionary and roles on the local database).
    /// </summary>
    public class MainFormsTests
    {
        const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Field<T>(object form, string name)
        {
            // A wrong field name makes GetField return null, so this throws a
            // NullReferenceException instead of returning null.
            return (T)form.GetType().GetField(name, Own).GetValue(form);
        }

        static void Click(object form, string handler)
        {
            // Handlers are called directly with a null sender and empty arguments, so they are
            // exercised without any event having been raised.
            form.GetType().GetMethod(handler, Own).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A step for FrmDictTypeAction/FrmDictAction: types the name and presses 确定.</summary>
        static Action<Form> Fill(string name)
        {
            return f =>
            {
                Field<TextBox>(f, "txtName").Text = name;
                Field<Button>(f, "btnOK").PerformClick();
            };
        }

        /// <summary>Presses 确定 with the name left empty (refused by a message box), then fills it.</summary>
        static Action<Form> EmptyThenFill(string name)
        {
            return f =>
            {
                // This first click, with the name empty, opens a message box and blocks inside
                // this step. The timer then gives that box the driver's next step, a null one, and
                // once the box closes Fill runs in the same dialog.
                Field<Button>(f, "btnOK").PerformClick();
                Fill(name)(f);
            };
        }

        [Fact]
        public void LoanCalculatorShowsBothRepaymentMethodsAndRefusesBadInput()
        {
            UiThread.Run(() =>
            {
                using (var form = new FrmDKJSQ())
                {
                    Field<TextBox>(form, "txtAmount").Text = "100";
                    Field<TextBox>(form, "txtYears").Text = "30";
                    Field<TextBox>(form, "txtRate").Text = "4.9";
                    Click(form, "btnCalculate_Click");
                    // Amount 100 gives a principal of 1,000,000, since the total minus the
                    // interest is 1,000,000. The payment is P·r·(1+r)^n/((1+r)^n−1) with r =
                    // 4.9%/12 and n = 360, which comes to 5,307.27.
                    Assert.Equal("5,307.27", Field<Label>(form, "labMonthly").Text);
                    Assert.Equal("910,616.19", Field<Label>(form, "labInterest").Text);
                    Assert.Equal("1,910,616.19", Field<Label>(form, "labTotal").Text);

                    Field<RadioButton>(form, "rbEqualPrincipal").Checked = true;
                    Click(form, "btnCalculate_Click");
                    Assert.Equal("首月月供（元）：", Field<Label>(form, "labMonthlyTitle").Text);
                    // The principal part is 1,000,000/360 = 2,777.78 and the first month's
                    // interest is 1,000,000 × 0.049/12 = 4,083.33, which sum to 6,861.11. Each
                    // month the payment falls by 2,777.78 × r = 11.34, and the total interest is
                    // 4,083.33 × 361/2 = 737,041.67.
                    Assert.Equal("6,861.11", Field<Label>(form, "labMonthly").Text);
                    Assert.Equal("11.34", Field<Label>(form, "labDecrease").Text);
                    Assert.Equal("737,041.67", Field<Label>(form, "labInterest").Text);
                    Assert.Equal("1,737,041.67", Field<Label>(form, "labTotal").Text);
                }

                string msg;
                // Calculate is static, so the input checks are tested without a form. A null
                // result together with a message means the input was refused. The 3o below has a
                // letter o in it.
                Assert.Null(FrmDKJSQ.Calculate("", "30", "4.9", false, out msg));
                Assert.Equal("请输入正确的贷款金额！", msg);
                Assert.Null(FrmDKJSQ.Calculate("100", "3o", "4.9", false, out msg));
                Assert.Equal("请输入正确的贷款年限！", msg);
                Assert.Null(FrmDKJSQ.Calculate("100", "30", "", true, out msg));
                Assert.Equal("请输入正确的年利率！", msg);
            });
        }

        [Fact]
        public void TaxCalculatorAppliesTheRatesAtTheirLimits()
        {
            UiThread.Run(() =>
            {
                using (var form = new FrmSFJSQ())
                {
                    Field<TextBox>(form, "txtPrice").Text = "200";
                    Field<TextBox>(form, "txtArea").Text = "90";
                    Field<TextBox>(form, "txtYears").Text = "1";
                    Field<CheckBox>(form, "chkFirstHome").Checked = true;
                    Click(form, "btnCalculate_Click");
                    Assert.Equal("20,000.00", Field<Label>(form, "labDeedTax").Text);      // first home, 90㎡: 1%
                    Assert.Equal("95,238.10", Field<Label>(form, "labVAT").Text);          // under 2 years: 2,000,000/1.05×5%
                    // 20,000 is 1% of the 2,000,000 price.
                    Assert.Equal("20,000.00", Field<Label>(form, "labIncomeTax").Text);
                    // The seller pays VAT plus income tax, 95,238.10 + 20,000, and the grand total
                    // adds the buyer's 20,000 deed tax.
                    Assert.Equal("115,238.10", Field<Label>(form, "labSellerTotal").Text);
                    Assert.Equal("135,238.10", Field<Label>(form, "labTotal").Text);
                }

                string msg;
                FrmSFJSQ.TaxResult r = FrmSFJSQ.Calculate("200", "90.5", "2", true, false, out msg);
                Assert.Equal(30000m, r.DeedTax);            // first home over 90㎡: 1.5%
                Assert.Equal(0m, r.VAT);                    // 2 years held: no VAT
                Assert.Equal(20000m, r.IncomeTax);          // not the only home
                r = FrmSFJSQ.Calculate("200", "60", "5", false, true, out msg);
                Assert.Equal(60000m, r.DeedTax);            // not a first home: 3%
                Assert.Equal(0m, r.IncomeTax);              // 5 years and the only home
                // 4.9 years is below the five-year limit, so even the only home pays 1% income
                // tax, 20,000.
                Assert.Equal(20000m, FrmSFJSQ.Calculate("200", "60", "4.9", false, true, out msg).IncomeTax);

                Assert.Null(FrmSFJSQ.Calculate("200", "abc", "1", true, true, out msg));
                Assert.Equal("请输入正确的房屋面积！", msg);
                // A negative holding period is refused with a message, just as text that is not a
                // number is.
                Assert.Null(FrmSFJSQ.Calculate("200", "60", "-1", true, true, out msg));
                Assert.Equal("请输入正确的持有年限！", msg);
            });
        }

        [Fact]
        public void FloorPlanRoomsAreDrawnMovedNamedDeletedAndSavedAsPng()
        {
            UiThread.Run(() =>
            {
                using (var form = new FrmHXT())
                {
                    Action<string, int, int> mouse = (handler, x, y) => form.GetType().GetMethod(handler, Own)
                        .Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
                    Action<int, int, int, int> drag = (x1, y1, x2, y2) =>
                    {
                        mouse("picCanvas_MouseDown", x1, y1);
                        mouse("picCanvas_MouseMove", x2, y2);
                        mouse("picCanvas_MouseUp", x2, y2);
                    };
                    drag(250, 200, 50, 50);                 // drawn from bottom-right to top-left
                    drag(300, 50, 400, 150);
                    drag(420, 50, 425, 55);                 // too small for a room
                    // The 5×5 drag adds no room. Rooms are named in the order they are drawn, and
                    // their bounds come out with positive width and height whichever way the drag
                    // went.
                    Assert.Equal(new[] { new Rectangle(50, 50, 200, 150), new Rectangle(300, 50, 100, 100) }, form.Rooms.Select(r => r.Bounds));
                    Assert.Equal(new[] { "房间1", "房间2" }, form.Rooms.Select(r => r.Name));

                    // The press at (100,100) falls inside room 1 (x 50 to 250, y 50 to 200), so
                    // the drag moves that room instead of drawing a new one: (50,50) + (30,200)
                    // gives (80,250).
                    drag(100, 100, 130, 300);               // moves room 1 by (30, 200)
                    Assert.Equal(new Rectangle(80, 250, 200, 150), form.Rooms[0].Bounds);
                    Field<TextBox>(form, "txtName").Text = "客厅";
                    // Renames room 1, the room the move left selected.
                    Click(form, "btnRename_Click");
                    // A press and release at the same point inside room 2 selects it without
                    // drawing anything, so the delete that follows removes room 2.
                    mouse("picCanvas_MouseDown", 350, 100);
                    mouse("picCanvas_MouseUp", 350, 100);
                    Click(form, "btnDelete_Click");
                    Assert.Equal("客厅", form.Rooms.Single().Name);

                    string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
                    form.SavePlan(file);
                    using (var bmp = new Bitmap(file))
                    {
                        Assert.Equal(Field<PictureBox>(form, "picCanvas").Size, bmp.Size);
                        // (80,300) lies on the left edge of the moved room 1, which spans y 250 to
                        // 400.
                        Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(80, 300).ToArgb());      // room 1's wall
                        Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(350, 51).ToArgb());      // deleted room 2
                    }
                }
            });
        }

        [Fact]
        public void RolesAreAddedEditedAndDeletedForTheCompanyAndSystemRolesStayReadOnly()
        {
            UiThread.Run(() =>
            {
                var roles = IOCFactory.GetBLLService<IRoleBLL>();
                var permissions = IOCFactory.GetBLLService<IPermissionBLL>();
                string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
                // A random SimpleID is used so the permission can be picked out of the checklist
                // below.
                int simpleID = new Random().Next(10000, 99999);
                permissions.Add(new Permission { SimpleID = simpleID, Name = "权限" + tag, Code = "P" + tag });
                // Sort -1000 is the case the test treats as a system role. Once it is selected,
                // Save and the name box are expected to be disabled.
                var system = new Role { Name = "系统" + tag, Sort = -1000 };
                roles.Add(system);
                // Roles saved through the form are expected to carry this company's ID, as checked
                // below.
                GlobalData.CurrentCompany = new Company { CompanyID = Guid.NewGuid() };

                using (var form = new FrmRole())
                {
                    // Show, not ShowDialog, so the test keeps control and can call the handlers.
                    form.Show();
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    var list = Field<DevExpress.XtraEditors.CheckedListBoxControl>(form, "chkListPermission");
                    form.RoleReload(system);
                    Assert.Same(system, grid.GetFocusedRow());
                    Assert.False(Field<Button>(form, "btnSave").Enabled);
                    Assert.False(Field<TextBox>(form, "txtName").Enabled);

                    int count = roles.GetCount(r => true);
                    using (var driver = new ModalDriver(null))
                    {
                        // Add and then Save with the name empty. The single message box is
                        // answered by the null step, and the role count must not change.
                        Click(form, "btnAdd_Click");
                        Click(form, "btnSave_Click");
                        Assert.Equal(new[] { "角色名称不能为空！" }, driver.Messages);
                    }
                    Assert.Equal(count, roles.GetCount(r => true));

                    Field<TextBox>(form, "txtName").Text = "店长" + tag;
                    Field<ComboBox>(form, "cmbManageScope").SelectedItem = ManageScope.本门店;
                    Field<TextBox>(form, "txtSort").Text = "3";
                    int index = Enumerable.Range(0, list.Items.Count).Single(i => ((Permission)list.Items[i].Value).SimpleID == simpleID);
                    list.SetItemChecked(index, true);
                    Click(form, "btnSave_Click");

                    Role added = roles.GetListNoTrack(r => r.Name == "店长" + tag).Single();
                    Assert.True(added.CustomAdd);
                    Assert.Equal(GlobalData.CurrentCompany.CompanyID, added.CompanyID);
                    Assert.Equal(ManageScope.本门店, added.ManageScope);
                    Assert.Equal(3, added.Sort);
                    // The checked permissions are stored as their SimpleIDs in text. One checked
                    // item gives just its number, and with none checked the edit below gives an
                    // empty string.
                    Assert.Equal(simpleID.ToString(), added.Permissions);
                    Assert.Equal(added.RoleID, ((Role)grid.GetFocusedRow()).RoleID);

                    Field<TextBox>(form, "txtName").Text = "店长A" + tag;
                    list.SetItemChecked(index, false);
                    Click(form, "btnSave_Click");
                    Role edited = roles.GetListNoTrack(r => r.RoleID == added.RoleID).Single();
                    Assert.Equal("店长A" + tag, edited.Name);
                    Assert.Equal("", edited.Permissions);

                    // The delete's one dialog is answered OK. The role is then expected to be
                    // marked IsDelete, not removed, and to be gone from the grid's data source.
                    using (new ModalDriver(null))
                        Click(form, "btnDelete_Click");
                    Assert.True(roles.GetListNoTrack(r => r.RoleID == added.RoleID).Single().IsDelete);
                    Assert.DoesNotContain(added.RoleID, ((IEnumerable<Role>)Field<DevExpress.XtraGrid.GridControl>(form, "gridControlRole").DataSource).Select(r => r.RoleID));
                }
                // Only the system role is removed. The added role stays in the table, marked as
                // deleted.
                roles.Remove(system);
            });
        }

        [Fact]
        public void GridFontSizeChosenInTheMainWindowReachesANewDictionaryGrid()
        {
            UiThread.Run(() =>
            {
                // A settings path in a new random folder, so the test starts from no saved setting
                // and leaves any real one untouched.
                GlobalData.SettingFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "setting.xml");
                Func<float> cellFontSize = () =>
                {
                    using (var form = new FrmDict())
                    {
                        form.Show();
                        var grid = Field<DevExpress.XtraGrid.GridControl>(form, "gridControlList");
                        Assert.Equal(grid.DefaultCellStyle.Font.SizeInPoints, grid.ColumnHeadersDefaultCellStyle.Font.SizeInPoints);
                        return grid.DefaultCellStyle.Font.SizeInPoints;
                    }
                };
                // The size a new FrmDict grid gets with no setting chosen, kept to compare the 默认
                // choice against.
                float designer = cellFontSize();
                using (var main = new FrmMain())
                {
                    // The handler is given a gallery item with only its caption set, which shows
                    // the chosen size is read from the caption.
                    Action<string> choose = caption => typeof(FrmMain).GetMethod("rgbitemsFontSize_GalleryItemClick", Own)
                        .Invoke(main, new object[] { null, new DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs(new DevExpress.XtraBars.Ribbon.GalleryItem { Caption = caption }) });
                    // Two null steps, because each font choice shows one success message box.
                    using (var driver = new ModalDriver(null, null))
                    {
                        choose("超大");
                        // A FrmDict opened after the choice uses 14-point cells and headers.
                        Assert.Equal(14f, cellFontSize());
                        choose("默认");
                        Assert.Equal(designer, cellFontSize());
                        Assert.Equal(new[] { "设置成功，请刷新数据查看效果！", "设置成功，请刷新数据查看效果！" }, driver.Messages);
                    }
                }
            });
        }

        [Fact]
        public void DictionaryTypesAndEntriesAreAddedEditedAndDeletedThroughTheScreen()
        {
            UiThread.Run(() =>
            {
                var types = IOCFactory.GetBLLService<IDictTypeBLL>();
                var datas = IOCFactory.GetBLLService<IDictDataBLL>();
                string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

                using (var form = new FrmDict())
                {
                    form.Show();
                    var tree = Field<TreeView>(form, "treeDictType");
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    // The add dialog gets EmptyThenFill. The message box its empty click raises
                    // takes the second step, which is a null one.
                    using (var driver = new ModalDriver(EmptyThenFill("类型" + tag), null))
                    {
                        Click(form, "cmsTreeAdd_Click");
                        Assert.Equal(new[] { "分类名称不能为空！" }, driver.Messages);
                    }
                    DictType type = types.GetListNoTrack(d => d.Name == "类型" + tag).Single();
                    string key = type.DictTypeID.ToString();
                    // Tree nodes are keyed by the type's Guid string, and Find searches the whole
                    // tree for it.
                    Action select = () => tree.SelectedNode = tree.Nodes.Find(key, true).Single();
                    select();
                    Assert.Equal("类型" + tag, Field<Label>(form, "labTypeTitle").Text);

                    using (var driver = new ModalDriver(EmptyThenFill("条目" + tag), null))
                    {
                        Click(form, "btnAdd_Click");
                        Assert.Equal(new[] { "项目名称不能为空！" }, driver.Messages);
                    }
                    // Row 0 is the only entry of this new type.
                    Assert.Equal("条目" + tag, ((DictData)grid.GetRow(0)).Name);     // shown without a refresh
                    Assert.Equal(type.DictTypeID, datas.GetListNoTrack(d => d.Name == "条目" + tag).Single().DictTypeID);

                    // Edits the focused row, the entry just added.
                    using (new ModalDriver(Fill("条目B" + tag)))
                        Click(form, "btnEdit_Click");
                    Assert.Equal("条目B" + tag, ((DictData)grid.GetRow(0)).Name);
                    Assert.Equal(1, datas.GetCount(d => d.Name == "条目B" + tag));

                    using (new ModalDriver(Fill("类型B" + tag)))
                        Click(form, "cmsTreeEdit_Click");
                    Assert.Equal("类型B" + tag, tree.Nodes.Find(key, true).Single().Text);  // shown without a refresh

                    // The type is selected again before each delete so the handler acts on this
                    // type. btnDel removes its one entry after one dialog is answered.
                    select();
                    using (new ModalDriver(null))
                        Click(form, "btnDel_Click");
                    Assert.Null(grid.GetRow(0));
                    Assert.Equal(0, datas.GetCount(d => d.DictTypeID == type.DictTypeID));

                    select();
                    // The type node is deleted through the tree's menu handler after one dialog.
                    // Both the node and the row must be gone afterwards.
                    using (new ModalDriver(null))
                        Click(form, "cmsTreeDelete_Click");
                    Assert.Empty(tree.Nodes.Find(key, true));
                    Assert.Equal(0, types.GetCount(d => d.DictTypeID == type.DictTypeID));
                }
            });
        }
    }
}
