/*
 * Describes a membership grade and maps to no table. It holds a name, switches for collection
 * tagging, VIP viewing and batch posting, and counts for views, imports, stores and staff. The
 * constructor gives a new Guid and sets every switch off and every count to zero. A fresh grade
 * therefore allows nothing until its fields are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 会员等级
    /// </summary>
    [Serializable]
    public class MemberGradeDto
    {
        public MemberGradeDto()
        {
            this.ID = Guid.NewGuid();

            // These match the CLR defaults; setting them here makes the all-off starting state
            // explicit in one place.
            this.CollectTag = false;
            this.ViewVIP = false;
            this.BatchPost = false;
            this.ViewCount = 0;
            this.ImportCount = 0;
            this.DeptCount = 0;
            this.UserCount = 0;
        }

        /// <summary>
        /// 主键ID
        /// </summary>
        [Display(Name = "等级编号")]
        public Guid ID { get; set; }

        /// <summary>
        /// 等级名称
        /// </summary>
        [Display(Name = "等级名称")]
        public String Name { get; set; }

        /// <summary>
        /// 采集标注
        /// </summary>
        [Display(Name = "采集标注")]
        public Boolean CollectTag { get; set; }

        /// <summary>
        /// 查看VIP
        /// </summary>
        [Display(Name = "查看VIP")]
        public Boolean ViewVIP { get; set; }

        /// <summary>
        /// 采集查看数量/天
        /// </summary>
        [Display(Name = "查看数量")]
        public Int32 ViewCount { get; set; }

        /// <summary>
        /// 采集导入数量/天
        /// </summary>
        [Display(Name = "导入数量")]
        public Int32 ImportCount { get; set; }

        /// <summary>
        /// 批量群发房源功能
        /// </summary>
        [Display(Name = "群发功能")]
        public Boolean BatchPost { get; set; }

        /// <summary>
        /// 门店数量
        /// </summary>
        [Display(Name = "门店数量")]
        public Int32 DeptCount { get; set; }

        /// <summary>
        /// 员工数量
        /// </summary>
        [Display(Name = "员工总数")]
        public Int32 UserCount { get; set; }

        /// <summary>
        /// Returns Name, so a grade displays as its name; null if Name was never set.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
