/*
 * Maps one item of a data dictionary to the DictData table; each item belongs to a DictType
 * through DictTypeID. Only DictDataID and Name reach JSON, because every other property is marked
 * JsonIgnore.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MiviTra.Common;

namespace MiviTra.House.Model
{
	[Table("DictData")]
	public class DictData
	{
		/// <summary>
		/// New items get a fresh ID and Seq 0, and are marked neither deleted nor user-added.
		/// LastUpdate comes from DateTimeHelper.
		/// </summary>
		public DictData()
		{
			DictDataID = Guid.NewGuid();
           CustomAdd = false;
           IsDelete = false;
           Seq = 0;
           LastUpdate = MiviTra.Common.DateTimeHelper.GetMyClockNow();
		}
        [Key]
        [Display(Name = "项目编号")]
        public Guid DictDataID { get; set; }

        [Display(Name = "项目名称")]
        [StringLength(20, ErrorMessage = "项目名称最多20个字符！")]
        [Required(ErrorMessage = "项目名称不能为空！")]
        public string Name { get; set; }

        [JsonIgnore]
        [Display(Name = "备注")]
        [StringLength(100)]
        public string Remark { get; set; }

        /// <summary>
        /// Seq holds the sort position. Every item made by the constructor starts at 0, so new
        /// items tie until Seq is reassigned.
        /// </summary>
        [JsonIgnore]
        [Display(Name = "排序")]
        public int Seq { get; set; }

        [JsonIgnore]
        [Display(Name = "用户添加")]
        public bool CustomAdd { get; set; }

        [JsonIgnore]
        [Display(Name = "是否删除")]
        public bool IsDelete { get; set; }

        [JsonIgnore]
        [ForeignKey("DictType")]
        public Guid DictTypeID { get; set; }
        [JsonIgnore]
        public DictType DictType { get; set; }

        [JsonIgnore]
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }

        public override string ToString()
        {
            return Name.ToString();
        }
    }
}
