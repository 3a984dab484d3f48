/*
 * Top-level area entity in the Region table, with a Guid key and a required name of up to 20
 * characters; Province rows point to it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace MiviTra.House.Model
{
    /// <summary>
	/// 大区表
	/// </summary>
    [Table("Region")]
    public class Region
    {

        #region 构造函数
        public Region()
        {
            // Each new region gets a random Guid key before it is saved.
            ID = Guid.NewGuid();
        }
        #endregion

        #region 字段属性
        /// <summary>
		/// 编号 
		/// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }

        /// <summary>
		/// 名称
		/// </summary>
        [Display(Name = "名称")]
        [StringLength(20)]
        [Required(ErrorMessage = "大区名称不能为空！")]
        public string Name { get; set; }

        #endregion



    }
}
