/*
 * Extends IBaseBLL<Department> with GetListFromServer, whose condition defaults to an empty
 * string, an awaitable SyncData taking token and user id, and SoftRemove without a save flag.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IDepartmentBLL : IBaseBLL<Department>
    {
        IQueryable<Department> GetListFromServer(Expression<Func<Department, bool>> whereLambda, string condition = "");

        Task<bool> SyncData(Department model, string token, Guid userid);

        bool SoftRemove(Department dept);
    }
}
