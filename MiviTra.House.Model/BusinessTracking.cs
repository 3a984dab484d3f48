/*
 * Maps the BusinessTracking table of follow-up notes: each row ties a description of up to 100
 * characters to a ProjectID and tags it with a ModuleType, a BusinessType and an optional
 * TrackingType row from DictData. It can also link the DepartmentUser who created it through the
 * nullable UserID. CreateUser and IsDelete carry Json.NET's JsonIgnore, so serializing a note
 * leaves out both the flag and the user navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 业务跟踪
    /// </summary>
    [Table("BusinessTracking")]
    public class BusinessTracking
    {
        public BusinessTracking()
        {
            // Only the key and timestamp are set here, so ModuleType and BusinessType keep their
            // enums' zero values and IsDelete stays false unless assigned. Required does not catch
            // an unset enum.
            this.ID = Guid.NewGuid();
            this.LastUpdate = DateTimeHelper.GetMyClockNow();
        }
        /// <summary>
        /// ID
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }
      
        /// <summary>
        /// 用户编号
        /// </summary>
        [ForeignKey("CreateUser")]
        public Guid? UserID { get; set; }
        /// <summary>
        /// CreateUser
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual DepartmentUser CreateUser { get; set; }
        
        /// <summary>
        /// 模块类型
        /// </summary>
        [Required(ErrorMessage="项目类型不能为空！")]
        public ModuleType ModuleType { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [Required(ErrorMessage = "业务类型不能为空！")]
        public BusinessType BusinessType { get; set; }
       
        /// <summary>
        /// 跟进类型
        /// </summary>
        [ForeignKey("TrackingType")]
        public Guid? TrackingTypeID { get; set; }
        /// <summary>
        /// TrackingType
        /// </summary>
        [Display(Name = "跟进类型")]
        public virtual DictData TrackingType { get; set; }
        /// <summary>
        /// 跟进描述
        /// </summary>
        [StringLength(100, ErrorMessage = "跟进说明最多100个字符！")]
        [Display(Name = "跟进说明")]
        [Required(ErrorMessage = "跟进说明不能为空！")]
        public String Description { get; set; }
       
        /// <summary>
        /// 更新时间戳
        /// </summary>
        [Display(Name = "更新时间")]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        [Required(ErrorMessage="项目编号ProjectID不能为空！")]
        public Guid ProjectID { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Display(Name = "是否删除")]
        public Boolean IsDelete { get; set; }
    }
}
