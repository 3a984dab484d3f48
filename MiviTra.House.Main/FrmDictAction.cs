/*
 * Dialog that creates a dictionary detail entry or edits an existing one. The parameterless
 * constructor means create, and the caller sets CurrentDictType before showing the form; the
 * DictData constructor fills the text boxes and takes the category from the entry. On OK, the
 * input is parsed and validated on a fresh DictData object. Only after that passes does the object
 * go to Add, or get copied onto the loaded entry and go to Edit. The form closes with OK only if
 * that BLL call does not throw.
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
    /// 新建/编辑字典明细
    /// </summary>
    public partial class FrmDictAction : XtraForm
    {
        IDictDataBLL DictData_bll = IOCFactory.GetBLLService<IDictDataBLL>();
        /// <summary>
        /// 编辑的明细，新建时为null
        /// </summary>
        DictData dictData;

        /// <summary>
        /// 明细所属的分类
        /// </summary>
        public DictType CurrentDictType { get; set; }

        public FrmDictAction()
        {
            InitializeComponent();
            this.Text = "新建字典明细";
        }

        public FrmDictAction(DictData dictData)
            : this()
        {
            this.dictData = dictData;
            // In edit mode this only feeds the label in Load; the saved DictTypeID comes from the
            // entry itself, not from this property.
            this.CurrentDictType = dictData.DictType;
            this.Text = "编辑字典明细";
            txtName.Text = dictData.Name;
            txtSeq.Text = dictData.Seq.ToString();
            txtRemark.Text = dictData.Remark;
        }

        private void FrmDictAction_Load(object sender, EventArgs e)
        {
            // Load fires when the form is first shown, so a CurrentDictType assigned after
            // construction is already in place here; null leaves the label empty.
            labType.Text = CurrentDictType == null ? string.Empty : CurrentDictType.Name;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A new entry takes its DictTypeID from CurrentDictType, so without a category the
            // initializer below would fail on the null.
            if (dictData == null && CurrentDictType == null)
            {
                MsgBox.Message("请先选择字典分类！");
                return;
            }
            int seq = 0;
            // A blank box leaves seq at 0; any other text must parse as an int, so " 5 " gives 5
            // while "5.5" stops the save.
            if (!string.IsNullOrWhiteSpace(txtSeq.Text) && !int.TryParse(txtSeq.Text.Trim(), out seq))
            {
                MsgBox.Warning("排序必须是整数！");
                return;
            }
            // 先在新对象上校验，未通过时不改动已加载的明细
            DictData obj = new DictData
            {
                Name = txtName.Text.Trim(),
                Seq = seq,
                Remark = txtRemark.Text.Trim(),
                CustomAdd = true,
                DictTypeID = dictData == null ? CurrentDictType.DictTypeID : dictData.DictTypeID
            };
            List<ValidationResult> results = new List<ValidationResult>();
            // The final true checks every annotated property, not only required ones; only the
            // first failure message is shown.
            if (!Validator.TryValidateObject(obj, new ValidationContext(obj), results, true))
            {
                MsgBox.Warning(results[0].ErrorMessage);
                return;
            }
            try
            {
                if (dictData == null)
                {
                    DictData_bll.Add(obj);
                }
                else
                {
                    // Only name, order and remark are copied; the loaded entry keeps its own
                    // DictTypeID and other fields, and CustomAdd from obj is not applied.
                    dictData.Name = obj.Name;
                    dictData.Seq = obj.Seq;
                    dictData.Remark = obj.Remark;
                    dictData.LastUpdate = DateTimeHelper.GetMyClockNow();
                    DictData_bll.Edit(dictData);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception from the BLL is logged and reported, and the dialog stays open
                // with the user's input.
                LogHelper.WriteLog(typeof(FrmDictAction), ex);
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
