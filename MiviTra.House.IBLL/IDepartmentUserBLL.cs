/*
 * Extends IBaseBLL<DepartmentUser> with account operations: Register, Login and ChangePassword
 * return a bool and hand back a message through an out parameter, Login also handing back a
 * DepartmentUser. CheckPassword and ExistMobile, scoped to a company id, are bool checks,
 * GetPermissions returns a user's Permission list, and SyncData accepts one model or an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IDepartmentUserBLL : IBaseBLL<DepartmentUser>
    {
        IQueryable<DepartmentUser> GetListFromServer(Expression<Func<DepartmentUser, bool>> whereLambda, string condition = "");

        bool Register(DepartmentUser deptUser, out string msg);

        bool Login(string mobile, string password, out string msg, out DepartmentUser deptUser);

        bool CheckPassword(DepartmentUser deptUser, string password);

        bool ChangePassword(DepartmentUser deptUser, string password, string newPassword, out string msg);

        List<Permission> GetPermissions(DepartmentUser currentUser);

        bool ExistMobile(string mobile, Guid companyid);

        bool SoftRemove(bool save, DepartmentUser deptUser);

        Task<bool> SyncData(DepartmentUser model, string token, Guid userid);

        Task<bool> SyncData(DepartmentUser[] models, string token, Guid userid);
    }
}
