/*
 * Maps a rental property record to the HouseRent table through data-annotation attributes, pairing
 * each nullable Guid key with a virtual navigation to a DictData lookup row, the publishing
 * DepartmentUser or the Community. The constructor fills the key and all three timestamps, so a
 * new instance can be inserted straight away, and callers then set the foreign keys and listing
 * fields. Newtonsoft attributes shape the JSON form: the user navigation and the delete flag are
 * left out, and PanType is written as its name. Required and StringLength supply validation
 * messages, and the StringLength values also bound the string column sizes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// The table name is fixed here, so renaming the class does not change which table the rows
    /// come from.
    /// </summary>
    [Table("HouseRent")]
    public class HouseRent
    {
        /// <summary>
        /// Each new instance gets a fresh key, three equal timestamps and no image. When rows are
        /// loaded from the database, the stored column values overwrite these defaults after the
        /// constructor runs.
        /// </summary>
        public HouseRent() {
            // The key is assigned in code, so HouseID is known before the row is saved and can be
            // used right away for related records such as images.
            HouseID = Guid.NewGuid();

            // The clock is read once and that one value goes into all three fields, so a new
            // record starts with CreateTime, TrackingTime and LastUpdate exactly equal. Three
            // separate reads could differ by a few ticks.
            var now = DateTimeHelper.GetMyClockNow();
            CreateTime = now;
            TrackingTime = now;
            LastUpdate = now;
            // Redundant with the bool default of false, but it states the starting value
            // explicitly.
            HasImage = false;
        }
        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Display(Name="编号")]
        public Guid HouseID { get; set; }

        /// <summary>
        /// 发布人，提取公司ID，代替CompanyID
        /// </summary>
        [ForeignKey("DepartmentUser")]
        public Guid? UserID { get; set; }
        /// <summary>
        /// Excluded from JSON, so a serialized listing carries only UserID and the serializer never
        /// walks into the user object.
        /// </summary>
        [JsonIgnore]
        public virtual DepartmentUser DepartmentUser { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public Guid CompanyID { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        [Required(ErrorMessage="小区信息不能为空！")]
        [ForeignKey("Community")]
        public Guid CommunityID { get; set; }
        /// <summary>
        /// This navigation has no JsonIgnore, so a loaded Community is serialized with the listing.
        /// CommunityID is a non-nullable Guid, which makes this relationship mandatory in the
        /// mapping: every row must reference a community.
        /// </summary>
        public virtual Community Community { set; get; }

        /// <summary>
        /// 建筑类型
        /// </summary>
        [ForeignKey("BulidingType")]
        public Guid? BulidingTypeID { get; set; }
        /// <summary>
        /// DictData lookups in this class use nullable Guid keys, so they are optional and may stay
        /// null. The Display label sits on the navigation rather than on its key.
        /// </summary>
        [Display(Name = "建筑类型")] 
        public virtual DictData BulidingType { get; set; }

        /// <summary>
        /// 建筑结构
        /// </summary>
        [ForeignKey("BuildingStructure")]
        public Guid? BuildingStructureID { get; set; }
        /// <summary>
        /// Several properties point at DictData, so these explicit ForeignKey pairings are what
        /// tell the relationships apart. Without them, a key could be joined to the wrong lookup.
        /// </summary>
        [Display(Name = "建筑结构")]
        public virtual DictData BuildingStructure { get; set; }

        /// <summary>
        /// 建筑年代
        /// </summary>
        [Display(Name = "建筑年代")]
        public int BuiltYear { get; set; }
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
        public virtual DictData Decoration { get; set; }
         /// <summary>
         /// The attribute sits on the key and names the navigation declared above it. Declaration
         /// order does not affect the mapping.
         /// </summary>
         [ForeignKey("Decoration")]
        public Guid? DecorationID { get; set; }

        /// <summary>
        /// 朝向
        /// </summary>
        [Display(Name = "朝向")]
        public virtual DictData Towards { get; set; }
         /// <summary>
         /// The key is nullable, so an orientation that was never chosen is stored as NULL.
         /// </summary>
         [ForeignKey("Towards")]
        public Guid? TowardsID { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        [Display(Name = "楼层")]
        public int Floor { get; set; }
        /// <summary>
        /// 总楼层
        /// </summary>
        [Display(Name = "总楼层")]
        public int TotalFloor { get; set; }

        /// <summary>
        /// 车库
        /// </summary>
        [Display(Name = "车库")]
        public virtual DictData Garage { get; set; }
         /// <summary>
         /// GarageArea below is independent of this lookup and stays 0 when no garage is set.
         /// </summary>
         [ForeignKey("Garage")]
        public Guid? GarageID { get; set; }

        /// <summary>
        /// 车库面积
        /// </summary>
        [Display(Name = "车库面积")]
        public decimal GarageArea { get; set; }
        /// <summary>
        /// 内部编号
        /// </summary>
        [StringLength(20)]
        [Display(Name = "内部编号")]
        public string InsideNumber { get; set; }
        /// <summary>
        /// 钥匙编号
        /// </summary>
        [StringLength(20)]
        [Display(Name = "钥匙编号")]
        public string KeyNumber { get; set; }
        /// <summary>
        /// 看房时间
        /// </summary>
        [Display(Name = "看房时间")]
        public virtual DictData LookTime { get; set; }
         /// <summary>
         /// This is an optional viewing-time lookup keyed like the others.
         /// </summary>
         [ForeignKey("LookTime")]
        public Guid? LookTimeID { get; set; }

        /// <summary>
        /// 房屋现状
        /// </summary>
        [Display(Name = "房屋现状")]
        public virtual DictData NowStatus { get; set; }
         /// <summary>
         /// The current-condition lookup is separate from Status below. Both reference DictData, so
         /// the key names must match their own navigations.
         /// </summary>
         [ForeignKey("NowStatus")]
        public Guid? NowStatusID { get; set; }

        /// <summary>
        /// 房源状态
        /// </summary>
        [Display(Name = "房源状态")]
        public virtual DictData Status { get; set; }
         /// <summary>
         /// StatusID holds the listing's status lookup. If it and NowStatusID were swapped, the two
         /// statuses would silently trade values.
         /// </summary>
         [ForeignKey("Status")]
        public Guid? StatusID { get; set; }

        /// <summary>
        /// 是否出售
        /// </summary>
        public bool IsSale { get; set; }
        /// <summary>
        /// 有图
        /// </summary>
        public bool HasImage { get; set; }
        /// <summary>
        /// 房源描述
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(Name = "创建时间")]
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 跟进时间，操作放钥匙时间和钥匙归还时间重置为当前时间
        /// </summary>
        [Display(Name = "跟进时间")]
        public DateTime TrackingTime { get; set; }
        /// <summary>
        /// 记录最后更新时间，每次操作都要重置为当前时间
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }
        
        /// <summary>
        /// 是否删除
        /// </summary>
         [JsonIgnore]
        [Display(Name = "是否删除")]
        public bool IsDelete { get; set; }

        /// <summary>
        /// 客户来源
        /// </summary>
        public Guid? ComeFromID { get; set; }
        /// <summary>
        /// Here the attribute is on the navigation and names the key property, the reverse of the
        /// other pairs. Either placement produces the same relationship.
        /// </summary>
        [Display(Name="客户来源")]
        [ForeignKey("ComeFromID")]
        public virtual DictData ComeFrom { get; set; }

        /// <summary>
        /// 盘别
        /// </summary>
        [Display(Name = "盘别")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PanType PanType { get; set; }
        /// <summary>
        /// 栋号（房源私盘信息）
        /// </summary>
        [Display(Name = "栋号")]
        [StringLength(20, ErrorMessage = "栋号最多20个字符！")]
        public string BulidingNumber { get; set; }
        /// <summary>
        /// 室号（房源私盘信息）
        /// </summary>
        [Display(Name = "室号")]
        [StringLength(20, ErrorMessage = "室号最多20个字符！")]
        public string RoomNumber { get; set; }
        /// <summary>
        /// 业主姓名（房源私盘信息）
        /// </summary>
        [Display(Name = "业主姓名")]
        [StringLength(10, ErrorMessage = "业主姓名最多10个字符！")]
        public string OwnerName { get; set; }
        /// <summary>
        /// 电话（房源私盘信息）
        /// </summary>
        [Display(Name = "电话")]
        [StringLength(20, ErrorMessage = "电话最多20个字符！")]
        public string Phone { get; set; }
        /// <summary>
        /// 内部备注（房源私盘信息）
        /// </summary>
        [Display(Name = "内部备注")]
        [StringLength(100, ErrorMessage = "内部备注最多100个字符！")]
        public string InRemark { get; set; }
    }
}
