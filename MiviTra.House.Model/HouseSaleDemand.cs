using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 售房需求
    /// </summary>
    [Table("HouseSaleDemand")]
    public class HouseSaleDemand
    {
        /// <summary>
        /// Runs whenever the context materialises a row, and EF overwrites these defaults with
        /// stored values afterwards, so they only matter for new demands.
        /// </summary>
        public HouseSaleDemand()
        {
            // The key is set on the client, so an insert never waits on the database for an ID and
            // related rows can reference it before saving.
            ID = Guid.NewGuid();
            // Read once so the creation, tracking and update times of a new demand are identical
            // rather than a few ticks apart.
            DateTime now = DateTimeHelper.GetMyClockNow();
            CreateTime = now;
            // A new demand counts as just followed up; code that sorts or filters by tracking time
            // sees it as current.
            TrackingTime = now;
            LastUpdate = now;
        }

        /// <summary>
        ///编号 
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }

        /// <summary>
        ///用户编号 外键
        /// </summary>
        [ForeignKey("DepartmentUser")]
        public Guid? UserID { get; set; }

        /// <summary>
        /// 所属员工 外键
        /// </summary>
        [JsonIgnore]
        public virtual DepartmentUser DepartmentUser { get; set; }



        /// <summary>
        ///公司编号 
        /// </summary>
        public Guid CompanyID { get; set; }

        /// <summary>
        /// 内部编号
        /// </summary>
        [Display(Name = "内部编号")]
        [StringLength(20)]
        public string InsideNumber { get; set; }

        /// <summary>
        /// 客户性质(公客/私客)
        /// </summary>
        [Required(ErrorMessage = "客户性质(公客/私客)不能为空！")]
        [Display(Name = "性质")]
        [JsonConverter(typeof(StringEnumConverter))]
        public DemandType DemandType { get; set; }

        /// <summary>
        /// 客源状态
        /// </summary>
        [Display(Name = "需求状态")]
        [JsonIgnore]
        public virtual DictData Status { get; set; }

        /// <summary>
        /// 状态 外键
        /// </summary>
        [ForeignKey("Status")]
        public Guid? StatusID { get; set; }

        /// <summary>
        /// 价格最小值
        /// </summary>
        [Display(Name = "最小价格")]
        public int MinPrice { get; set; }

        /// <summary>
        /// 价格最大值
        /// </summary>
        [Display(Name = "最大价格")]
        public int MaxPrice { get; set; }

        /// <summary>
        /// 面积最小值
        /// </summary>
        [Display(Name = "最小面积")]
        public int MinArea { get; set; }

        /// <summary>
        /// 面积最大值
        /// </summary>
        [Display(Name = "最大面积")]
        public int MaxArea { get; set; }

        /// <summary>
        /// 楼层最小值
        /// </summary>
        [Display(Name = "最小楼层")]
        public int MinFloor { get; set; }

        /// <summary>
        /// 楼层最大值
        /// </summary>
        [Display(Name = "最大楼层")]
        public int MaxFloor { get; set; }

        /// <summary>
        /// 户型室最小值
        /// </summary>
        [Display(Name = "最小室")]
        public int MinRoom { get; set; }


        /// <summary>
        /// 户型室最大值
        /// </summary>
        [Display(Name = "最大室")]
        public int MaxRoom { get; set; }

        /// <summary>
        /// 区县编号 外键
        /// </summary>
        [ForeignKey("District")]
        public Guid? DistrictID { get; set; }

        /// <summary>
        /// 区县 外键
        /// </summary>
        [JsonIgnore]
        public virtual District District { get; set; }

        /// <summary>
        /// 片区编号 外键
        /// </summary>
        [ForeignKey("Block")]
        public Guid? BlockID { get; set; }

        /// <summary>
        /// 片区 外键
        /// </summary>
        [JsonIgnore]
        public virtual Block Block { get; set; }


        /// <summary>
        /// 小区名称
        /// </summary>
        [StringLength(20)]
        public string Community { get; set; }


        /// <summary>
        /// 建筑类型ID  外键
        /// </summary>
        [ForeignKey("BulidingType")]
        public Guid? BulidingTypeID { get; set; }

        /// <summary>
        /// 建筑类型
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
        /// 装修ID 外键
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
        /// 车库ID 外键
        /// </summary>
        [ForeignKey("Garage")]
        public Guid? GarageID { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 业主姓名
        /// </summary>
        [Display(Name = "业主姓名")]
        [StringLength(10,ErrorMessage="业主姓名最多10个字符！")]
        public string OwnerName { get; set; }

        /// <summary>
        /// 联系电话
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

        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(Name = "创建时间")]
        public DateTime CreateTime { get; set; }


        /// <summary>
        /// 跟进时间
        /// </summary>
        [Display(Name = "跟进时间")]
        public DateTime TrackingTime { get; set; }

        /// <summary>
        /// 最近更新时间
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
