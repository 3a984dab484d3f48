/*
 * Maps the Block table of business areas. Each belongs to one District, and the ForeignKey
 * attribute on the District navigation names DistrictID as its key column. Each also holds a
 * Chinese name and its pinyin and pinyin abbreviation, all Required. CommunityList is the many
 * side of the link to Community. The constructor sets it to an empty HashSet, so communities can
 * be added to a new Block without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;
namespace MiviTra.House.Model
{
    /// <summary>
    /// 商圈表
    /// </summary>
    [Table("Block")]
	public class Block
	{
        public Block()
        {
            this.ID = Guid.NewGuid();
            // LastUpdate is Required, but a DateTime always has a value, so the attribute never
            // rejects a row; only this timestamp keeps it meaningful.
            this.LastUpdate = DateTimeHelper.GetMyClockNow();
            // HashSet uses Community's equality, which is by reference unless Community overrides
            // Equals, so adding the same instance twice keeps one entry.
            this.CommunityList = new HashSet<Community>();
        }

        /// <summary>
        /// 主键ID
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [StringLength(20)]
        [Display(Name = "名称")]
        [Required(ErrorMessage = "商圈名称不能为空！")]
        public String Name { get; set; }
        /// <summary>
        /// 所在区县
        /// </summary>
        [Display(Name = "所在区县")]        
        [ForeignKey("DistrictID")]
        public District District { get; set; }
        /// <summary>
        /// 区县ID
        /// </summary>
        [Required(ErrorMessage = "所属区县不能为空！")]
        public Guid DistrictID { get; set; }
        /// <summary>
        /// 汉字拼音
        /// </summary>
        [StringLength(50)]
        [Display(Name = "拼音")]
        [Required(ErrorMessage = "商圈拼音不能为空！")]
        public String Pinyin { get; set; }
        /// <summary>
        /// 拼音缩写
        /// </summary>
        [StringLength(20)]
        [Display(Name = "拼音缩写")]
        [Required(ErrorMessage="拼音缩写不能为空！")]
        public String PinyinAbbr { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]        
        [Required(ErrorMessage = "更新时间没有赋值！")]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// 小区列表
        /// </summary>
        public virtual ICollection<Community> CommunityList { get; set; }
 
	}
}
