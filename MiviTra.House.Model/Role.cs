using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;
namespace MiviTra.House.Model
{
    /// <summary>
    /// 角色表
    /// </summary>
    [Table("Role")]
    public class Role
    {
        #region 构造函数
        /// <summary>
        /// DepartmentUsers starts as an empty set so staff can be added to a new role without a
        /// null check; EF fills it for loaded roles.
        /// </summary>
        public Role()
        {
            RoleID = Guid.NewGuid();
            // New roles default to not user-configurable and not deleted; deletion is a flag, not
            // a row removal.
            CustomAdd = false;
            IsDelete = false;
            LastUpdate = DateTimeHelper.GetMyClockNow();
            DepartmentUsers = new HashSet<DepartmentUser>();
        }
        #endregion

        #region 字段属性

        /// <summary>
        ///角色编号 
        /// </summary>
        [Key]
        [Display(Name = "角色编号")]
        public Guid RoleID { get; set; }

        /// <summary>
        ///角色名称
        /// </summary>
        [Display(Name = "角色名称")]
        [StringLength(20)]
        [Required(ErrorMessage = "角色名称不能为空！")]
        public string Name { get; set; }

        /// <summary>
        /// 角色描述
        /// </summary>
        [Display(Name = "描述")]
        public string Remark { get; set; }

        /// <summary>
        ///是否可以用户配置
        /// </summary>
        [Display(Name = "用户添加")]
        public bool CustomAdd { get; set; }

        /// <summary>
        ///是否删除
        /// </summary>
        [Display(Name = "是否删除")]
        public bool IsDelete { get; set; }

        /// <summary>
        /// 管理范围
        /// </summary>
        [Display(Name = "管理范围")]
        public ManageScope ManageScope { get; set; }

        /// <summary>
        ///公司编号 
        /// </summary>
        public Guid? CompanyID { get; set; }

        /// <summary>
        /// 模块权限，用,隔开
        /// </summary>
        [Display(Name = "权限资源")]
        public string Permissions { get; set; }
        /// <summary>
        /// 排序字段
        /// </summary>
        [Display(Name = "排序字段")]
        public int Sort { get; set; }




        #endregion

        #region 导航属性
        /// <summary>
        ///该角色的部员工
        /// </summary>
        public virtual ICollection<DepartmentUser> DepartmentUsers { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }



        #endregion


        /// <summary>
        /// Name is required by validation, but an unsaved or unvalidated role can still have a null
        /// Name, and then this returns an empty string.
        /// </summary>
        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
