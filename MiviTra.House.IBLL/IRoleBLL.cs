/*
 * Extends IBaseBLL<Role> with GetCompanyRoleList, returning a List for one Company.
 */
using System.Collections.Generic;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IRoleBLL : IBaseBLL<Role>
    {
        List<Role> GetCompanyRoleList(Company company);
    }
}
