using System;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 同步表定义
    /// </summary>
    public class SyncModel
    {
        /// <summary>
        /// By default a table may be uploaded and is not synced at login. Download-only or
        /// login-time tables must override these defaults.
        /// </summary>
        public SyncModel()
        {
            this.EnableUp = true;
            this.LoginSync = false;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 主键字段
        /// </summary>
        public string KeyName { get; set; }

        /// <summary>
        /// 比较字段
        /// </summary>
        public string CompareField { get; set; }

        /// <summary>
        /// 下载过滤条件
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// 上传过滤条件
        /// </summary>
        public string FilterForUp { get; set; }

        /// <summary>
        /// 允许上传
        /// </summary>
        public bool EnableUp { get; set; }

        /// <summary>
        /// 文件路径字段
        /// </summary>
        public string FilePathField { get; set; }

        /// <summary>
        /// 登录时同步
        /// </summary>
        public bool LoginSync { get; set; }
    }

    /// <summary>
    /// 同步状态
    /// </summary>
    public class SyncState
    {
        public SyncState() { }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 最后成功同步时间
        /// </summary>
        public DateTime LastSucessTime { get; set; }
    }
}
