/*
 * Maps one picture of a house to the HouseImage table by its path, with an optional remark and a
 * cover flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 图片数据
    /// </summary>
	[Table("HouseImage")]
	public class HouseImage
	{
		/// <summary>
		/// Only ID is set here, so LastUpdate keeps DateTime.MinValue until the caller assigns it.
		/// </summary>
		public HouseImage()
		{
			ID = Guid.NewGuid();
		}

        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }

        [JsonIgnore]
        public Guid HouseID { get; set; }
        
        [Display(Name = "路径")]
        [Required(ErrorMessage="图片路径不能为空！")]
        [StringLength(256)]
       public string Path { get; set; }

       [Display(Name = "备注")]
       [StringLength(20)]
       public string Remark { get; set; }

       /// <summary>
       /// Nothing here limits IsCover to one image per house.
       /// </summary>
       [Display(Name = "封面")]
       public bool IsCover { get; set; }

       public Guid? UserID { get; set; }
      
       [Display(Name = "更新时间")]
       public DateTime LastUpdate { get; set; }
    }
}
