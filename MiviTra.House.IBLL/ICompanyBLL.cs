/*
 * Extends IBaseBLL<Company> with Exist, a bool check on a mobile string.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface ICompanyBLL : IBaseBLL<Company>
    {
        bool Exist(string mobile);
    }
}
