/*
 * Maps the BlackPhone table of mobile numbers, each optionally tied through the nullable UserID to
 * the DepartmentUser who added it. RegularExpressionAttribute must match the whole value, so a
 * Mobile such as 12345678901 passes, while the same number with a country prefix or a space fails.
 * Remark is capped at 20 characters.
 */
using System; 
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
	/// <summary>
	/// 黑名单
	/// </summary>
	[Serializable]
    [Table("BlackPhone")]
	public class BlackPhone
	{
        public BlackPhone()
        {
            // New Guid key per instance; Entity Framework replaces it with the stored key when it
            // loads a row.
            this.ID = Guid.NewGuid();
            // CreateTime and LastUpdate are separate clock reads and may differ slightly.
            this.CreateTime = DateTimeHelper.GetMyClockNow();
            this.LastUpdate = DateTimeHelper.GetMyClockNow();
        }

        /// <summary>
        /// 主键ID
        /// </summary>
        [Key]
        [Display(Name = "编号")]
		public Guid ID {get;set;}

		/// <summary>
		/// 员工编号
		/// </summary>
        [ForeignKey("DepartmentUser")]
        public Guid? UserID {get;set;}
        /// <summary>
        /// Employee
        /// </summary>
        public virtual DepartmentUser DepartmentUser { get; set; }

		/// <summary>
		/// 手机
		/// </summary>
        [StringLength(20)]
        [Display(Name = "手机")]
        [Required(ErrorMessage = "手机不能为空！")]
        [RegularExpression(@"1\d{10}", ErrorMessage = "手机号码格式不正确！")]
        public string Mobile {get;set;}

		/// <summary> 
        /// 备注
		/// </summary>
        [StringLength(20)]
        [Display(Name = "备注")]
		public string Remark {get;set;}

		/// <summary>
		/// 创建时间
		/// </summary>
        [Display(Name = "创建时间")]
		public DateTime CreateTime {get;set;}

		/// <summary>
		/// 更新时间
		/// </summary>
        [Display(Name = "更新时间")]
		public DateTime LastUpdate {get;set;}

	}
}
