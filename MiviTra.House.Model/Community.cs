/*
 * Maps a residential community to the Community table, with validation rules for its name, address
 * and pinyin fields. Each community belongs to one District through DistrictID and holds a set of
 * Block records. JsonIgnore keeps the developer, the update time and the blocks out of JSON
 * output.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    [Table("Community")]
    public class Community
    {
        /// <summary>
        /// Each new instance gets a fresh key and the current time from DateTimeHelper. BlockList
        /// starts as an empty set, so blocks can be added without a null check.
        /// </summary>
        public Community()
        {
            ID = Guid.NewGuid();
            LastUpdate = MiviTra.Common.DateTimeHelper.GetMyClockNow();
            BlockList = new HashSet<Block>();
        }

        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }

        /// <summary>
        /// UserID and CompanyID are nullable and carry no foreign-key attribute, so either can be
        /// left null.
        /// </summary>
        public Guid? UserID { get; set; }

        public Guid? CompanyID { get; set; }
       
        [Display(Name = "名称")]
        [StringLength(20)]
        [Required(ErrorMessage="小区名称不能为空！")]
        public string Name { get; set; }


        [Display(Name = "区县ID")]
        [ForeignKey("District")]
        public Guid DistrictID { get; set; }
        public virtual MiviTra.House.Model.District District { get; set; }
        

        [Display(Name = "地址")]
        [StringLength(50)]
        [Required(ErrorMessage="小区地址不能为空！")]
        public string Address { get; set; }

        [Display(Name = "拼音")]
        [StringLength(200)]
        [Required(ErrorMessage="小区拼音不能为空！")]
        public string Pinyin { get; set; }

        [Display(Name = "拼音缩写")]
        [StringLength(50)]
        [Required(ErrorMessage="拼音缩写不能为空！")]
        public string PinyinAbbr { get; set; }

        /// <summary>
        /// Coordinates are stored as text of up to 50 characters, not as numbers, and neither is
        /// required.
        /// </summary>
        [Display(Name = "地图经度")]
        [StringLength(50)]
        public string Longitude { get; set; }

        [Display(Name = "地图纬度")]
        [StringLength(50)]
        public string Latitude { get; set; }

        [Display(Name = "开发商")]
        [JsonIgnore]
        [StringLength(50)]
        public string Developers { get; set; }

        [Display(Name = "更新时间")]
        [JsonIgnore]
        public DateTime LastUpdate { get; set; }

        [Display(Name = "商圈板块")]
        [JsonIgnore]
        public virtual ICollection<Block> BlockList { get; set; }


        public override string ToString()
        {
            return Name.ToString();
        }
    }
}
