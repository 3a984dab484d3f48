/*
 * Declares the Province contract, adding no members to IBaseBLL<Province>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IProvinceBLL : IBaseBLL<Province>
    {
    }
}
