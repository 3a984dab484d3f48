/*
 * Maps the BatchSite table of target sites or channels for batch posting, each with a name, logo,
 * address, an enabled flag and a sort number. New sites are enabled, sorted at 0 and stamped with
 * the current time. ToString returns the name, so a site displays as its name wherever it is
 * turned into text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 批量发布网站/渠道
    /// </summary>
    [Serializable]
    [Table("BatchSite")]
    public class BatchSite
    {
        public BatchSite()
        {
            this.SiteID = Guid.NewGuid();
            this.Enable = true;
            // Every new site gets Seq 0, so sites nobody has reordered share the same value and
            // this class gives them no order among themselves.
            this.Seq = 0;
            this.LastUpdate = DateTimeHelper.GetMyClockNow();
        }
        /// <summary>
        /// SiteID
        /// </summary>
        [Key]
        [Display(Name = "网站编号")]
        public Guid SiteID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [StringLength(20)]
        [Display(Name = "名称")]
        [Required(ErrorMessage="网站名称不能为空！")]
        public string Name { get; set; }
        /// <summary>
        /// logo
        /// </summary>
        [StringLength(200)]
        [Display(Name = "Logo")]
        public string Logo { get; set; }
        /// <summary>
        /// url
        /// </summary>
        [StringLength(200)]
        [Display(Name = "网址")]
        public string URL { get; set; }
        /// <summary>
        /// 是否启动
        /// </summary>
        [Display(Name = "是否启用")]
        public bool Enable { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        [Display(Name = "排序")]
        public int Seq { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Returns Name directly, which is null until set, because Required is checked only during
        /// validation, not on assignment.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
