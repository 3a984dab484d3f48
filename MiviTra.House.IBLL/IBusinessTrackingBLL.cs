/*
 * Extends IBaseBLL<BusinessTracking> with GetListFromServer, which takes a condition string
 * besides filter and ordering, SoftRemove with a save flag, and an awaitable SyncData.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IBusinessTrackingBLL : IBaseBLL<BusinessTracking>
    {
        IQueryable<BusinessTracking> GetListFromServer<Tkey>(Expression<Func<BusinessTracking, bool>> whereLambda, Expression<Func<BusinessTracking, Tkey>> orderBy, bool isASC, string condition);

        bool SoftRemove(bool save, BusinessTracking entity);

        Task<bool> SyncData(BusinessTracking model, string token, Guid userid);
    }
}
