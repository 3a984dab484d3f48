/*
 * Maps a dictionary category to the DictType table; its items are the DictData rows that refer to
 * it through DictTypeID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MiviTra.Common;

namespace MiviTra.House.Model
{
	[Table("DictType")]
	public class DictType
	{
		/// <summary>
		/// Sets a fresh ID, Seq 0, not deleted, not user-added and a null PID. DictDatas is not
		/// created here, so it stays null until it is assigned or loaded.
		/// </summary>
		public DictType()
		{
			DictTypeID = Guid.NewGuid();
           CustomAdd = false;
           IsDelete = false;
           Seq = 0;
           PID = null;
           LastUpdate = MiviTra.Common.DateTimeHelper.GetMyClockNow();
		}
        [Key]
        [Display(Name = "分类编号")]
        public Guid DictTypeID { get; set; }

        [Display(Name = "分类名称")]
        [StringLength(20)]
        [Required(ErrorMessage = "分类名称不能为空！")]
        public string Name { get; set; }

        [Display(Name = "备注")]
        [StringLength(100)]
        public string Remark { get; set; }

        [Display(Name = "排序")]
        public int Seq { get; set; }

        [Display(Name = "用户添加")]
        public bool CustomAdd { get; set; }

        [Display(Name = "是否删除")]
        public bool IsDelete { get; set; }

       /// <summary>
       /// PID is a nullable Guid with no foreign-key attribute.
       /// </summary>
       public Guid? PID { get; set; }
       public virtual ICollection<DictData> DictDatas { get; set; }

       [Display(Name = "更新时间")]
       public DateTime LastUpdate { get; set; }


    }
}
