using System;
using System.Collections.Generic;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 搜索查询条件
    /// </summary>
    public class QueryCondition
    {
        /// <summary>
        /// Zero in the numeric bounds and null in the IDs appear to mean "no filter", so a fresh
        /// condition places no restriction on the query.
        /// </summary>
        public QueryCondition()
        {
            DistrictID = null;
            BlockID = null;
            RoomCout = 0;
            BulidingTypeID = null;
            DecorationID = null;

            PriceMin = 0;
            PriceMax = 0;
            HouseAreaMin = 0;
            HouseAreaMax = 0;
            FloorMin = 0;
            FloorMax = 0;
            BuiltYearMin = 0;
            BuiltYearMax = 0;

            DeptID = null;
            DeptUserID = null;

            StatusID = null;
            // PostDays starts at -1, not 0, so that 0 stays free as a real day count distinct from
            // "not set".
            PostDays = -1;
            // Strings and lists start empty rather than null so query-building code can test
            // length or iterate without null checks.
            SearchKey = String.Empty;

            PriceRange = new List<string>();
            AreaRange = new List<string>();

            CollectDistrict = String.Empty;
            CollectBulidingType = String.Empty;
            CollectDecoration = String.Empty;

            // These int flags use 0 as their default, "off" state.
            MyFavorites = 0;

            NoShowTuanDui = 0;
            NoShowWx = 0;
        }
        /// <summary>
        /// 区县
        /// </summary>
        public Guid? DistrictID { get; set; }


        /// <summary>
        /// 片区
        /// </summary>
        public Guid? BlockID { get; set; }


        /// <summary>
        /// 招室
        /// </summary>
        public int RoomCout { get; set; }


        /// <summary>
        /// 类型
        /// </summary>
        public Guid? BulidingTypeID { get; set; }

        /// <summary>
        /// 装修
        /// </summary>
        public Guid? DecorationID { get; set; }

        /// <summary>
        /// 价格范围
        /// </summary>
        public List<string> PriceRange { get; set; }

        /// <summary>
        /// 面积范围
        /// </summary>
        public List<string> AreaRange { get; set; }

        /// <summary>
        /// 最低价位
        /// </summary>
        public int PriceMin { get; set; }

        /// <summary>
        /// 最高价位
        /// </summary>
        public int PriceMax { get; set; }

        /// <summary>
        /// 市场面积最低面积
        /// </summary>
        public int HouseAreaMin { get; set; }

        /// <summary>
        /// 市场面积最高面积
        /// </summary>
        public int HouseAreaMax { get; set; }

        /// <summary>
        /// 楼层最小值
        /// </summary>
        public int FloorMin { get; set; }

        /// <summary>
        /// 楼层最大值
        /// </summary>
        public int FloorMax { get; set; }

        /// <summary>
        /// 建成年代最小值
        /// </summary>
        public int BuiltYearMin { get; set; }

        /// <summary>
        /// 建成年代最大值
        /// </summary>
        public int BuiltYearMax { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public Guid? DeptID { get; set; }

        /// <summary>
        /// 员工
        /// </summary>
        public Guid? DeptUserID { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public Guid? StatusID { get; set; }

        /// <summary>
        /// 委托
        /// </summary>
        public int PostDays { get; set; }

        /// <summary>
        /// 关键字查询
        /// </summary>
        public string SearchKey { get; set; }

        /// <summary>
        /// 收藏区县
        /// </summary>
        public string CollectDistrict { get; set; }

        /// <summary>
        /// 收藏类型
        /// </summary>
        public string CollectBulidingType { get; set; }

        /// <summary>
        /// 收藏装修
        /// </summary>
        public string CollectDecoration { get; set; }

        /// <summary>
        /// 我的收藏（PC端显示）
        /// </summary>
        public int MyFavorites { get; set; }

        /// <summary>
        /// 过滤微信号码（PC端显示）
        /// </summary>
        public int NoShowWx { get; set; }

        /// <summary>
        /// 内部过滤（PC端显示）
        /// </summary>
        public int NoShowTuanDui { get; set; }

    }
}
