/*
 * Maps a store to the Department table. Each store belongs to one Company through CompanyID and
 * lists its staff in DepartmentUsers. Deletion is recorded in the IsDelete flag, and the company
 * and staff navigations are left out of JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MiviTra.Common;

namespace MiviTra.House.Model
{
	[Table("Department")]
	public class Department
	{
		/// <summary>
		/// CreateTime and LastUpdate come from two separate clock reads, so they can differ
		/// slightly. DepartmentUsers starts as an empty set rather than null.
		/// </summary>
		public Department()
		{
			DepartmentID = Guid.NewGuid();
           IsDelete = false;
           CreateTime = MiviTra.Common.DateTimeHelper.GetMyClockNow();
           LastUpdate = MiviTra.Common.DateTimeHelper.GetMyClockNow();
           DepartmentUsers = new HashSet<DepartmentUser>();
		}
		
        [Key]
        [Display(Name = "门店编号")]
        public Guid DepartmentID { get; set; }
       
       /// <summary>
       /// StringLength and MaxLength both cap the name at 30 characters, but only MaxLength carries
       /// an error message.
       /// </summary>
       [Display(Name = "门店名称")]
       [StringLength(30)]
       [MaxLength(30,ErrorMessage="门店名称最多30个字符！")]
       [Required(ErrorMessage="门店名称不能为空！")]
       public string Name { get; set; }
       
       [Display(Name = "手机")]
       [StringLength(50,ErrorMessage="门店电话最多输入50个字符！")]
       public string Mobile { get; set; }
       
       [Display(Name = "地址")]
       [StringLength(50,ErrorMessage="地址最多50个字符！")]
       public string Address { get; set; }
       
       [Display(Name = "是否删除")]
       public bool IsDelete { get; set; }
      
       [Display(Name = "创建时间")]
       public DateTime CreateTime { get; set; }
       
       [Display(Name = "更新时间")]
       public DateTime LastUpdate { get; set; }

       [ForeignKey("Company")]
       public Guid CompanyID { get; set; }

       [JsonIgnore]
       [Required(ErrorMessage="门店所在公司信息不能为空！")]
       public virtual Company Company { get; set; }

       [JsonIgnore]
       public virtual ICollection<DepartmentUser> DepartmentUsers { get; set; }

       /// <summary>
       /// Name must be set before this is called, because ToString is called on it and a null Name
       /// throws.
       /// </summary>
       public override string ToString()
       {
           return Name.ToString();
       }
    }
}
