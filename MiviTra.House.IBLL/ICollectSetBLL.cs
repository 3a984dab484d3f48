/*
 * Declares the CollectSet contract, adding no members to IBaseBLL<CollectSet>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface ICollectSetBLL : IBaseBLL<CollectSet>
    {
    }
}
