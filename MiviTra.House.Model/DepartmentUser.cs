/*
 * Employee entity mapped to the DepartmentUser table; it belongs to one company through the
 * required CompanyID, and optionally to one department and one role through the DepartmentID and
 * RoleID foreign keys. Its annotations carry the validation rules. Mobile must fully match 1
 * followed by ten digits, so 13800000000 passes while a 10-digit number or a +86 form fails, and
 * Password needs 6 to 50 characters. Json.NET skips the password, salt, disable and delete flags,
 * role, scope, permissions and both navigations, so these are left out when an employee is
 * serialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using MiviTra.Common;
namespace MiviTra.House.Model
{
    /// <summary>
    /// 公司员工
    /// </summary>
    [Table("DepartmentUser")]
    public class DepartmentUser
    {
        #region 构造函数
        /// <summary>
        /// ManageScope and LoginCounter are not set here, so a new employee starts with scope 自己的
        /// (value 0) and a login count of 0, and LastLoginTime stays null.
        /// </summary>
        public DepartmentUser()
        {
            // The key is created on the client, so the new user's ID exists before saving.
            UserID = Guid.NewGuid();
            // Each new user gets its own random salt; the property is nullable, so a row loaded
            // with no stored salt reads back as null.
            Salt = Guid.NewGuid();
            // Sex is a free string of up to 5 characters, defaulting to 男.
            Sex = "男";
            // New users start neither deleted nor disabled.
            IsDelete = false;
            IsDisable = false;
            // CreateTime and LastUpdate are read from the clock separately and may differ by a few
            // ticks.
            CreateTime = DateTimeHelper.GetMyClockNow();
            LastUpdate = DateTimeHelper.GetMyClockNow();
        }
        #endregion

        #region 字段属性

        /// <summary>
        ///用户编号 
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid UserID { get; set; }

        /// <summary>
        /// 用户手机号
        /// </summary>
        [Display(Name = "手机")]
        [StringLength(20)]
        [RegularExpression(@"1\d{10}", ErrorMessage = "手机号码格式不正确！")]
        [Required(ErrorMessage = "手机不能为空！")]
        public string Mobile { get; set; }

        /// <summary>
        ///登录密码
        /// </summary>
        [JsonIgnore]
        [Display(Name = "密码")]
        [StringLength(50)]
        [MinLength(6, ErrorMessage = "登录密码不能少于6位！")]
        [Required(ErrorMessage = "登录密码不能为空！")]
        public string Password { get; set; }

        /// <summary>
        ///加盐 
        /// </summary>
        [JsonIgnore]
        [Display(Name = "盐")]
        public Guid? Salt { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [Display(Name = "姓名")]
        [StringLength(30)]
        [Required(ErrorMessage = "姓名不能为空！")]
        public string Name { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Display(Name = "性别")]
        [StringLength(5)]
        public string Sex { get; set; }

        /// <summary>
        /// 住址
        /// </summary>
        [Display(Name = "住址")]
        [StringLength(50)]
        public string Address { get; set; }

        /// <summary>
        /// 其他电话
        /// </summary>
        [Display(Name = "其他电话")]
        [StringLength(20)]
        public string Tel { get; set; }

        /// <summary>
        /// QQ号码
        /// </summary>
        [Display(Name = "QQ")]
        [StringLength(20)]
        public string QQ { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        [Display(Name = "头像")]
        [StringLength(200)]
        public string HeadImg { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        [Display(Name = "备注")]
        [StringLength(50)]
        [MaxLength(50, ErrorMessage = "备注信息最多50字！")]
        public string Remark { get; set; }

        /// <summary>
        /// 是否停用
        /// </summary>
        [JsonIgnore]
        [Display(Name = "是否停用")]
        public bool IsDisable { get; set; }

        /// <summary>
        ///是否删除
        /// </summary>
        [JsonIgnore]
        [Display(Name = "是否删除")]
        public bool IsDelete { get; set; }

        /// <summary>
        ///创建时间 
        /// </summary>
        [Display(Name = "创建时间")]
        public DateTime CreateTime { get; set; }

        /// <summary>
        ///更新时间 
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// 最近登录时间
        /// </summary>
        [Display(Name = "最近登录时间")]
        public DateTime? LastLoginTime { get; set; }

        /// <summary>
        /// 登录计数
        /// </summary>
        [Display(Name = "登录计数")]
        public int LoginCounter { get; set; }


        /// <summary>
        ///公司ID 外键
        /// </summary>
        [Required(ErrorMessage = "公司ID不能为空！")]
        public Guid CompanyID { get; set; }

        /// <summary>
        /// 部门ID 外键
        /// </summary>
        [ForeignKey("Department")]
        public Guid? DepartmentID { get; set; }

        /// <summary>
        /// 角色ID 外键
        /// </summary>
        [ForeignKey("Role")]
        [JsonIgnore]
        public Guid? RoleID { get; set; }

        /// <summary>
        /// 管理范围
        /// </summary>
        [JsonIgnore]
        [Display(Name = "管理范围")]
        public ManageScope ManageScope { get; set; }

        /// <summary>
        /// 模块权限，用,隔开
        /// </summary>
        [JsonIgnore]
        [Display(Name = "权限资源")]
        public string Permissions { get; set; }

        #endregion

        #region 外键对象函数

        /// <summary>
        /// 员工所属部门
        /// </summary>
        [JsonIgnore]
        public virtual Department Department { get; set; }

        /// <summary>
        /// 员工角色信息
        /// </summary>
        [JsonIgnore]
        public virtual Role Role { get; set; }

        #endregion

        #region 其他函数
        /// <summary>
        /// Gives the employee's name as the text form of the object.
        /// </summary>
        public override string ToString()
        {
            // Name must be set here, because calling ToString on a null Name throws
            // NullReferenceException.
            return Name.ToString();
        }
        #endregion
    }

}
