/*
 * Extends IBaseBLL<HouseRentDemand> with SoftRemove taking a save flag and an awaitable SyncData
 * with token and user id.
 */
using System;
using System.Threading.Tasks;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IHouseRentDemandBLL : IBaseBLL<HouseRentDemand>
    {
        bool SoftRemove(bool save, HouseRentDemand houseRentDemand);

        Task<bool> SyncData(HouseRentDemand model, string token, Guid userid);
    }
}
