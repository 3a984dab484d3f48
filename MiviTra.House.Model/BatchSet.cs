/*
 * Maps the BatchSet table, which stores a site account name and password for one target site and
 * one creating user. The constructor gives every new instance its own key, sets it unverified and
 * stamps it with the current time, so the caller only has to fill the site, account and user
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 批量发布网站帐号设置
    /// </summary>
    [Serializable]
    [Table("BatchSet")]
    public class BatchSet
    {
        public BatchSet()
        {
            // A fresh Guid per instance; when Entity Framework loads an existing row it overwrites
            // this with the stored key.
            this.ID = Guid.NewGuid();
            // New accounts start with Verified false, whatever the name and password are.
            this.Verified = false;
            // GlobalSyncConfig names LastUpdate as this table's compare field, so this timestamp
            // is what the sync compares until the row is next updated.
            this.LastUpdate = DateTimeHelper.GetMyClockNow();
        }
        /// <summary>
        /// ID
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }
        /// <summary>
        /// 网站编号
        /// </summary>
        [Display(Name = "网站编号")]
        public Guid SiteID { get; set; }
        /// <summary>
        /// 网站名称
        /// </summary>
        [StringLength(20)]
        [Display(Name = "网站名称")]
        public string SiteName { get; set; }
        /// <summary>
        /// 网站用户名
        /// </summary>
        [StringLength(50)]
        [Display(Name = "网站帐号")]
        [Required(ErrorMessage = "请输入网站帐号！")]
        public string UserName { get; set; }
        /// <summary>
        /// 网站密码
        /// </summary>
        [StringLength(50)]
        [Display(Name = "网站密码")]
        [Required(ErrorMessage = "请输入网站密码！")]
        public string Password { get; set; }
        /// <summary>
        /// 创建人员
        /// </summary>
        [Required(ErrorMessage = "用户编号不能为空")]
        public Guid UserID { get; set; }
        /// <summary>
        /// 是否验证 (帐号密码验证)
        /// </summary>
        [Required(ErrorMessage = "用户编号不能为空")]
        public bool Verified { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }

    }
}
