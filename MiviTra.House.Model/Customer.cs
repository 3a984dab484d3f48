/*
 * Maps a customer record to the Customer table. A customer is owned by a user through UserID and
 * can optionally be tagged with a source from the dictionary data. Data annotations check string
 * lengths and supply the error messages shown to the user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MiviTra.Common;

namespace MiviTra.House.Model
{
	[Table("Customer")]
	public class Customer
	{
		/// <summary>
		/// New customers get a fresh ID and the current time from DateTimeHelper; every other field
		/// keeps its default value.
		/// </summary>
		public Customer()
		{
			ID = Guid.NewGuid();
            LastUpdate =MiviTra.Common.DateTimeHelper.GetMyClockNow();
		}

        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }

        [Required(ErrorMessage="所有者不能为空！")]
        public Guid UserID { get; set; }

        public Guid? ComeFromID { get; set; }

        [Display(Name = "客户来源")]
        [ForeignKey("ComeFromID")]
        public virtual DictData ComeFrom { get; set; }

        /// <summary>
        /// IsSell and IsBuy are separate flags, so one customer can be marked as both or as
        /// neither.
        /// </summary>
        [Display(Name = "出售出租")]
        public bool IsSell { get; set; }

        [Display(Name = "求购求租")]
        public bool IsBuy { get; set; }
       
       [Display(Name = "姓名")]
      
       [StringLength(20,ErrorMessage="姓名最多20个字符！")]
       public string Name { get; set; }
       
       [Display(Name = "电话")]
       [StringLength(20,ErrorMessage="电话最多20个字符！")]
       public string Phone { get; set; }
       
       [Display(Name = "身份证号码")]
       [StringLength(18,ErrorMessage="身份证号只能是18个字符！")]
       public string IDNumber { get; set; }
       
       [Display(Name = "住址")]
       [StringLength(50,ErrorMessage="住址最多50个字符！")]
       public String Address { get; set; }

       [Display(Name = "备注")]
       [StringLength(100, ErrorMessage = "备注最多100个字符！")]
       public string Remark { get; set; }

       [Display(Name = "更新时间")]
       public DateTime LastUpdate { get; set; }
    }
}
