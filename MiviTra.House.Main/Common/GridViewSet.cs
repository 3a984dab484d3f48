/*
 * Static helpers that configure a DevExpress GridView. They set focus and striped-row colours,
 * draw row numbers in the row indicator, export the grid to an .xls file through a save dialog,
 * and size the grid font. The font size is kept under the "grid-font-size" key in the settings
 * file, read and written through ConfigHelper. SetFontByConfig reads it with GetFontSizeSet and
 * passes it to SetFont, and SetFontSizeSet writes it. A missing key or a stored zero leaves the
 * grid font as it is.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MiviTra.Common;
using MiviTra.House.Model;

namespace MiviTra.House.Main.Common
{
    public class GridViewSet
    {
        /// <summary>
        /// 设置grid行颜色
        /// </summary>
        /// <param name="gridView"></param>
        public static void SetRowColor(GridView gridView)
        {
            // The column, footer and group-panel context menus are all switched off here.
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;

            //选中焦点颜色
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            // With the focused-cell appearance and the focus rectangle both off, the whole focused
            // row shows the single blue and white colour pair.
            gridView.FocusRectStyle = DrawFocusRectStyle.None;
            gridView.Appearance.FocusedRow.BackColor = Color.FromArgb(122, 150, 223);
            gridView.Appearance.FocusedRow.ForeColor = Color.White;

            //隔行色
            gridView.OptionsView.EnableAppearanceEvenRow = true;
            // This only turns striping on; the stripe colours come from the view's existing
            // EvenRow and OddRow appearances unless the three-argument overload sets them.
            gridView.OptionsView.EnableAppearanceOddRow = true;

            //行高22
            gridView.RowHeight = 22;
        }

        /// <summary>
        /// Sets the stripe colours explicitly but leaves menus, focus colours and row height alone,
        /// so call the one-argument overload too if those are wanted.
        /// </summary>
        public static void SetRowColor(GridView gridView, Color EvenRowColor, Color OddRowColor)
        {

            //隔行色
            gridView.Appearance.EvenRow.BackColor = EvenRowColor;
            gridView.Appearance.OddRow.BackColor = OddRowColor;

            //隔行色
            gridView.OptionsView.EnableAppearanceEvenRow = true;
            gridView.OptionsView.EnableAppearanceOddRow = true;
        }

        /// <summary>
        /// 设置行号及行标题颜色
        /// </summary>
        /// <param name="gridView"></param>
        public static void ShowRowIndex(GridView gridView)
        {
            // Every call adds one more handler, so calling this twice on the same view makes two
            // handlers run for each indicator cell.
            gridView.CustomDrawRowIndicator += (sender, e) =>
            {
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (e.Info.IsRowIndicator)
                {
                    // Data rows have handles of 0 or more, so handle 0 shows "1". Group rows with
                    // handles from -1 to -999 get an antique-white background and text such as
                    // "G-1". Lower handles keep the default indicator.
                    if (e.RowHandle >= 0)
                    {
                        //行号
                        e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    }
                    else if (e.RowHandle < 0 && e.RowHandle > -1000)
                    {
                        //设置行样式         
                        e.Info.Appearance.BackColor = Color.AntiqueWhite;
                        e.Info.DisplayText = "G" + e.RowHandle.ToString();
                    }
                }
            };
            // The 50-pixel indicator column gives the row-number text room to show.
            gridView.IndicatorWidth = 50;
        }

        public static void ShowRowIndex(GridView gridView, int pageIndex,int pageSize)
        {
            gridView.CustomDrawRowIndicator += (sender, e) =>
            {
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (e.Info.IsRowIndicator)
                {
                    if (e.RowHandle >= 0)
                    {
                        //行号
                        int rownum= e.RowHandle + 1+(pageIndex-1)*pageSize;
                        e.Info.DisplayText = rownum.ToString();
                    }
                    else if (e.RowHandle < 0 && e.RowHandle > -1000)
                    {
                        //设置行样式         
                        e.Info.Appearance.BackColor = Color.AntiqueWhite;
                        e.Info.DisplayText = "G" + e.RowHandle.ToString();
                    }
                }
            };
            gridView.IndicatorWidth = 50;
        }

        /// <summary>
        /// 导出表格数据到Excel
        /// </summary>
        /// <param name="gridView"></param>
        public static void ExportExcel(GridView gridView)
        {          
            SaveFileDialog sfd = new SaveFileDialog();          
            sfd.Filter = "Excel files(*.xls)|*.xls";  
            sfd.AddExtension = true;
            sfd.RestoreDirectory = true;
            // Nothing is exported if the user cancels the dialog.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string exportFilePath = sfd.FileName;
                XlsExportOptions options = new XlsExportOptions();
                // Text mode writes cells as their displayed text rather than typed values.
                options.TextExportMode = TextExportMode.Text;
                gridView.ExportToXls(exportFilePath, options);
            }
        }

        /// <summary>
        /// 从配置文件中得到字体大小设置，然后设置grid的字体大小
        /// </summary>
        /// <param name="gridView"></param>
        public static void SetFontByConfig(GridView gridView)
        {
            // GetFontSizeSet returns "0" when the key is missing, empty or unreadable, so the
            // check below then skips any change.
            float fontsize = float.Parse(GetFontSizeSet());
            if (fontsize > 0)
            {
                SetFont(gridView, fontsize);
            }
        }

        /// <summary>
        /// 设置grid内部的字体大小
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="fontsize"></param>
        public static void SetFont(GridView gridView,float fontsize)
        {
            if (fontsize > 0)
            {
                foreach (AppearanceObject ap in gridView.Appearance)//遍历gridView控件
                {
                    // Each appearance keeps its font family and only its size changes.
                    ap.Font = new Font(ap.Font.FontFamily, fontsize);
                }
                gridView.OptionsView.ColumnAutoWidth = true; //设为自动适应列宽  
                gridView.BestFitColumns(); //自动刷新列宽 

                gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
                gridView.OptionsView.RowAutoHeight = true;
                // Row height is 30, or 25 below size 10: size 9 gives 25 and size 12 gives 30.
                // RowAutoHeight is also on, so rows can grow to fit their content.
                gridView.RowHeight = 30;
                if (fontsize < 10)
                {
                    gridView.RowHeight = 25;
                }
                //最大最小列宽
                for (int i = 0; i < gridView.Columns.Count; i++)
                {
                    // A MaxWidth of 0 removes the width cap before each column is fitted to its
                    // content.
                    gridView.Columns[i].MaxWidth = 0;
                    gridView.Columns[i].BestFit();
                }
            }    
        }

        /// <summary>
        /// 从配置文件中获取字体大小设置
        /// </summary>
        /// <returns></returns>
        public static string GetFontSizeSet()
        {
            // "0" is the fallback for a missing key, an empty value or any exception.
            string value = "0";
            try
            {
                value = new ConfigHelper(GlobalData.SettingFilePath).GetConfigValue("grid-font-size");
                if (string.IsNullOrEmpty(value))
                {
                    value = "0";
                }
            }
            catch 
            {
                value = "0";
            }
            return value;
        }

        /// <summary>
        /// 设置字体大小到配置文件
        /// </summary>
        /// <param name="fontsize"></param>
        public static void SetFontSizeSet(string fontsize)
        {
            string key = "grid-font-size";
            ConfigHelper ch = new ConfigHelper(GlobalData.SettingFilePath);
            try
            {
                // Size "9" removes the key instead of storing it. Later reads then return "0", and
                // SetFontByConfig leaves the font unchanged. Exceptions from Remove or
                // SetConfigValue reach the caller.
                if (fontsize == "9")
                {
                    ch.Remove(key);
                }
                else
                {
                    ch.SetConfigValue(key, fontsize);
                }
            }
            catch(Exception exp)
            { 
                throw exp;
            }
        }
       
    }
}
