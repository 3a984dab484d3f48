/*
 * Maps the BatchTask queue table: each row asks for one local house to be posted to one target
 * site for one user, with a status, an optional remark of up to 500 characters and creation and
 * update times. HouseInfo and SiteName hold short copies of text, capped at 50 and 20 characters.
 * The constructor sets a new key, the 二手房 business type, the 等待中 status and both timestamps, so a
 * task is complete once the house, site and user fields are filled.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 批量发布任务队列
    /// </summary>
    [Serializable]
    [Table("BatchTask")]
    public class BatchTask
    {
        public BatchTask()
        {
            this.TaskID = Guid.NewGuid();
            // Required cannot tell this default from a chosen value, because an enum property
            // always holds a value, so callers queueing any other business type must set it
            // themselves.
            this.BusinessType = BusinessType.二手房;
            // Every newly built task enters the queue as 等待中.
            this.Status = TaskStatus.等待中;
            // LastUpdate and CreateTime come from two separate clock reads, so they can differ by
            // the time between the calls.
            this.LastUpdate = DateTimeHelper.GetMyClockNow();
            this.CreateTime = DateTimeHelper.GetMyClockNow();
        }

        /// <summary>
        /// 任务编号
        /// </summary>
        [Key]
        [Display(Name = "任务编号")]
        public Guid TaskID { get; set; }

        /// <summary>
        /// 房源编号
        /// </summary>
        [Required(ErrorMessage = "本地房源编号不能为空！")]
        [Display(Name = "房源编号")]
        public Guid HouseID { get; set; }

        /// <summary>
        /// 房源信息
        /// </summary>
        [Required(ErrorMessage = "房源基本信息不能为空！")]
        [Display(Name="房源基本信息")]
        [StringLength(50)]
        public string HouseInfo { get; set; }

        /// <summary>
        /// 网站编号
        /// </summary>
        [Required(ErrorMessage = "目的网站编号！")]
        [Display(Name = "网站编号")]
        public Guid SiteID { get; set; }

        /// <summary>
        /// 网站名称
        /// </summary>
        [Required(ErrorMessage = "网站名称不能为空！")]
        [Display(Name = "网站名称")]
        [StringLength(20)]
        public string SiteName { get; set; }


        /// <summary>
        /// 业务类型
        /// </summary>
        [Required(ErrorMessage = "业务类型(出售/出租)不能为空！")]
        [Display(Name = "业务类型")]
        public BusinessType BusinessType { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        [Required(ErrorMessage = "房源所有者不能为空！")]
        [Display(Name = "创建者")]
        public Guid UserID { get; set; }

        /// <summary>
        /// 任务状态
        /// </summary>
        [Display(Name = "任务状态")]
        public TaskStatus Status { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(Name = "创建时间")]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 最后修改日期
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        [Display(Name = "备注信息")]
        [StringLength(500)]
        public string Remark { get; set; }
    }
}
