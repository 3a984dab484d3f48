/*
 * Shows dictionary categories as a tree on the left and the DictData entries of the selected
 * category in a grid on the right. The tree is rebuilt from root categories (PID null), and each
 * node's descendants are added recursively through the BLL. Selecting a node parses its Guid name,
 * loads the matching DictType into currentDicttype and refills the grid. Every category and entry
 * action reads that shared field, opens FrmDictTypeAction or FrmDictAction modally, and then
 * reloads the tree or the grid. Buttons, context menus and double-clicks all route into the same
 * few private methods.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.Main.Common;
using MiviTra.House.Model;

namespace MiviTra.House.Main
{
    public partial class FrmDict : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Business services come from IOCFactory when the form is constructed, and every read and
        /// write on this form goes through them.
        /// </summary>
        IDictTypeBLL DictType_bll = IOCFactory.GetBLLService<IDictTypeBLL>();
        IDictDataBLL DictData_bll = IOCFactory.GetBLLService<IDictDataBLL>();
        /// <summary>
        /// Null until the first AfterSelect. It is the input for adding, editing, deleting and
        /// clearing categories, for adding entries, and for filling the grid.
        /// </summary>
        DictType currentDicttype;

        public FrmDict()
        {
            // InitializeComponent must run first so that gridView1 exists before SetGrid adds
            // columns to it.
            InitializeComponent();
            this.SetGrid();
        }

        private void FrmDict_Load(object sender, EventArgs e)
        {
            // TreeReload ends by setting SelectedNode, which raises AfterSelect and fills the grid
            // for the first node.
            this.TreeReload();
        }

        private void SetGrid()
        {
            // 改为不可编辑
            gridView1.OptionsBehavior.Editable = false;

            // 启用隔行换色
            GridViewSet.SetRowColor(gridView1);

            // 开启行索引
            GridViewSet.ShowRowIndex(gridView1);
            // Columns bind by FieldName to the DictData properties Name, Seq and Remark; Seq is
            // limited to 100 pixels wide.
            GridColumn[] gridColumns = 
            {
                new GridColumn
                {
                    Caption="项目名称",
                    FieldName="Name",
                    Visible=true
                },
                new GridColumn
                {
                    Caption="字典排序",
                    FieldName="Seq",
                    MaxWidth=100,
                    Visible=true
                },
                new GridColumn
                {
                    Caption="备注",
                    FieldName="Remark",
                    Visible=true
                },
            };

            gridView1.Columns.AddRange(gridColumns);

            gridView1.OptionsCustomization.AllowFilter = false;

            GridViewSet.SetFontByConfig(gridView1);
        }

        /// <summary>
        /// 递归添加子节点
        /// </summary>
        /// <param name="treeNode">父节点</param>
        /// <param name="dictType">父节点对应实体</param>
        private void GetChildNodes(TreeNode treeNode, DictType dictType)
        {
            // Each node costs one service call for its children, so the tree depth follows the
            // stored parent links. Unlike roots, child nodes get no ImageIndex and are not sorted
            // here.
            List<DictType> list = DictType_bll.GetChildDictTypes(dictType);
            foreach (DictType obj in list)
            {
                TreeNode node = new TreeNode();
                // The node Name holds the category Guid as text; treeDictType_AfterSelect parses
                // it back into a Guid.
                node.Name = obj.DictTypeID.ToString();
                node.Text = obj.Name;
                treeNode.Nodes.Add(node);
                this.GetChildNodes(node, obj);
            }
        }

        /// <summary>
        /// 刷新树
        /// </summary>
        public void TreeReload()
        {
            try
            {
                // Clearing drops the old selection. The reload then selects the top node, so after
                // any category change the selection moves to the first node rather than the one
                // just edited.
                treeDictType.Nodes.Clear();
                treeDictType.ImageList = imageList1;

                // Only roots are read here, ordered by Seq; GetChildNodes adds their descendants.
                List<DictType> dictTypeList = DictType_bll.GetList(p => p.PID == null).OrderBy(p => p.Seq).ToList();
                foreach (DictType dictType in dictTypeList)
                {
                    TreeNode node = new TreeNode();
                    node.Name = dictType.DictTypeID.ToString();
                    node.Text = dictType.Name;
                    node.ImageIndex = 0;
                    treeDictType.Nodes.Add(node);
                    this.GetChildNodes(node, dictType);
                }
                treeDictType.ExpandAll();
                // After ExpandAll on a freshly built tree, TopNode is the first root node.
                treeDictType.SelectedNode = treeDictType.TopNode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新建分类
        /// </summary>
        private void DictTypeAdd()
        {
            using (FrmDictTypeAction fdta = new FrmDictTypeAction())
            {
                fdta.StartPosition = FormStartPosition.CenterParent;
                fdta.FormBorderStyle = FormBorderStyle.FixedSingle;
                fdta.MaximizeBox = false;
                fdta.MinimizeBox = false;
                // The dialog receives the selected category as CurrentDictType, which is null when
                // nothing is selected.
                fdta.CurrentDictType = this.currentDicttype;
                fdta.ShowDialog(this);
                // The tree is reloaded whatever the dialog returns, so a cancelled dialog still
                // rebuilds the tree and resets the selection.
                this.TreeReload();
                fdta.Dispose();
            }
        }

        /// <summary>
        /// 编辑分类
        /// </summary>
        private void DictTypeEdit()
        {
            DictType obj = this.currentDicttype;
            if (obj == null)
            {
                MsgBox.Message("请选择要编辑的数据项！");
                return;
            }
            using (FrmDictTypeAction fdta = new FrmDictTypeAction(obj))
            {
                fdta.StartPosition = FormStartPosition.CenterParent;
                fdta.FormBorderStyle = FormBorderStyle.FixedSingle;
                fdta.MaximizeBox = false;
                fdta.MinimizeBox = false;

                // For an edit, the category itself goes to the constructor, and CurrentDictType is
                // set to its parent as returned by GetParent.
                fdta.CurrentDictType = DictType_bll.GetParent(this.currentDicttype);

                fdta.ShowDialog(this);
                this.TreeReload();
                fdta.Dispose();
            }
        }

        /// <summary>
        /// 删除分类
        /// </summary>
        private void DictTypeDelete()
        {
            if (this.currentDicttype != null)
            {
                // Only OK proceeds. The whole entity goes to CascadeDelete, and the reload that
                // follows moves the selection to the top node.
                if (MsgBox.Warning("删除分类将会一并删除其子分类及分类下的所有字典数据，您确认要继续吗？", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {

                    this.DictType_bll.CascadeDelete(this.currentDicttype);
                    this.TreeReload();
                }
            }
            else
            {
                MsgBox.Message("请选择要删除的数据项！");
            }
        }

        /// <summary>
        /// 清空分类
        /// </summary>
        private void DictTypeClear()
        {
            if (this.currentDicttype != null)
            {
                // Only a DialogResult.OK answer clears the category; any other result leaves it
                // untouched.
                if (MsgBox.Question("您确认要清空该分类下的所有字典内容吗？") == DialogResult.OK)
                {
                    // The category's entries are copied to an array before RemoveRange receives
                    // them, and the grid is then refilled from the same category object.
                    this.DictData_bll.RemoveRange(this.currentDicttype.DictDatas.ToArray());
                    this.DataGridReload();
                }
            }
            else
            {
                MsgBox.Message("请选择要删除的数据项！");
            }
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        public void DataGridReload()
        {
            try
            {
                List<DictData> dataDictDatas = new List<DictData>();
                // Entries come from the DictDatas collection of the cached category, not from a
                // new query; a null collection gives an empty grid. When no category is selected,
                // the exception is caught and the grid keeps its old content.
                if (currentDicttype.DictDatas != null)
                {
                    dataDictDatas = currentDicttype.DictDatas.ToList();
                }
                // Rows are shown in Seq order; for example, entries with Seq 3, 1, 2 appear as 1,
                // 2, 3.
                gridControlList.DataSource = dataDictDatas.OrderBy(d => d.Seq);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 新建明细
        /// </summary>
        private void DictAdd()
        {
            using (FrmDictAction fda = new FrmDictAction())
            {
                fda.StartPosition = FormStartPosition.CenterParent;
                fda.FormBorderStyle = FormBorderStyle.FixedSingle;
                fda.MaximizeBox = false;
                fda.MinimizeBox = false;
                // The new entry is tied to the current category, which may be null when nothing is
                // selected.
                fda.CurrentDictType = this.currentDicttype;
                fda.ShowDialog(this);
                DataGridReload();
                fda.Dispose();
            }
        }

        /// <summary>
        /// 编辑明细
        /// </summary>
        private void DictEdit()
        {
            // The focused row is cast to DictData; when the grid has no rows, the result is null
            // and the message is shown instead.
            DictData dictData = gridView1.GetFocusedRow() as DictData;
            if (dictData == null)
            {
                MsgBox.Message("请选择要编辑的数据项！");
                return;
            }
            // The entry is passed in the constructor, and CurrentDictType is not set for an edit.
            using (FrmDictAction fda = new FrmDictAction(dictData))
            {
                fda.StartPosition = FormStartPosition.CenterParent;
                fda.FormBorderStyle = FormBorderStyle.FixedSingle;
                fda.MaximizeBox = false;
                fda.MinimizeBox = false;
                fda.ShowDialog(this);
                DataGridReload();
                fda.Dispose();
            }
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        private void DictDelete()
        {
            DictData dictData = gridView1.GetFocusedRow() as DictData;
            if (dictData != null)
            {
                if (MsgBox.Question("您确认删除吗？") == DialogResult.OK)
                {
                    // After removal the grid is rebuilt from currentDicttype.DictDatas.
                    DictData_bll.Remove(dictData);
                    DataGridReload();
                }
            }
            else
            {
                MsgBox.Message("请选择要删除的数据项！");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DictAdd();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DictEdit();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DictDelete();
        }

        /// <summary>
        /// 字典类型改变-更换列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeDictType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node names are Guid strings set by TreeReload and GetChildNodes. Empty names are
            // skipped, and text that is not a Guid makes the Guid constructor throw.
            String id = e.Node.Name;
            if (!string.IsNullOrEmpty(id))
            {
                Guid guid = new Guid(id);
                // The category is queried again by id instead of being taken from the node; First
                // throws when no record matches.
                DictType dictType = DictType_bll.GetList(d => d.DictTypeID == guid).First();
                this.currentDicttype = dictType;
                this.labTypeTitle.Text = dictType.Name;
                this.DataGridReload();
            }
        }

        #region 快捷菜单

        /// <summary>
        /// 双击编辑明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on an empty area with no focused row does nothing.
            if (gridView1.GetFocusedRow() != null)
            {
                this.DictEdit();
            }
        }

        /// <summary>
        ///  新建
        /// </summary>
        private void cmsListAdd_Click(object sender, EventArgs e)
        {
            this.DictAdd();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void cmsRefresh_Click(object sender, EventArgs e)
        {
            this.DataGridReload();
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void cmsListDelete_Click(object sender, EventArgs e)
        {
            this.DictDelete();
        }
        /// <summary>
        /// 编辑明细
        /// </summary>
        private void cmsListEdit_Click(object sender, EventArgs e)
        {
            this.DictEdit();
        }

        private void cmsTreeAdd_Click(object sender, EventArgs e)
        {
            this.DictTypeAdd();
        }

        /// <summary>
        /// 编辑分类
        /// </summary>
        private void cmsTreeEdit_Click(object sender, EventArgs e)
        {
            this.DictTypeEdit();
        }

        /// <summary>
        /// 删除分类
        /// </summary>
        private void cmsTreeDelete_Click(object sender, EventArgs e)
        {
            this.DictTypeDelete();
        }

        /// <summary>
        /// 清空分类
        /// </summary>
        private void cmsTreeClear_Click(object sender, EventArgs e)
        {
            this.DictTypeClear();
        }

        /// <summary>
        /// NodeMouseClick has already selected this node, so the edit runs on the clicked category.
        /// </summary>
        private void treeDictType_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.DictTypeEdit();
        }

        private void treeDictType_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode node = e.Node;
            if (node == null)
            {
                return;
            }
            // A right-click does not select a node in a TreeView by itself. Selecting it here
            // raises AfterSelect, which updates currentDicttype so that the tree context menu acts
            // on the clicked node.
            treeDictType.SelectedNode = node;
        }

        #endregion
    }
}
