/*
 * Company data access with one extra check: whether any company has the given mobile number, which
 * is true when at least one match exists.
 */
using MiviTra.House.IBLL;

namespace MiviTra.House.BLL
{
    public class CompanyBLL : BaseBLL<Model.Company>, ICompanyBLL
    {
        public bool Exist(string mobile)
        {
            if (GetCount(c => c.Mobile.Equals(mobile)) == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
