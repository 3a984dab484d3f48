/*
 * Entity operations for HouseImage: GetListFromServer pulls the table from the server before an
 * untracked local query, and the save-flag RemoveRange also deletes each image's file under
 * GlobalData.HousePicRootDir.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using MiviTra.House.Model;

using MiviTra.House.DAL;
using MiviTra.House.IBLL;
using System.Data.Entity;
using System.IO;

namespace MiviTra.House.BLL
{
    /// <summary>
    ///Model.HouseImage的BLL层，控制层
    /// </summary>
    public class HouseImageBLL : BaseBLL<HouseImage>, IHouseImageBLL
    {
        /// <summary>
        /// 从远程获取列表
        /// </summary>
        /// <returns></returns>
        public IQueryable<HouseImage> GetListFromServer(Expression<Func<HouseImage, bool>> whereLambda, string condition)
        {
            this.SyncList(GlobalData.LoginToken, GlobalData.LoginInfo.UserID, "HouseImage", condition, null);
            return this.GetList(whereLambda).AsNoTracking();
        }
        public override void RemoveRange(bool save, params HouseImage[] t)
        {
            // Only this overload removes files; the other RemoveRange overloads delete database
            // rows only.
            base.RemoveRange(save, t);
            //删除图片
            foreach (HouseImage item in t)
            {
                // Plain string concatenation joins the root directory and the stored Path with no
                // separator added.
                string filePath = GlobalData.HousePicRootDir + item.Path;
                if (File.Exists(filePath))
                {
                    try
                    {
                        // A file that cannot be deleted is left in place and the error is ignored.
                        File.Delete(filePath);
                    }
                    catch { }
                }
            }
        }
    }
}
