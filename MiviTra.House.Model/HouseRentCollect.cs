/*
 * Maps a rental listing gathered from an outside website to the HouseRentCollect table. Community,
 * district and address are plain text rather than links to the Community and District entities.
 * Images are held as a flag plus a single string, so nothing here ties a collected listing to the
 * rest of the model.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 采集的出租数据
    /// </summary>
    [Table("HouseRentCollect")]
    public class HouseRentCollect
    {
        /// <summary>
        /// Creates a fresh key and stamps PostTime, UpdateTime and CollectTime with the machine's
        /// local DateTime.Now rather than DateTimeHelper. The three reads are separate, so they can
        /// differ by a few ticks.
        /// </summary>
        public HouseRentCollect()
        {
            HouseID = Guid.NewGuid();
            PostTime = System.DateTime.Now;
            UpdateTime = System.DateTime.Now;
            CollectTime = System.DateTime.Now;
        }

        [Key]
        [Display(Name = "编号")]
        public Guid HouseID { get; set; }

        [Display(Name = "小区")]
        [StringLength(20)]
        public string Community { get; set; }

        public string District { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Short text fields such as building type, decoration, towards and floor are capped at 10
        /// characters, so longer collected values fail validation.
        /// </summary>
        [Display(Name = "建筑类型")]
        [StringLength(10)]
        public string BulidingType { get; set; }

        [Display(Name = "面积")]
        public decimal HouseArea { get; set; }

        [Display(Name = "价格")]
        public decimal Price { get; set; }

        [Display(Name = "室")]
        public int Room { get; set; }

        [Display(Name = "厅")]
        public int Hall { get; set; }

        [Display(Name = "卫")]
        public int Toilet { get; set; }

        [Display(Name = "装修")]
        [StringLength(10)]
        public string Decoration { get; set; }

        [Display(Name = "朝向")]
        [StringLength(10)]
        public string Towards { get; set; }

        /// <summary>
        /// Floor is text while TotalFloor is an integer, so the two cannot be compared without
        /// parsing Floor first.
        /// </summary>
        [Display(Name = "楼层")]
        [StringLength(10)]
        public string Floor { get; set; }

        [Display(Name = "总楼层")]
        public int TotalFloor { get; set; }

        [Display(Name = "车库")]
        [StringLength(10)]
        public string Garage { get; set; }

        [Display(Name = "车库面积")]
        public decimal GarageArea { get; set; }

        public bool HasImage { get; set; }

        public string ImageList { get; set; }

        [Display(Name = "标题")]
        [StringLength(50)]
        public string Title { get; set; }

        /// <summary>
        /// Remark, like District, Address and ImageList, has no length limit.
        /// </summary>
        [Display(Name = "房源描述")]
        public string Remark { get; set; }

        [Display(Name = "联系人")]
        [StringLength(10)]
        public string ContactPerson { get; set; }

        [Display(Name = "联系电话")]
        [StringLength(30)]
        public string Tel { get; set; }

        [Display(Name = "图片电话")]
        [StringLength(100)]
        public string TelPic { get; set; }

        /// <summary>
        /// URL and WebSite record where the listing came from; the site name is capped at 10
        /// characters.
        /// </summary>
        [Display(Name = "来源网址")]
        [StringLength(150)]
        public string URL { get; set; }

        [Display(Name = "来源网站")]
        [StringLength(10)]
        public string WebSite { get; set; }

        [Display(Name = "发布时间")]
        public DateTime PostTime { get; set; }

        [Display(Name = "更新时间")]
        public DateTime UpdateTime { get; set; }

        [Display(Name = "采集时间")]
        public DateTime CollectTime { get; set; }
        [Display(Name = "客户标注")]
        [StringLength(20)]
        public string HouseTag { get; set; }
    }
}
