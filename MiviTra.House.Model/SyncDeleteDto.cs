using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MiviTra.House.Model
{
    /// <summary>
    /// Describes one deleted row. KeyName and KeyValue locate the row in TableName, and LastUpdate
    /// holds the deletion time. KeyValue is a Guid, so only rows with Guid keys fit here.
    /// </summary>
    [Serializable]
    public class SyncDeleteDto
    {
        public SyncDeleteDto()
        {
            this.ID = Guid.NewGuid();
        }
        /// <summary>
        /// 编号
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public String TableName { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public String KeyName { get; set; }

        /// <summary>
        /// 字段值
        /// </summary>
        public Guid KeyValue { get; set; }

        /// <summary>
        /// 公司编号
        /// </summary>
        public Guid CompanyID { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public Guid UserID { get; set; }

        /// <summary>
        /// 删除时间
        /// </summary>
        public DateTime LastUpdate { get; set; }

        
    }
}
