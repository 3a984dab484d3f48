/*
 * Maps the CollectSet table of collection keywords, each up to 20 characters and owned by one
 * user. GlobalSyncConfig filters it by UserID=@UserID, so sync moves only the current user's
 * keywords.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 采集设置
    /// </summary>
    [Serializable]
    [Table("CollectSet")]
    public class CollectSet
    {
        public CollectSet()
        {
            // New key and current timestamp; UserID and Key are left for the caller.
            this.ID = Guid.NewGuid();
            this.LastUpdate = DateTimeHelper.GetMyClockNow();
        }
        /// <summary>
        /// ID
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }
        /// <summary>
        /// 创建人员
        /// </summary>
        [Required(ErrorMessage = "创建人员不能为空！")]
        public Guid UserID { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        [StringLength(20)]
        [Display(Name = "关键词")]
        [Required(ErrorMessage = "关键词不能为空！")]
        public string Key { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name="更新时间")]
        public DateTime LastUpdate { get; set; }

    }
}
