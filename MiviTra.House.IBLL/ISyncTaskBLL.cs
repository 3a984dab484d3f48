/*
 * Declares the SyncTask contract, adding no members to IBaseBLL<SyncTask>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface ISyncTaskBLL : IBaseBLL<SyncTask>
    {
    }
}
