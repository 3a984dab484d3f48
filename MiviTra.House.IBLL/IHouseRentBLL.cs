/*
 * Extends IBaseBLL<HouseRent> with GetEntityForView, SoftRemove with a save flag, an awaitable
 * SyncData, and a SyncList overload paging by index and size instead of table name and condition.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IHouseRentBLL : IBaseBLL<HouseRent>
    {
        HouseRent GetEntityForView(Expression<Func<HouseRent, bool>> whereLambda);

        bool SoftRemove(bool save, HouseRent houseRent);

        Task<bool> SyncData(HouseRent model, string token, Guid userid);

        bool SyncList(string token, Guid userid, int pageIndex, int pageSize);
    }
}
