/*
 * Maps the SyncTask queue. Each row records one SyncAction on one row of a named table, found by
 * key column name and Guid value. It carries flags for an attached file and for success, plus the
 * company and user it belongs to. SyncArgument is a separate unmapped holder with an optional time
 * point, a ShowResult flag and an untyped Result.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MiviTra.Common;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 数据同步队列
    /// </summary>
    [Serializable]
    [Table("SyncTask")]
    public class SyncTask
    {
        public SyncTask()
        {
            // A new task starts with a fresh key, no file, SyncSucess false and the current time
            // as SyncTime.
            ID = Guid.NewGuid();
            HasFile = false;
            SyncTime = DateTimeHelper.GetMyClockNow();
            SyncSucess = false;
        }
        /// <summary>
        /// 编号
        /// </summary>
        [Key]
        [Display(Name = "编号")]
        public Guid ID { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        [StringLength(30)]
        public string TableName { get; set; }
        /// <summary>
        /// 主键字段
        /// </summary>
        [StringLength(30, ErrorMessage = "主键名KeyName不能为空！")]
        public string KeyName { get; set; }
        /// <summary>
        /// 主键值
        /// </summary>
        [Required(ErrorMessage = "主键值KeyValue不能为空！")]
        public Guid KeyValue { get; set; }
        /// <summary>
        /// 同步类型
        /// </summary>
        [Required(ErrorMessage = "同步类型不能为空！")]
        public SyncAction SyncAction { get; set; }

        /// <summary>
        /// 有文件
        /// </summary>
        public bool HasFile { get; set; }

        /// <summary>
        /// 同步时间
        /// </summary>
        public DateTime SyncTime { get; set; }
        /// <summary>
        /// 同步成功
        /// </summary>
        public bool SyncSucess { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public Guid CompanyID { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public Guid UserID { get; set; }
    }

    /// <summary>
    /// Not mapped to any table.
    /// </summary>
    public class SyncArgument 
    {
        public SyncArgument()
        {
            this.ShowResult = false;

            // Null means no time point has been given; readers must check HasValue before using
            // it.
            this.SyncTime = null;
        }

        /// <summary>
        /// 同步建立的时间点
        /// </summary>
        public DateTime? SyncTime { get; set; }

        public bool ShowResult { get; set; }

        /// <summary>
        /// Declared as object, so a reader must cast it to whatever type the producer stored.
        /// </summary>
        public Object Result { get; set; }
    }
}
