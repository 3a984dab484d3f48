/*
 * Dialog that creates a dictionary category under an optional parent, or edits an existing
 * category. For a new category the caller sets CurrentDictType to the parent before showing the
 * form; null makes it top-level. On OK the input is parsed and validated on a new DictType. That
 * object is then either passed to Add or copied onto the loaded category and passed to Edit. The
 * form closes with OK only if that call does not throw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.Model;

namespace MiviTra.House.Main
{
    /// <summary>
    /// 新建/编辑字典分类
    /// </summary>
    public partial class FrmDictTypeAction : XtraForm
    {
        IDictTypeBLL DictType_bll = IOCFactory.GetBLLService<IDictTypeBLL>();
        /// <summary>
        /// 编辑的分类，新建时为null
        /// </summary>
        DictType dictType;

        /// <summary>
        /// 上级分类（新建时为新分类的上级，为null时新建顶级分类）
        /// </summary>
        public DictType CurrentDictType { get; set; }

        public FrmDictTypeAction()
        {
            InitializeComponent();
            this.Text = "新建字典分类";
        }

        /// <summary>
        /// This constructor leaves CurrentDictType unset, so the parent label shows the top-level
        /// text unless the caller also assigns the parent.
        /// </summary>
        public FrmDictTypeAction(DictType dictType)
            : this()
        {
            this.dictType = dictType;
            this.Text = "编辑字典分类";
            txtName.Text = dictType.Name;
            txtSeq.Text = dictType.Seq.ToString();
            txtRemark.Text = dictType.Remark;
        }

        private void FrmDictTypeAction_Load(object sender, EventArgs e)
        {
            // Runs on first display, after the caller has had the chance to assign
            // CurrentDictType.
            labParent.Text = CurrentDictType == null ? "无（顶级分类）" : CurrentDictType.Name;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int seq = 0;
            // Blank input keeps seq at 0; other text must be an integer or the save stops here.
            if (!string.IsNullOrWhiteSpace(txtSeq.Text) && !int.TryParse(txtSeq.Text.Trim(), out seq))
            {
                MsgBox.Warning("排序必须是整数！");
                return;
            }
            // 先在新对象上校验，未通过时不改动已加载的分类
            DictType obj = new DictType
            {
                Name = txtName.Text.Trim(),
                Seq = seq,
                Remark = txtRemark.Text.Trim(),
                CustomAdd = true,
                PID = CurrentDictType == null ? (Guid?)null : CurrentDictType.DictTypeID
            };
            List<ValidationResult> results = new List<ValidationResult>();
            // Validates all annotated properties (final argument true) on the unsaved object and
            // shows only the first error.
            if (!Validator.TryValidateObject(obj, new ValidationContext(obj), results, true))
            {
                MsgBox.Warning(results[0].ErrorMessage);
                return;
            }
            try
            {
                if (dictType == null)
                {
                    DictType_bll.Add(obj);
                }
                else
                {
                    // Only name, order and remark change; the PID computed into obj is not copied,
                    // so editing never moves a category under another parent.
                    dictType.Name = obj.Name;
                    dictType.Seq = obj.Seq;
                    dictType.Remark = obj.Remark;
                    dictType.LastUpdate = DateTimeHelper.GetMyClockNow();
                    DictType_bll.Edit(dictType);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Failures are logged under this form's type and the dialog stays open.
                LogHelper.WriteLog(typeof(FrmDictTypeAction), ex);
                MsgBox.Error("保存失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
