/*
 * Role data access. A company's role list holds the company's own roles plus any role with
 * CustomAdd false, excludes deleted roles, and is ordered by Sort.
 */
using System.Collections.Generic;
using System.Linq;
using MiviTra.House.IBLL;

namespace MiviTra.House.BLL
{
    public class RoleBLL : BaseBLL<Model.Role>, IRoleBLL
    {
        public List<Model.Role> GetCompanyRoleList(Model.Company company)
        {
            return GetList(r => !r.IsDelete && (r.CompanyID == company.CompanyID || r.CustomAdd == false), r => r.Sort, true).ToList();
        }
    }
}
