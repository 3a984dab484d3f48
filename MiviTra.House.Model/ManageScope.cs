/*
 * Data range held by Role and DepartmentUser, stored as 0 to 2.
 */
namespace MiviTra.House.Model
{
    /// <summary>
    /// 管理范围枚举
    /// </summary>
    public enum ManageScope
    {
        自己的 = 0,
        本门店 = 1,
        全公司 = 2
    }
}
