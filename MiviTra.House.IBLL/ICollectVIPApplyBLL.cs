/*
 * Declares the CollectVIPApply contract, adding no members to IBaseBLL<CollectVIPApply>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface ICollectVIPApplyBLL : IBaseBLL<CollectVIPApply>
    {
    }
}
