/*
 * Maps the CollectViewLog table of records pairing a company, a user and a collected house
 * listing, with creation and update times. Every instance gets its own Guid and none of the
 * pairing fields is part of the key. The same user and house can therefore appear in any number of
 * rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 采集房源查看记录
    /// </summary>
    [Serializable]
    [Table("CollectViewLog")]
    public class CollectViewLog
    {
        public CollectViewLog()
        {
            this.ID = Guid.NewGuid();
            // The two timestamps are separate clock reads and may differ slightly.
            this.CreateTime = DateTimeHelper.GetMyClockNow();
            this.LastUpdate = DateTimeHelper.GetMyClockNow();
        }
        /// <summary>
        /// ID
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }
        /// <summary>
        /// 所属公司
        /// </summary>
        [Required(ErrorMessage = "所属公司不能为空！")]
        public Guid CompanyID { get; set; }
        /// <summary>
        /// 所属人员
        /// </summary>
        [Required(ErrorMessage = "所属人员不能为空！")]
        public Guid UserID { get; set; }
        /// <summary>
        /// 采集房源编号
        /// </summary>
        [Required(ErrorMessage = "采集房源编号不能为空！")]
        public Guid HouseID { get; set; }
        /// <summary>
        /// 创建时间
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
