/*
 * Declares the Permission contract, adding no members to IBaseBLL<Permission>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IPermissionBLL : IBaseBLL<Permission>
    {
    }
}
