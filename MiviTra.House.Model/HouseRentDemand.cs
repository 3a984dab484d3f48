/*
 * Stores a customer's rental requirement in the HouseRentDemand table: price, area, floor and room
 * bounds kept as integer min/max pairs, optional district, block and DictData lookups, and private
 * contact fields. The constructor supplies a fresh ID and one clock reading for all three
 * timestamps, so a new demand is ready to insert. Unlike the listing records, every navigation
 * here is excluded from JSON, so a serialized demand exposes only the foreign key Guids. The
 * community is held as free text of at most 20 characters rather than as a key.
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
    /// The table name is pinned here independently of the class name.
    /// </summary>
    [Table("HouseRentDemand")]
    public class HouseRentDemand
    {
        /// <summary>
        /// A new demand gets its key and identical creation, tracking and update times. No other
        /// field is set, so DemandType holds its enum's default value until a caller assigns one.
        /// </summary>
        public HouseRentDemand() {
            // The key is assigned in code, so ID is usable before the row is saved.
            ID = Guid.NewGuid();

            // A single clock reading is shared by all three fields. As a result, TrackingTime
            // equals CreateTime until the demand is followed up.
            var now = DateTimeHelper.GetMyClockNow() ;
            CreateTime = now;
            TrackingTime = now;
            LastUpdate = now;
        }

        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }

        /// <summary>
        /// 发布人，提取公司ID，代替CompanyID
        /// </summary>
        [ForeignKey("DepartmentUser")]
        public Guid? UserID { get; set; }
        /// <summary>
        /// The user navigation is excluded from JSON; only UserID is serialized.
        /// </summary>
        [JsonIgnore]
        public virtual DepartmentUser DepartmentUser { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public Guid CompanyID { get; set; }
        /// <summary>
        /// 内部编号
        /// </summary>
        [StringLength(20)]
        [Display(Name = "内部编号")]
        public string InsideNumber { get; set; }
        /// <summary>
        /// 需求类型
        /// </summary>
        [Required(ErrorMessage="客户性质(公客/私客)不能为空！")]
        [Display(Name = "性质")]
        [JsonConverter(typeof(StringEnumConverter))]
        public DemandType DemandType { get; set; }
        /// <summary>
        /// 需求状态
        /// </summary>
        [Display(Name = "需求状态")]
        [JsonIgnore]
        public virtual DictData Status { get; set; }
         /// <summary>
         /// The Status navigation above is JsonIgnore'd, so this nullable key is the only status
         /// information that reaches JSON, and it is null when no status is set. The integer
         /// min/max pairs that follow are independent ints that default to 0. Nothing here requires
         /// a minimum to be no greater than its maximum.
         /// </summary>
         [ForeignKey("Status")]
        public Guid? StatusID { get; set; }

        /// <summary>
        /// 租房类型
        /// </summary>
        [Display(Name = "租房类型")]
        [JsonConverter(typeof(StringEnumConverter))]
        public RentType? RentType { get; set; }

        /// <summary>
        /// 最小价格
        /// </summary>
        [Display(Name = "最小价格")]
        public int MinPrice { get; set; }
        /// <summary>
        /// 最大价格
        /// </summary>
        [Display(Name = "最大价格")]
        public int MaxPrice { get; set; }
        /// <summary>
        /// 最小面积
        /// </summary>
        [Display(Name = "最小面积")]
        public int MinArea { get; set; }
        /// <summary>
        /// 最大面积
        /// </summary>
        [Display(Name = "最大面积")]
        public int MaxArea { get; set; }
        /// <summary>
        /// 最小楼层
        /// </summary>
        [Display(Name = "最小楼层")]
        public int MinFloor { get; set; }
        /// <summary>
        /// 最大楼层
        /// </summary>
        [Display(Name = "最大楼层")]
        public int MaxFloor { get; set; }
        /// <summary>
        /// 最小室
        /// </summary>
        [Display(Name = "最小室")]
        public int MinRoom { get; set; }
        /// <summary>
        /// 最大室
        /// </summary>
        [Display(Name = "最大室")]
        public int MaxRoom { get; set; }

        /// <summary>
        /// 区县
        /// </summary>
         [ForeignKey("District")]
        public Guid? DistrictID { get; set; }
         /// <summary>
         /// DistrictID is nullable and its navigation is excluded from JSON, so a demand may leave
         /// the district open.
         /// </summary>
         [JsonIgnore]
        public virtual District District { get; set; }
        /// <summary>
        /// 片区
        /// </summary>
         [ForeignKey("Block")]
        public Guid? BlockID { get; set; }
         /// <summary>
         /// BlockID and DistrictID are stored separately. No attribute here ties a block to the
         /// chosen district.
         /// </summary>
         [JsonIgnore]
        public virtual Block Block { get; set; }
        
        /// <summary>
        /// 小区
        /// </summary>
        [StringLength(20)]
        public string Community { get; set; }
        
        /// <summary>
        /// 建筑类型
        /// </summary>
        [ForeignKey("BulidingType")]
        public Guid? BulidingTypeID { get; set; }
        /// <summary>
        /// The Display label sits on the navigation. JSON output carries only BulidingTypeID.
        /// </summary>
        [Display(Name = "建筑类型")] 
        [JsonIgnore]
        public virtual DictData BulidingType { get; set; }

        /// <summary>
        /// 装修
        /// </summary>
        [Display(Name = "装修")]
        [JsonIgnore] 
        public virtual DictData Decoration { get; set; }
        /// <summary>
        /// The attribute on the key names the Decoration navigation declared above it.
        /// </summary>
        [ForeignKey("Decoration")]
        public Guid? DecorationID { get; set; }

        /// <summary>
        /// 车库
        /// </summary>
        [Display(Name = "车库")]
        [JsonIgnore]
        public virtual DictData Garage { get; set; }
        /// <summary>
        /// Optional garage lookup. Unlike the listing records, a demand has no garage-area field.
        /// </summary>
        [ForeignKey("Garage")]
        public Guid? GarageID { get; set; }

        /// <summary>
        /// 客户要求或备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 业主姓名（需求私盘信息）
        /// </summary>
        [Display(Name = "业主姓名")]
        [StringLength(10, ErrorMessage = "业主姓名最多10个字符！")]
        public string OwnerName { get; set; }
        /// <summary>
        /// 电话（需求私盘信息）
        /// </summary>
        [Display(Name = "电话")]
        [StringLength(20, ErrorMessage = "电话最多20个字符！")]
        public string Phone { get; set; }
        /// <summary>
        /// 内部备注（需求私盘信息）
        /// </summary>
        [Display(Name = "内部备注")]
        [StringLength(100, ErrorMessage = "内部备注最多100个字符！")]
        public string InRemark { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(Name = "创建时间")]
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 跟进时间（如果未跟进默认为创建时间）
        /// </summary>
        [Display(Name = "跟进时间")]
        public DateTime TrackingTime { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        [JsonIgnore]
        [Display(Name = "是否删除")]
        public bool IsDelete { get; set; }
    }
}
