using System;

namespace MiviTra.House.Model
{
    /// <summary>
    /// 业务类型
    /// </summary>
    [Serializable]
    public enum BusinessType
    {
        /// <summary>
        /// Numbering starts at 1, so a stored or default 0 matches no named member.
        /// </summary>
        二手房 = 1,
        租房 = 2
    }


    /// <summary>
    /// 同步动作
    /// </summary>
    [Serializable]
    public enum SyncAction
    {
        /// <summary>
        /// 删除
        /// </summary>
        Delete = 0,

        /// <summary>
        /// 新建
        /// </summary>
        Insert = 1,

        /// <summary>
        /// 修改
        /// </summary>
        Update = 2
    }

    /// <summary>
    /// 采集动作
    /// </summary>
    [Serializable]
    public enum CollectAction
    {
        /// <summary>
        /// Stored as integers, so changing these numbers breaks existing data and callers.
        /// </summary>
        view = 0,
        import = 1
    }


    /// <summary>
    /// 模块类型
    /// </summary>
    [Serializable]
    public enum ModuleType
    {
        房源 = 1,
        客源 = 2,
        其他 = 3
    }


    /// <summary>
    /// 任务状态
    /// </summary>
    [Serializable]
    public enum TaskStatus
    {
        /// <summary>
        /// The number order does not follow the declared order: waiting is 2 and running is 3. Code
        /// compares by value, so these numbers must stay as they are.
        /// </summary>
        失败 = 0,

        完成 = 1,

        执行中 = 3,

        等待中 = 2
    }



    /// <summary>
    /// 房源盘源类型
    /// </summary>
    [Serializable]
    public enum PanType
    {
        /// <summary>
        /// Starts at 1; an unset field of this type holds 0, which has no name.
        /// </summary>
        公盘 = 1,


        私盘 = 2,


        锁盘 = 3,

        特盘 = 4
    }

    /// <summary>
    /// 登陆模式
    /// </summary>
    [Serializable]
    public enum LoginModel
    {
        /// <summary>
        /// 连接互联网进行登录
        /// </summary>
        联网 = 1,


        /// <summary>
        /// 不连接互联网登录
        /// </summary>
        离线 = 2
    }

    /// <summary>
    /// 租赁类型
    /// </summary>
    [Serializable]
    public enum RentType
    {
        整租 = 1,

        合租 = 2
    }

    /// <summary>
    /// 客户类型
    /// </summary>
    [Serializable]
    public enum DemandType
    {
        /// <summary>
        /// Starts at 1, so a demand whose DemandType was never set holds 0. Required does not
        /// reject that, because a value type is never null.
        /// </summary>
        公客 = 1,

        私客 = 2
    }
}
