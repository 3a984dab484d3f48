/*
 * Extends IBaseBLL<HouseSaleDemand> with SoftRemove taking a save flag and an awaitable SyncData
 * with token and user id.
 */
using System;
using System.Threading.Tasks;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IHouseSaleDemandBLL : IBaseBLL<HouseSaleDemand>
    {
        bool SoftRemove(bool save, HouseSaleDemand houseSaleDemand);

        Task<bool> SyncData(HouseSaleDemand model, string token, Guid userid);
    }
}
