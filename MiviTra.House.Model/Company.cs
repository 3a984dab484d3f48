/*
 * Entity mapped to the Company table, whose data annotations supply validation and column limits:
 * Name is required and 4 to 30 characters, and Principal and Mobile are required. The constructor
 * fills in the key, the enabled state, both timestamps and empty Department and Role sets, so a
 * new company can be populated and saved without further setup. City, AppConfig and the two
 * collections are virtual, which lets Entity Framework load them lazily through proxies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;
namespace MiviTra.House.Model
{
    /// <summary>
    /// 公司表
    /// </summary>
    [Table("Company")]
    public class Company
    {
        #region 构造函数
        public Company()
        {
            // The key is generated on the client, so the ID is known before the row is saved.
            CompanyID = Guid.NewGuid();
            // New companies start enabled, with DisableRemark left null.
            IsDisable = false;
            // CreateTime and LastUpdate come from two separate clock reads, so on the same new row
            // they can differ slightly.
            CreateTime = DateTimeHelper.GetMyClockNow();
            LastUpdate = DateTimeHelper.GetMyClockNow();

            // Both collections start empty rather than null, so adding a department or role to a
            // new company needs no null check.
            DepartmentList = new HashSet<Department>();
            RoleList = new HashSet<Role>();
        }
        #endregion

        #region 字段属性

        /// <summary>
        ///公司编号 
        /// </summary>
        [Key]
        [Display(Name = "公司编号")]
        public Guid CompanyID { get; set; }

        /// <summary>
        ///公司所在城市 
        /// </summary>
        [Display(Name = "所在城市")]
        public virtual City City { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [Display(Name = "公司名称")]
        [MinLength(4, ErrorMessage = "公司名称不能少于4个字符！")]
        [MaxLength(30, ErrorMessage = "公司名称不能超过30个字符！")]
        [StringLength(30)]
        [Required(ErrorMessage = "公司名称不能为空！")]
        public string Name { get; set; }

        /// <summary>
        /// 公司负责人
        /// </summary>
        [Display(Name = "负责人")]
        [StringLength(20)]
        [Required(ErrorMessage = "公司负责人不能为空！")]
        public string Principal { get; set; }

        /// <summary>
        /// 联系人手机
        /// </summary>
        [Display(Name = "手机")]
        [StringLength(20)]
        [Required(ErrorMessage = "联系手机不能为空！")]
        public string Mobile { get; set; }

        /// <summary>
        /// 公司地址
        /// </summary>
        [Display(Name = "地址")]
        [StringLength(50)]
        public string Address { get; set; }

        /// <summary>
        /// 公司简介
        /// </summary>
        [Display(Name = "介绍")]
        public string Remark { get; set; }

        /// <summary>
        /// 是否停用
        /// </summary>
        [Display(Name="是否停用")]
        public bool IsDisable { get; set; }

        /// <summary>
        /// 停用说明
        /// </summary>
        [Display(Name = "停用说明")]
        [StringLength(20)]
        public string DisableRemark { get; set; }

        /// <summary>
        /// 注册时间
        /// </summary>
        [Display(Name = "注册时间")]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }



        #endregion




        #region 导航属性
        /// <summary>
        ///公司所有门店
        /// </summary>
        public virtual ICollection<Department> DepartmentList { get; set; }

        /// <summary>
        ///公司所有角色
        /// </summary>
        public virtual ICollection<Role> RoleList { get; set; }

     
        #endregion

        #region 其他属性

        /// <summary>
        /// 公司的配置
        /// </summary>
        public virtual AppConfig AppConfig { get; set; }
        #endregion

    }
}
