using System;

namespace MiviTra.Controls
{
    /// <summary>
    /// 房源信息（导出图片时写入文本文件）
    /// </summary>
    public class HouseInfo
    {
        /// <summary>
        /// Plain settable properties with no validation. Defaults are null, zero and
        /// DateTime.MinValue.
        /// </summary>
        public string Community { get; set; }
        public decimal Price { get; set; }
        public DateTime CreateTime { get; set; }
        public decimal HouseArea { get; set; }
        public string HuXing { get; set; }
        public string Floor { get; set; }
        public string Decoration { get; set; }
    }
}
