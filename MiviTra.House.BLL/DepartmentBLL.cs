/*
 * Entity operations for Department with a local-then-remote pattern: a successful Add or Edit is
 * followed by SyncData, which reads the saved row back by DepartmentID and sends it to the SOAP
 * service on a background task. GetListFromServer pulls the Department table from the server
 * before running an untracked local query. SoftRemove flags and renames a department and saves it
 * through the Edit override.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using MiviTra.House.Model;

using MiviTra.House.DAL;
using MiviTra.House.IBLL;
using System.Data;
using System.Data.SqlServerCe;
using System.Threading.Tasks;
using MiviTra.Common;
using MiviTra.House.BLL.WelretraAPI;
using System.Data.Entity;
using MiviTra.House.SyncData;

namespace MiviTra.House.BLL
{
    /// <summary>
    ///Model.Department的BLL层，控制层
    /// </summary>
    public class DepartmentBLL : BaseBLL<Department>, IDepartmentBLL
    {
        /// <summary>
        /// 从远程获取列表
        /// </summary>
        /// <returns></returns>
        public IQueryable<Department> GetListFromServer(Expression<Func<Department, bool>> whereLambda, string condition = "")
        {
            this.SyncList(GlobalData.LoginToken, GlobalData.LoginInfo.UserID, "Department", condition, null);
            // AsNoTracking leaves the returned departments detached, so changes to them are saved
            // only when passed to Edit.
            return this.GetList(whereLambda).AsNoTracking();
        }


        public override bool Add(Department t)
        {
            bool result = base.Add(t);
            if (result)
            {
                try
                {
                    // Add returns right after starting the push; it does not wait for the server
                    // to answer.
                    this.SyncData(t, GlobalData.LoginToken, GlobalData.LoginInfo.UserID);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog("DepartmentBLL.SyncData远程保存数据失败", ex);
                }
            }
            return result;
        }

        public override bool Edit(Department t)
        {
            bool result = base.Edit(t);
            if (result)
            {
                try
                {
                    this.SyncData(t, GlobalData.LoginToken, GlobalData.LoginInfo.UserID);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog("DepartmentBLL.SyncData远程保存数据失败", ex);
                }
            }
            return result;
        }
        /// <summary>
        /// 单表数据同步到远程
        /// </summary>
        /// <param name="model"></param>
        /// <param name="token"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public async Task<bool> SyncData(Department model, string token, Guid userid)
        {
            try
            {
                DataSet ds = new DataSet();

                #region 组装同步DataSet
                {
                    Guid id = model.DepartmentID;
                    string sql = "Select * from Department Where DepartmentID = @DepartmentID";
                    // Reads the saved row back by DepartmentID; if none is found the DataSet sent
                    // stays empty.
                    DataTable table = Sqlhelper.ExecuteDataTable(CommandType.Text, sql, new SqlCeParameter[] { new SqlCeParameter("@DepartmentID", id) });
                    table.TableName = "Department";
                    if (table.Rows.Count > 0)
                    {
                        ds.Tables.Add(table.Copy());
                    }
                }
                #endregion

                using (APISoapClient API = new APISoapClient())
                {
                    return await Task<bool>.Factory.StartNew(() =>
                    {
                        return API.SyncDataFromClient(token, userid, ds);
                    });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool SoftRemove(Department dept)
        {
            try
            {
                dept.IsDelete = true;
                // Example: a department named Sales becomes Sales-删 with IsDelete true; calling it
                // again appends the suffix a second time.
                dept.Name = dept.Name + "-删";
                dept.LastUpdate = DateTimeHelper.GetMyClockNow();
                // Goes through the Edit override, so the change is saved and pushed to the server;
                // true is returned whatever Edit reports.
                this.Edit(dept);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
