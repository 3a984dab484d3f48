/*
 * Lists the current company's roles in a read-only grid and edits the focused role in the fields
 * beside it. FrmRole_Load fills the permission checklist once, and the role list is then loaded
 * through RoleReload. Each role stores its checked permission SimpleIDs as one comma-joined
 * string: ShowRole turns that string into checks, and btnSave_Click turns the checks back into a
 * string. currentRole is the shared state. ShowRole sets it, with null meaning a new role, and the
 * save and delete handlers read it. After a successful save or delete, RoleReload fetches the list
 * again and focuses the affected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.Main.Common;
using MiviTra.House.Model;

namespace MiviTra.House.Main
{
    /// <summary>
    /// 角色权限设置：公司的角色列表，新增、编辑（名称、描述、管理范围、排序、权限）、删除；系统角色只显示不修改
    /// </summary>
    public partial class FrmRole : XtraForm
    {
        /// <summary>
        /// Both services are resolved while the form is being constructed, before the constructor
        /// body calls InitializeComponent.
        /// </summary>
        IRoleBLL Role_bll = IOCFactory.GetBLLService<IRoleBLL>();
        IPermissionBLL Permission_bll = IOCFactory.GetBLLService<IPermissionBLL>();
        /// <summary>
        /// 当前编辑的角色，新增时为null
        /// </summary>
        Role currentRole;

        public FrmRole()
        {
            InitializeComponent();
            this.SetGrid();
            // The items are boxed ManageScope values. This lets ShowRole select an enum value
            // directly and lets btnSave cast SelectedItem back to ManageScope.
            cmbManageScope.DataSource = Enum.GetValues(typeof(ManageScope));
        }

        private void FrmRole_Load(object sender, EventArgs e)
        {
            try
            {
                // 权限项：Role.Permissions 保存选中权限的 SimpleID，用,隔开
                foreach (Permission permission in Permission_bll.GetList(p => true).OrderBy(p => p.SimpleID).ToList())
                {
                    // Each item's Value is the Permission object itself. ShowRole and btnSave both
                    // read SimpleID from it, so every item must stay a Permission.
                    chkListPermission.Items.Add(permission, permission.Name);
                }
                // When the company has no roles, the focused row is null and the editor opens in
                // new-role mode.
                this.RoleReload(null);
            }
            catch (Exception ex)
            {
                // The failure is logged, and the form stays open with whatever permissions were
                // added before the error.
                LogHelper.WriteLog(typeof(FrmRole), ex);
                MsgBox.Error("加载角色失败！");
            }
        }

        private void SetGrid()
        {
            gridView1.OptionsBehavior.Editable = false;
            GridViewSet.SetRowColor(gridView1);
            GridColumn[] gridColumns =
            {
                new GridColumn { Caption = "角色名称", FieldName = "Name", Visible = true },
                new GridColumn { Caption = "管理范围", FieldName = "ManageScope", Visible = true },
                new GridColumn { Caption = "排序", FieldName = "Sort", MaxWidth = 60, Visible = true },
                new GridColumn { Caption = "用户添加", FieldName = "CustomAdd", MaxWidth = 70, Visible = true },
                new GridColumn { Caption = "描述", FieldName = "Remark", Visible = true },
            };
            gridView1.Columns.AddRange(gridColumns);
            gridView1.OptionsCustomization.AllowFilter = false;
            GridViewSet.SetFontByConfig(gridView1);
        }

        /// <summary>
        /// 刷新角色列表，并选中 selected（为null时选中第一行）
        /// </summary>
        public void RoleReload(Role selected)
        {
            List<Role> roles = Role_bll.GetCompanyRoleList(GlobalData.CurrentCompany);
            gridControlRole.DataSource = roles;
            // Matching is by RoleID because the list is freshly fetched objects. For example, if
            // RoleID 7 now sits at index 2, row 2 gets focus. A null or unmatched role falls back
            // to row 0.
            int index = selected == null ? -1 : roles.FindIndex(r => r.RoleID == selected.RoleID);
            gridView1.FocusedRowHandle = index < 0 ? 0 : index;
            // Calling ShowRole directly covers the case where the focused handle does not change,
            // for example 0 before and after the reload.
            this.ShowRole(gridView1.GetFocusedRow() as Role);
        }

        /// <summary>
        /// 显示角色，role 为null时为新增；系统角色只读
        /// </summary>
        private void ShowRole(Role role)
        {
            currentRole = role;
            txtName.Text = role == null ? string.Empty : role.Name;
            txtRemark.Text = role == null ? string.Empty : role.Remark;
            cmbManageScope.SelectedItem = role == null ? ManageScope.自己的 : role.ManageScope;
            txtSort.Text = role == null ? "0" : role.Sort.ToString();
            // For example, "1,3,8" becomes ["1","3","8"] and checks those three SimpleIDs. A null
            // string leaves every item unchecked.
            List<string> ids = role == null || role.Permissions == null ? new List<string>() : role.Permissions.Split(',').ToList();
            for (int i = 0; i < chkListPermission.Items.Count; i++)
            {
                Permission permission = chkListPermission.Items[i].Value as Permission;
                chkListPermission.SetItemChecked(i, ids.Contains(permission.SimpleID.ToString()));
            }

            // A new role or a user-added role is editable. A system role, where CustomAdd is
            // false, disables all inputs and Save and shows the red notice.
            bool editable = role == null || role.CustomAdd;
            txtName.Enabled = txtRemark.Enabled = cmbManageScope.Enabled = txtSort.Enabled = chkListPermission.Enabled = editable;
            btnSave.Enabled = editable;
            btnDelete.Enabled = role != null && role.CustomAdd;
            labSystemRole.Visible = !editable;
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.ShowRole(gridView1.GetFocusedRow() as Role);
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Setting currentRole to null is what makes the next Save call Add instead of Edit.
            this.ShowRole(null);
            txtName.Focus();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // This check repeats the read-only rule without relying on the button being disabled.
            if (currentRole != null && !currentRole.CustomAdd)
            {
                MsgBox.Message("系统角色不能修改！");
                return;
            }
            int sort = 0;
            // A blank sort field saves as 0. Text such as "abc", "1.5" or a number beyond int
            // range stops the save.
            if (!string.IsNullOrWhiteSpace(txtSort.Text) && !int.TryParse(txtSort.Text.Trim(), out sort))
            {
                MsgBox.Warning("排序必须是整数！");
                return;
            }
            List<string> ids = new List<string>();
            for (int i = 0; i < chkListPermission.Items.Count; i++)
            {
                if (chkListPermission.GetItemChecked(i))
                {
                    ids.Add((chkListPermission.Items[i].Value as Permission).SimpleID.ToString());
                }
            }
            // 先在新对象上校验，未通过时不改动已加载的角色
            Role role = new Role
            {
                Name = txtName.Text.Trim(),
                Remark = txtRemark.Text.Trim(),
                ManageScope = (ManageScope)cmbManageScope.SelectedItem,
                Sort = sort,
                Permissions = string.Join(",", ids),
                CustomAdd = true,
                CompanyID = GlobalData.CurrentCompany.CompanyID
            };
            List<ValidationResult> results = new List<ValidationResult>();
            // Passing true checks every property-level validation attribute on Role. Only the
            // first error message is shown.
            if (!Validator.TryValidateObject(role, new ValidationContext(role), results, true))
            {
                MsgBox.Warning(results[0].ErrorMessage);
                return;
            }
            try
            {
                if (currentRole == null)
                {
                    // A new role is always CustomAdd and belongs to the current company, so it
                    // appears in the reloaded list and stays editable.
                    Role_bll.Add(role);
                }
                else
                {
                    // Only the editable fields are copied onto the loaded entity, so its RoleID
                    // and CompanyID are kept for Edit.
                    currentRole.Name = role.Name;
                    currentRole.Remark = role.Remark;
                    currentRole.ManageScope = role.ManageScope;
                    currentRole.Sort = role.Sort;
                    currentRole.Permissions = role.Permissions;
                    currentRole.LastUpdate = DateTimeHelper.GetMyClockNow();
                    Role_bll.Edit(currentRole);
                    role = currentRole;
                }
                // After Add, refocusing depends on the RoleID the new object holds. If no row
                // matches, row 0 is focused.
                this.RoleReload(role);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(FrmRole), ex);
                MsgBox.Error("保存失败！");
            }
        }

        /// <summary>
        /// 删除（标记 IsDelete）
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // System roles are refused here as well, and they get the same message as having no
            // selection.
            if (currentRole == null || !currentRole.CustomAdd)
            {
                MsgBox.Message("请选择要删除的角色！");
                return;
            }
            // The delete runs only when the question returns OK.
            if (MsgBox.Question("您确认删除该角色吗？") == DialogResult.OK)
            {
                try
                {
                    // This is a soft delete: the role is flagged IsDelete and saved through Edit,
                    // and RoleReload(null) then focuses the first row.
                    currentRole.IsDelete = true;
                    currentRole.LastUpdate = DateTimeHelper.GetMyClockNow();
                    Role_bll.Edit(currentRole);
                    this.RoleReload(null);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(typeof(FrmRole), ex);
                    MsgBox.Error("删除失败！");
                }
            }
        }
    }
}
