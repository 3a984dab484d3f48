/*
 * Extends IBaseBLL<HouseImage> with GetListFromServer, taking a filter plus a condition string.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IHouseImageBLL : IBaseBLL<HouseImage>
    {
        IQueryable<HouseImage> GetListFromServer(Expression<Func<HouseImage, bool>> whereLambda, string condition);
    }
}
