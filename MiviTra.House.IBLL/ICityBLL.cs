/*
 * Declares the City contract, adding no members to IBaseBLL<City>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface ICityBLL : IBaseBLL<City>
    {
    }
}
