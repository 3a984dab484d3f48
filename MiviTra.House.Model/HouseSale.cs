/*
 * Maps a property-for-sale record to the HouseSale table with the same layout as the rental
 * listing. It adds a tax-completion lookup (CompleteTaxID) and an IsRent flag in place of IsSale.
 * Each nullable Guid key is paired with a virtual navigation to DictData, the publishing
 * DepartmentUser or the Community. The constructor fills the key and the three timestamps, so an
 * instance is insertable before any listing field is set. Only the user navigation and the delete
 * flag are hidden from JSON, so loaded lookups and the community are serialized with the record.
 * PanType is written as its name.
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
    /// The table name is fixed here, so the mapping does not depend on the class name.
    /// </summary>
    [Table("HouseSale")]
    public class HouseSale
    {
        /// <summary>
        /// Every new sale record starts with a fresh key, equal creation, tracking and update
        /// times, and HasImage false. When rows are loaded, the stored column values replace these
        /// after construction.
        /// </summary>
        public HouseSale() {
            // The key is assigned in code, so HouseID is available for related records before the
            // row is saved.
            HouseID = Guid.NewGuid();

            // Read once so all three timestamps are identical on a new record. Three separate
            // reads could differ by a few ticks.
            var now = DateTimeHelper.GetMyClockNow();
            CreateTime = now;
            TrackingTime = now;
            LastUpdate = now;
            // Matches the bool default, but it makes the starting value explicit.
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
        /// Kept out of JSON, so output carries UserID without the user object.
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
        /// This navigation is serialized when loaded because it has no JsonIgnore. The non-nullable
        /// CommunityID makes the relationship mandatory for every row.
        /// </summary>
        public virtual Community Community { set; get; }

        /// <summary>
        /// 建筑类型
        /// </summary>
        [ForeignKey("BulidingType")]
        public Guid? BulidingTypeID { get; set; }
        /// <summary>
        /// Like the other DictData lookups, this key is a nullable Guid, so the building type is
        /// optional. The Display label applies to the navigation.
        /// </summary>
        [Display(Name = "建筑类型")] 
        public virtual DictData BulidingType { get; set; }

        /// <summary>
        /// 建筑结构
        /// </summary>
        [ForeignKey("BuildingStructure")]
        public Guid? BuildingStructureID { get; set; }
        /// <summary>
        /// Many properties reference DictData. The explicit ForeignKey pairings are what keep each
        /// key joined to its own navigation.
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
         /// The attribute on the key names the navigation above it. Declaration order does not
         /// change the mapping.
         /// </summary>
         [ForeignKey("Decoration")]
        public Guid? DecorationID { get; set; }

        /// <summary>
        /// 朝向
        /// </summary>
        [Display(Name = "朝向")]
        public virtual DictData Towards { get; set; }
         /// <summary>
         /// The key is nullable, so an unset orientation is stored as NULL.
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
         /// GarageArea below is stored independently and stays 0 when no garage is chosen.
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
         /// Optional viewing-time lookup, paired by name with its navigation above.
         /// </summary>
         [ForeignKey("LookTime")]
        public Guid? LookTimeID { get; set; }

        /// <summary>
        /// 房屋现状
        /// </summary>
        [Display(Name = "房屋现状")]
        public virtual DictData NowStatus { get; set; }
         /// <summary>
         /// Current-condition lookup. This one is distinct from the listing status below, even
         /// though both reference DictData.
         /// </summary>
         [ForeignKey("NowStatus")]
        public Guid? NowStatusID { get; set; }

        /// <summary>
        /// 房源状态
        /// </summary>
        [Display(Name = "房源状态")]
        public virtual DictData Status { get; set; }
         /// <summary>
         /// Listing status key. If it were swapped with NowStatusID, the two statuses would
         /// silently exchange values.
         /// </summary>
         [ForeignKey("Status")]
        public Guid? StatusID { get; set; }

        /// <summary>
        /// 完税时间
        /// </summary>
        [Display(Name = "完税时间")]
        public virtual DictData CompleteTax { get; set; }
         /// <summary>
         /// Present only on sale records. It is an optional DictData lookup like the others.
         /// </summary>
         [ForeignKey("CompleteTax")]
        public Guid? CompleteTaxID { get; set; }
        /// <summary>
        /// 可否出租
        /// </summary>
        public bool IsRent { get; set; }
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
        /// The attribute here is on the navigation and names the key property, the opposite
        /// placement to the other pairs, with the same effect.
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
        /// 栋号
        /// </summary>
        [Display(Name = "栋号")]
        [StringLength(20, ErrorMessage = "栋号最多20个字符！")]
        public string BulidingNumber { get; set; }
        /// <summary>
        /// 室号
        /// </summary>
        [Display(Name = "室号")]
        [StringLength(20, ErrorMessage = "室号最多20个字符！")]
        public string RoomNumber { get; set; }
        /// <summary>
        /// 业主姓名
        /// </summary>
        [Display(Name = "业主姓名")]
        [StringLength(10, ErrorMessage = "业主姓名最多10个字符！")]
        public string OwnerName { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        [Display(Name = "电话")]
        [StringLength(20, ErrorMessage = "电话最多20个字符！")]
        public string Phone { get; set; }
        /// <summary>
        /// 内部备注
        /// </summary>
        [Display(Name = "内部备注")]
        [StringLength(100, ErrorMessage = "内部备注最多100个字符！")]
        public string InRemark { get; set; }
    }
}
