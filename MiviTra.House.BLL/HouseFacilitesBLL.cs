/*
 * Entity operations for HouseFacilites; GetListFromServer first pulls matching rows of the
 * HouseFacilites table from the remote service into local storage, then returns an untracked local
 * query filtered by whereLambda.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using MiviTra.House.Model;

using MiviTra.House.DAL;
using MiviTra.House.IBLL;
using System.Data.Entity;

namespace MiviTra.House.BLL
{
    /// <summary>
    ///Model.HouseFacilites的BLL层，控制层
    /// </summary>
    public class HouseFacilitesBLL : BaseBLL<HouseFacilites>, IHouseFacilitesBLL
    {
        public IQueryable<HouseFacilites> GetListFromServer(Expression<Func<HouseFacilites, bool>> whereLambda, string condition)
        {
            this.SyncList(GlobalData.LoginToken, GlobalData.LoginInfo.UserID, "HouseFacilites", condition, null);
            return this.GetList(whereLambda).AsNoTracking();
        }
    }
}
