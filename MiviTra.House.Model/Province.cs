/*
 * Province entity in the Province table, each tied to exactly one Region through the non-nullable
 * RegionID. Region is not virtual, so Entity Framework will not lazy-load it; it is only filled
 * when included in a query or set by the caller.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace MiviTra.House.Model
{
    /// <summary>
	/// 省份表
	/// </summary>
    [Table("Province")]
    public class Province
    {
        #region 构造函数
        public Province()
        {
            // The key is generated on the client during construction.
            ID = Guid.NewGuid();
        }
        #endregion

        #region 字段属性
        /// <summary>
		///编号 
		/// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }

        /// <summary>
		///省份名称
		/// </summary>
        [Display(Name = "名称")]
        [StringLength(20)]
        [Required(ErrorMessage = "省份名称不能为空！")]
        public string Name { get; set; }

        /// <summary>
		///大区编号 外键 所在大区
		/// </summary>
        [ForeignKey("Region")]
        public Guid RegionID { get; set; }

        #endregion

        #region 外键实体
        /// <summary>
        /// 所在大区
        /// </summary>
        [Display(Name = "所在大区")]
        public Region Region { get; set; }
        #endregion

    }
}
