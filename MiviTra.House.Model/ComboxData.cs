/*
 * A text-and-value pair with no table mapping. ToString returns Text, so anything that shows an
 * item's string form displays Text, while Value carries the parameter.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 页面Combox控件数据显示使用
    /// </summary>
    [Serializable]
    public class ComboxData
    {
        /// <summary>
        /// Leaves Text and Value null.
        /// </summary>
        public ComboxData()
        {
        }

        public ComboxData(string text, string value)
        {
            this.Text = text;
            this.Value = value;
        }

        /// <summary>
        /// 显示文本
        /// </summary>
        public String Text { get; set; }

        /// <summary>
        /// 参数值
        /// </summary>
        public String Value { get; set; }

        /// <summary>
        /// Returns null when Text was never set.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }
    }
}
