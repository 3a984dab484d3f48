/*
 * Extends IBaseBLL<HouseFacilites> with GetListFromServer, taking a filter plus a condition string
 * that has no default.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IHouseFacilitesBLL : IBaseBLL<HouseFacilites>
    {
        IQueryable<HouseFacilites> GetListFromServer(Expression<Func<HouseFacilites, bool>> whereLambda, string condition);
    }
}
