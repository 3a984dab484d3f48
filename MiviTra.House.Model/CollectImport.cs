/*
 * Maps the CollectImport table, linking a local house to the collected listing it came from, with
 * the company and owning user. HouseID is the key, so each local house appears at most once.
 * Nothing here stops several local houses from sharing a CollectID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 已导入房源
    /// </summary>
    [Serializable]
    [Table("CollectImport")]
    public class CollectImport
    {
        public CollectImport()
        {
            // Only LastUpdate is set, so HouseID stays Guid.Empty until assigned, and Required
            // does not catch that.
            this.LastUpdate = DateTimeHelper.GetMyClockNow();
        }
        /// <summary>
        /// 本地房源编号
        /// </summary>
        [Key]
        [Required(ErrorMessage = "本地房源编号不能为空！")]
        [Display(Name = "本地房源编号")]
        public Guid HouseID { get; set; }
        /// <summary>
        /// 采集房源编号
        /// </summary>
        [Required(ErrorMessage = "采集房源编号不能为空！")]
        [Display(Name = "采集房源编号")]
        public Guid CollectID { get; set; }
        /// <summary>
        /// 所属公司
        /// </summary>
        [Required(ErrorMessage = "所属公司不能为空！")]
        public Guid CompanyID { get; set; }
        /// <summary>
        /// 房源业主
        /// </summary>
        [Required(ErrorMessage = "房源所有者不能为空！")]
        public Guid UserID { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }
    }
}
