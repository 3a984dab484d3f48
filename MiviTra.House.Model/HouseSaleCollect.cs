using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MiviTra.House.Model
{
    /// <summary>
    /// Sale listing gathered from an outside site. Values are kept as plain text or numbers, with
    /// no lookup links, publisher, company or soft-delete flag. Floor, FloorPrice and AuditTime are
    /// strings here, unlike the numeric floor in HouseSale.
    /// </summary>
    [Table("HouseSaleCollect")]
    public class HouseSaleCollect
    {
        public HouseSaleCollect()
        {
            // A fresh key is made on every construction. Json.NET and Entity Framework overwrite
            // it whenever a stored or sent value is present.
            HouseID = Guid.NewGuid();

            // Unlike the other records, this reads DateTime.Now three separate times. PostTime,
            // UpdateTime and CollectTime on a new record can differ by a few ticks, so they should
            // not be compared for equality.
            PostTime = DateTime.Now;
            UpdateTime = DateTime.Now;

            CollectTime = DateTime.Now;
        }
        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid HouseID { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        [Display(Name = "小区")]
        [StringLength(50)]
        public string Community { get; set; }
        /// <summary>
        /// Without a StringLength, Entity Framework maps District, Address, ImageList, Remark,
        /// BulidingAndRoomNumber and AuditTime to max-length columns.
        /// </summary>
        public string District { get; set; }
        /// <summary>
        /// 具体地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 建筑类型
        /// </summary>
        [Display(Name = "建筑类型")]
        [StringLength(10)]
        public string BulidingType { get; set; }
        /// <summary>
        /// 面积
        /// </summary>
        [Display(Name = "面积")]
        public decimal HouseArea { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        [Display(Name = "价格")]
        public decimal Price { get; set; }
        /// <summary>
        /// 室
        /// </summary>
        [Display(Name = "室")]
        public int Room { get; set; }
        /// <summary>
        /// 厅
        /// </summary>
        [Display(Name = "厅")]
        public int Hall { get; set; }
        /// <summary>
        /// 卫
        /// </summary>
        [Display(Name = "卫")]
        public int Toilet { get; set; }
        /// <summary>
        /// 装修
        /// </summary>
        [Display(Name = "装修")]
        [StringLength(10)]
        public string Decoration { get; set; }
        /// <summary>
        /// 朝向
        /// </summary>
        [Display(Name = "朝向")]
        [StringLength(10)]
        public string Towards { get; set; }
        /// <summary>
        /// 楼层
        /// </summary>
        [Display(Name = "楼层")]
        [StringLength(20)]
        public string Floor { get; set; }
        /// <summary>
        /// 总楼层
        /// </summary>
        [Display(Name = "总楼层")]
        public int TotalFloor { get; set; }
        /// <summary>
        /// 车库
        /// </summary>
        [Display(Name = "车库")]
        [StringLength(10)]
        public string Garage { get; set; }
        /// <summary>
        /// 车库面积
        /// </summary>
        [Display(Name = "车库面积")]
        public decimal GarageArea { get; set; }
        /// <summary>
        /// 是否有图片或者视频
        /// </summary>
        public bool HasImage { get; set; }
        /// <summary>
        /// HasImage is stored on its own and is not worked out from this list here.
        /// </summary>
        public string ImageList { get; set; }
        
        /// <summary>
        /// 标题
        /// </summary>
        [Display(Name = "标题")]
        [StringLength(50)]
        public string Title { get; set; }
        /// <summary>
        /// 房源描述
        /// </summary>
        [Display(Name = "房源描述")]
        public string Remark { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [Display(Name = "联系人")]
        [StringLength(10)]
        public string ContactPerson { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        [Display(Name = "联系电话")]
        [StringLength(30)]
        public string Tel { get; set; }
        /// <summary>
        /// 图片电话
        /// </summary>
        [Display(Name = "图片电话")]
        [StringLength(100)]
        public string TelPic { get; set; }
        /// <summary>
        /// 来源网址
        /// </summary>
        [Display(Name = "来源网址")]
        [StringLength(150)]
        public string URL { get; set; }
        /// <summary>
        /// 来源网站
        /// </summary>
        [Display(Name = "来源网站")]
        [StringLength(10)]
        public string WebSite { get; set; }
        /// <summary>
        /// 发布时间
        /// </summary>
        [Display(Name = "发布时间")]
        public DateTime PostTime { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 采集时间
        /// </summary>
        [Display(Name = "采集时间")]
        public DateTime CollectTime { get; set; }
        /// <summary>
        /// 客户标注
        /// </summary>
        [Display(Name="客户标注")]
        [StringLength(20)]
        public string HouseTag { get; set; }
        /// <summary>
        /// 栋号+室号(文字描述方式)
        /// </summary>
        public string BulidingAndRoomNumber { get; set; }
        /// <summary>
        /// 房源底价
        /// </summary>
        [Display(Name = "房源底价")]
        [StringLength(15)]
        public string FloorPrice { get; set; }
        /// <summary>
        /// 管理标注
        /// </summary>
        [Display(Name = "管理标注")]
        [StringLength(20)]
        public string AdminTag { get; set; }
        /// <summary>
        /// 审核过
        /// </summary>
        [Display(Name = "审核过")]
        public bool Audit { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [Display(Name = "审核时间")]
        public string AuditTime { get; set; }
    }
}
