/*
 * Manages department users on top of the generic base store and mirrors their changes to a remote
 * SOAP service. Reads through GetEntity and GetListFromServer first call SyncList for the
 * DepartmentUser table and then query locally. Add and Edit save locally, then start SyncData
 * without waiting for it and log any remote failure. Login on success, ChangePassword, and
 * SoftRemove with save true all end in the overridden Edit, so those changes also start a remote
 * push. Passwords are compared as MD5Encrypt output, salted with the user's Salt when it has a
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiviTra.Common;
using MiviTra.House.IBLL;
using MiviTra.House.Model;
using System.Threading.Tasks;
using MiviTra.House.BLL.WelretraAPI;
using System.Data;
using System.Data.Entity;
using System.Data.SqlServerCe;
using MiviTra.House.DAL;

namespace MiviTra.House.BLL
{
    public class DepartmentUserBLL : BaseBLL<Model.DepartmentUser>, IDepartmentUserBLL
    {
        /// <summary>
        /// Runs SyncList for the DepartmentUser table with the caller's condition, the current
        /// login token and the current user, then filters locally. AsNoTracking returns entities
        /// the context does not track, so changes made to them are not picked up by its change
        /// tracking.
        /// </summary>
        public IQueryable<DepartmentUser> GetListFromServer(System.Linq.Expressions.Expression<Func<DepartmentUser, bool>> whereLambda, string condition = "")
        {
            SyncList(GlobalData.LoginToken, GlobalData.LoginInfo.UserID, "DepartmentUser", condition, null);
            return GetList(whereLambda).AsNoTracking();
        }

        /// <summary>
        /// Every single-entity read, Login and ExistMobile included, first runs SyncList with an
        /// empty condition and only then queries through the base lookup.
        /// </summary>
        public override DepartmentUser GetEntity(System.Linq.Expressions.Expression<Func<DepartmentUser, bool>> whereLambda)
        {
            SyncList(GlobalData.LoginToken, GlobalData.LoginInfo.UserID, "DepartmentUser", "", null);
            return base.GetEntity(whereLambda);
        }

        public override bool Add(DepartmentUser t)
        {
            var isSuccess = base.Add(t);
            if (isSuccess)
            {
                try
                {
                    // The push is not awaited, so the caller gets the local result at once. Only a
                    // faulted push reaches the continuation, which logs the exception's first
                    // inner exception.
                    SyncData(t, GlobalData.LoginToken, GlobalData.LoginInfo.UserID).ContinueWith(task => MiviTra.Common.LogHelper.WriteLog("DepartmentUserBLL.SyncData远程保存数据失败", task.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    // SyncData is async, so failures inside it arrive through the task. This catch
                    // only sees exceptions raised while building the call, for example while
                    // reading GlobalData.LoginInfo.
                    MiviTra.Common.LogHelper.WriteLog("DepartmentUserBLL.SyncData远程保存数据失败", ex);
                }
            }
            return isSuccess;
        }

        public override bool Edit(DepartmentUser t)
        {
            var isSuccess = base.Edit(t);
            if (isSuccess)
            {
                try
                {
                    // This is the same non-blocking push as in Add, and the returned value
                    // reflects only the local edit.
                    SyncData(t, GlobalData.LoginToken, GlobalData.LoginInfo.UserID).ContinueWith(task => MiviTra.Common.LogHelper.WriteLog("DepartmentUserBLL.SyncData远程保存数据失败", task.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    MiviTra.Common.LogHelper.WriteLog("DepartmentUserBLL.SyncData远程保存数据失败", ex);
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Returns Add's local result together with a matching message, without waiting for the
        /// remote sync.
        /// </summary>
        public bool Register(DepartmentUser deptUser, out string msg)
        {
            try
            {
                if (Add(deptUser))
                {
                    msg = "注册成功！";
                    return true;
                }
                else
                {
                    msg = "注册失败！";
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Login(string mobile, string password, out string msg, out DepartmentUser deptUser)
        {
            try
            {
                // Only users not marked deleted can match, and the lookup syncs first through the
                // overridden GetEntity.
                deptUser = GetEntity(u => u.Mobile == mobile && !u.IsDelete);
                if (deptUser == null)
                {
                    msg = "登录失败，登录的手机号码不存在！";
                    return false;
                }

                string pwd = string.Empty;
                // Users without a Salt are checked against the hash of the plain password. Salted
                // users are checked against the password hashed with the Salt's string form.
                if (!deptUser.Salt.HasValue)
                {
                    pwd = EncryptHelper.MD5Encrypt(password);
                }
                else
                {
                    pwd = EncryptHelper.MD5Encrypt(password, deptUser.Salt.ToString());
                }
                // The comparison is ordinal and ignores case, so letter-case differences between
                // the stored and the computed hash strings do not matter.
                if (deptUser.Password.Equals(pwd, StringComparison.OrdinalIgnoreCase))
                {
                    // The disabled check runs only after the password matches, so a wrong password
                    // gets the password error even when the account is disabled.
                    if (deptUser.IsDisable)
                    {
                        msg = "登录失败，帐号已经被停用！";
                        return false;
                    }

                    // Recording the login goes through Edit, which also starts a remote push.
                    // Edit's result is not checked.
                    deptUser.LastLoginTime = DateTimeHelper.GetMyClockNow();
                    deptUser.LoginCounter = deptUser.LoginCounter + 1;
                    Edit(deptUser);
                    msg = "登录成功！";
                    return true;
                }
                else
                {
                    msg = "登录失败，登录密码错误！";
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Hashes the password the same way Login does. If the user's Password is null, the Equals
        /// call throws, and the catch rethrows the exception.
        /// </summary>
        public bool CheckPassword(DepartmentUser deptUser, string password)
        {
            try
            {
                string pwd = string.Empty;
                if (!deptUser.Salt.HasValue)
                {
                    pwd = EncryptHelper.MD5Encrypt(password);
                }
                else
                {
                    pwd = EncryptHelper.MD5Encrypt(password, deptUser.Salt.ToString());
                }
                if (deptUser.Password.Equals(pwd, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool ChangePassword(DepartmentUser deptUser, string password, string newPassword, out string msg)
        {
            try
            {
                if (!CheckPassword(deptUser, password))
                {
                    msg = "输入的旧密码错误！";
                    return false;
                }

                string pwd = string.Empty;
                // The user's existing Salt is reused, so the new hash is salted exactly when the
                // old one was.
                if (!deptUser.Salt.HasValue)
                {
                    pwd = EncryptHelper.MD5Encrypt(newPassword);
                }
                else
                {
                    pwd = EncryptHelper.MD5Encrypt(newPassword, deptUser.Salt.ToString());
                }

                deptUser.Password = pwd;
                deptUser.LastUpdate = DateTimeHelper.GetMyClockNow();
                // Edit's result is ignored, so the method returns true even if the local save
                // reports failure.
                Edit(deptUser);
                msg = "操作成功！";
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Permission> GetPermissions(DepartmentUser currentUser)
        {
            try
            {
                var list = new List<Permission>();
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool ExistMobile(string mobile, Guid companyid)
        {
            try
            {

                // Only users that are not deleted and belong to the given company count. The same
                // mobile number in another company gives false.
                if (GetEntity(u => u.Mobile == mobile && !u.IsDelete && u.CompanyID == companyid) != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool SoftRemove(bool save, DepartmentUser deptUser)
        {
            try
            {
                deptUser.IsDelete = true;
                // Each call appends the suffix again, so removing the same user twice leaves two
                // suffixes on the name.
                deptUser.Name = deptUser.Name + "-删";
                deptUser.LastUpdate = DateTimeHelper.GetMyClockNow();
                // With save true, the result of the overridden Edit is returned and a push starts.
                // Otherwise the two-argument Edit is called and the method returns true.
                if (save)
                {
                    return Edit(deptUser);
                }
                else
                {
                    Edit(deptUser, save);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> SyncData(Model.DepartmentUser model, string token, Guid userid)
        {
            try
            {
                var ds = new System.Data.DataSet();
                var id = model.UserID;
                // The table and column names are fixed literals, and only the ID is passed as a
                // SqlCe parameter.
                var strSQL = string.Format("Select * from {0} Where {1} = @UserID", "DepartmentUser", "UserID");
                var table = Sqlhelper.ExecuteDataTable(CommandType.Text, strSQL, new[] { new SqlCeParameter("@UserID", id) });
                table.TableName = "DepartmentUser";
                // Copy gives the DataSet its own table instance. When no row matches, the service
                // receives an empty DataSet.
                if (table.Rows.Count > 0)
                    ds.Tables.Add(table.Copy());
                using (var API = new APISoapClient())
                {
                    // The blocking SOAP call runs on a thread-pool task. Because the await sits
                    // inside the using block, the client is disposed only after the call finishes.
                    return await Task.Factory.StartNew(() => API.SyncDataFromClient(token, userid, ds));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> SyncData(Model.DepartmentUser[] models, string token, Guid userid)
        {
            try
            {
                var ds = new System.Data.DataSet();
                var paramNames = new List<string>();
                var parameters = new List<SqlCeParameter>();
                // A null array throws here. Because the method is async, that exception faults the
                // returned task instead of escaping directly.
                foreach (var model in models)
                {
                    // Parameters are numbered by position, so three models give @p0, @p1 and @p2
                    // and the clause "in (@p0,@p1,@p2)". Duplicate UserIDs still return each row
                    // only once.
                    var paramName = "@p" + parameters.Count;
                    paramNames.Add(paramName);
                    parameters.Add(new SqlCeParameter(paramName, model.UserID));
                }
                // With no users the list is NULL, which matches no row, so nothing is synced.
                string inList = "NULL";
                if (paramNames.Count > 0)
                {
                    inList = string.Join(",", paramNames);
                }
                var strSQL = string.Format("Select * from {0} Where {1} in ({2})", "DepartmentUser", "UserID", inList);
                var table = Sqlhelper.ExecuteDataTable(CommandType.Text, strSQL, parameters.ToArray());
                table.TableName = "DepartmentUser";
                if (table.Rows.Count > 0)
                    ds.Tables.Add(table.Copy());
                using (var API = new APISoapClient())
                {
                    return await Task.Factory.StartNew(() => API.SyncDataFromClient(token, userid, ds));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
