/*
 * Entity mapped to the Permission table that describes one function by Name, Code and Category,
 * each length-limited, with Name and Code required. The Guid is the primary key. SimpleID is a
 * separate integer that the constructor leaves at 0, so callers must assign it themselves.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;
namespace MiviTra.House.Model
{
    /// <summary>
	/// 功能表
	/// </summary>
    [Table("Permission")]
    public class Permission
    {
        #region 构造函数
        /// <summary>
        /// Only the key and LastUpdate get defaults; the entity has no creation timestamp.
        /// </summary>
        public Permission()
        {
            // The key is generated on the client for each instance.
            PermissionID = Guid.NewGuid();
            // LastUpdate starts at construction time, taken from DateTimeHelper's clock.
            LastUpdate = DateTimeHelper.GetMyClockNow();
        }
        #endregion

        #region 字段属性
        /// <summary>
		///功能编号 
		/// </summary>
        [Key]
        [Display(Name = "功能编号")]
        public Guid PermissionID { get; set; }

        /// <summary>
        /// 简单编码
        /// </summary>    
        [Display(Name = "简单编号")]
        public int SimpleID { get; set; }


        /// <summary>
		///功能名称
		/// </summary>
        [Display(Name = "功能名称")]
        [StringLength(20)]
        [Required(ErrorMessage = "功能名称不能为空！")]
        public string Name { get; set; }

        /// <summary>
		///功能标识 需要唯一
		/// </summary>
        [Display(Name = "功能标识")]
        [StringLength(50)]
        [Required(ErrorMessage = "功能标识不能为空！")]
        public string Code { get; set; }

        /// <summary>
		///功能分类
		/// </summary>
        [Display(Name = "功能分类")]
        [StringLength(10)]
        public string Category { get; set; }

        /// <summary>
		///功能描述
		/// </summary>
        [Display(Name = "功能描述")]
        [StringLength(50)]
        public string Remark { get; set; }


        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }

        #endregion

    }
}
