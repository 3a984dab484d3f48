/*
 * Maps the CollectHouseTag table, where a user attaches a note of at most 10 characters to a
 * collected house listing, scoped by company. CompanyID, UserID and HouseID are bare Guids with no
 * navigation properties. UserID carries no Required attribute, but as a Guid it would be
 * Guid.Empty rather than null if never set. The constructor sets a fresh TagID and reads the clock
 * twice for the two timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 采集房源标记
    /// </summary>
    [Serializable]
    [Table("CollectHouseTag")]
    public class CollectHouseTag
    {
        public CollectHouseTag()
        {
            this.TagID = Guid.NewGuid();
            this.CreateTime = DateTimeHelper.GetMyClockNow();
            this.LastUpdate = DateTimeHelper.GetMyClockNow();
        }
        /// <summary>
        /// 标注编号
        /// </summary>
        [Key]
        [Display(Name = "标注编号")]
        public Guid TagID { get; set; }
        /// <summary>
        /// 所属公司
        /// </summary>
        [Required(ErrorMessage = "所属公司不能为空！")]
        public Guid CompanyID { get; set; }
        /// <summary>
        /// 标记人员
        /// </summary>
        public Guid UserID { get; set; }
        /// <summary>
        /// 采集房源编号
        /// </summary>
        [Required(ErrorMessage = "采集房源编号不能为空！")]
        public Guid HouseID { get; set; }
        /// <summary>
        /// 标注内容
        /// </summary>
        [StringLength(10)]
        [Required(ErrorMessage = "标注内容不能为空！")]
        [Display(Name = "标注内容")]
        public string Content { get; set; }
        /// <summary>
        /// 标注时间
        /// </summary>
        [Display(Name = "创建时间")]
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }


    }
}
