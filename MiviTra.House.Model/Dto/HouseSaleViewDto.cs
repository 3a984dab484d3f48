using System;

namespace MiviTra.House.Model.Dto
{
    /// <summary>
    /// 房源浏览
    /// </summary>
    public class HouseSaleViewDto
    {
        /// <summary>
        /// All members keep their language defaults: empty Guids, zero numbers, null strings.
        /// </summary>
        public HouseSaleViewDto()
        {

        }

        /// <summary>
        /// 房单标识
        /// </summary>
        public Guid HouseID { get; set; }

        /// <summary>
        /// 员工
        /// </summary>
        public Guid? UserID { get; set; }

        /// <summary>
        /// 公司编号
        /// </summary>
        public Guid CompanyID { get; set; }

        /// <summary>
        /// 员工名字
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public Guid DeptID { get; set; }

        /// <summary>
        /// 部门名字
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// 区县
        /// </summary>
        public string DistrictName { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string CommunityName { get; set; }

        /// <summary>
        /// 小区位置
        /// </summary>
        public string CommunityAddress { get; set; }

        /// <summary>
        /// 建筑类型
        /// </summary>
        public string BulidingTypeName { get; set; }

        /// <summary>
        /// 建筑面积
        /// </summary>
        public decimal HouseArea { get; set; }

        /// <summary>
        /// 单价 
        /// </summary>
        public int UnitPrice { get; set; }

        /// <summary>
        /// 售价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 户型
        /// </summary>
        public string Huxing { get; set; }

        /// <summary>
        /// 装修
        /// </summary>
        public string DecorationName { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        public string Floor { get; set; }

        /// <summary>
        /// 车位
        /// </summary>
        public string GarageName { get; set; }

        /// <summary>
        /// 车位面积
        /// </summary>
        public decimal GarageArea { get; set; }

        /// <summary>
        /// 内部编号
        /// </summary>
        public string InsideNumber { get; set; }

        /// <summary>
        /// 是否有照片
        /// </summary>
        public bool HasImage { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
