/*
 * Maps the CollectVIPApply table: one row per user, keyed by UserID, with an application date and
 * an expiry date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 申请
    /// </summary>
    [Serializable]
    [Table("CollectVIPApply")]
    public class CollectVIPApply
    {
        public CollectVIPApply()
        {
            this.CreateTime = DateTimeHelper.GetMyClockNow();
            // AddMonths keeps the day of month but clamps it to the last day of a shorter month,
            // so an application on the 31st expires on the 30th when the next month has 30 days.
            this.EndTime = DateTimeHelper.GetMyClockNow().AddMonths(1);
        }
        /// <summary>
        /// The key is the user's ID, so a user can have only one row.
        /// </summary>
        [Key]
        [Required(ErrorMessage = "所属人员不能为空！")]
        public Guid UserID { get; set; }
        /// <summary>
        /// 申请日期
        /// </summary>
        [Display(Name = "申请日期")]
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 到期日期
        /// </summary>
        [Display(Name = "到期日期")]
        public DateTime EndTime { get; set; }

    }
}
