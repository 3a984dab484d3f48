/*
 * Generic Entity Framework data-access base that the entity BLL classes derive from. It holds one
 * HouseContext taken from DbContextFactory and exposes add, edit, remove, count and query helpers
 * over db.Set<T>(). Methods without a save flag call SaveChanges themselves and report whether any
 * row was written, while the overloads taking save only stage changes until Save or another saving
 * call commits them. Removals also hand each entry to a DBActionForSync built on the same context,
 * and SyncList pulls one table from the remote SOAP service into local storage through
 * Synchronization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using MiviTra.House.IBLL;
using MiviTra.House.DAL;
using MiviTra.House.Model;
using MiviTra.House.BLL.WelretraAPI;
using MiviTra.Common;
using Newtonsoft.Json;
using System.Data;
using System.Data.SqlClient;
using MiviTra.House.SyncData;

namespace MiviTra.House.BLL
{
    /// <summary>
    /// BLL基类
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    public class BaseBLL<T> : IBaseBLL<T> where T : class
    {
        #region 字段

        /// <summary>
        /// Context supplied by DbContextFactory; every change made through this instance is staged
        /// here, so any SaveChanges commits all pending changes, including those left by save=false
        /// calls.
        /// </summary>
        protected HouseContext db = DbContextFactory.GetContext();

        DBActionForSync dbAction;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL()
        {
            // Built on the same context as db, so the entries passed to it on removal are the ones
            // this instance is about to delete.
            dbAction = new DBActionForSync(db);
        }
        #endregion

        #region 共用方法

        /// <summary>
        /// 保存改动
        /// </summary>
        public virtual void Save()
        {
            this.db.SaveChanges();
        }

        /// <summary>
        /// 获取数据库对象
        /// </summary>
        /// <returns></returns>
        public virtual DbContext GetDBContext()
        {
            return this.db;
        }

        /// <summary>
        /// 添加实体
        /// </summary>
        /// <param name="t">实体</param>
        public virtual bool Add(T t)
        {
            db.Set<T>().Add(t);
            // SaveChanges returns the number of rows written, so true means at least one write
            // happened; changes staged earlier are saved and counted too.
            return db.SaveChanges() > 0;
        }

        /// <summary>
        /// 新增实体带选择保存
        /// </summary>
        /// <param name="t">实体</param>
        /// <param name="save">保存</param>
        public virtual void Add(T t, bool save)
        {
            db.Set<T>().Add(t);
            if (save)
            {
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 添加多个实体
        /// </summary>
        /// <param name="t">实体数组</param>
        public virtual bool AddRange(params T[] t)
        {
            db.Set<T>().AddRange(t);
            return db.SaveChanges() > 0;
        }

        /// <summary>
        /// 添加多个实体
        /// </summary>
        /// <param name="save">保存</param>
        /// <param name="t">实体数组</param>
        public virtual void AddRange(bool save, params T[] t)
        {
            db.Set<T>().AddRange(t);
            if (save)
            {
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="t">实体</param>
        public virtual bool Edit(T t)
        {
            // Setting Modified attaches a detached entity and flags every property, so the UPDATE
            // writes all columns from t, not only the changed ones.
            db.Entry<T>(t).State = EntityState.Modified;
            return db.SaveChanges() > 0;
        }

        /// <summary>
        /// 更新实体记录带选择保存
        /// </summary>
        /// <param name="t">实体</param>
        /// <param name="save">保存</param>
        public virtual void Edit(T t, bool save)
        {
            db.Entry<T>(t).State = EntityState.Modified;
            if (save)
            {
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 查询实体数量
        /// </summary>
        /// <param name="whereLambda">Lambda表达式</param>
        /// <returns>数量</returns>
        public virtual int GetCount(Expression<Func<T, bool>> whereLambda)
        {
            return db.Set<T>().Where(whereLambda).AsNoTracking().Count();
        }

        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="t">实体</param>
        public virtual bool Remove(T t)
        {
            // Attach first so a detached entity can be marked for deletion; Remove then puts it in
            // the Deleted state.
            db.Set<T>().Attach(t);
            db.Set<T>().Remove(t);
            // Called before SaveChanges while the entry is still Deleted; after saving, Entity
            // Framework detaches deleted entities.
            dbAction.DBActionRemove(db.Entry(t));
            return db.SaveChanges() > 0;
        }
        
        /// <summary>
        /// 删除多个实体
        /// </summary>
        /// <param name="t">实体数组</param>
        public virtual bool RemoveRange(params T[] t)
        {
            foreach (T model in t)
            {
                // Setting Deleted attaches a detached item, and the entry is handed on for sync
                // tracking before anything is saved.
                db.Entry<T>(model).State = EntityState.Deleted;
                dbAction.DBActionRemove(db.Entry(model));
            }
            // For an empty array nothing is deleted, and the result is false unless other changes
            // were already pending.
            db.Set<T>().RemoveRange(t);
            return db.SaveChanges() > 0;
        }

        /// <summary>
        /// 删除多个实体
        /// </summary>
        /// <param name="save">保存</param>
        /// <param name="t">实体数组</param>
        public virtual void RemoveRange(bool save, params T[] t)
        {
            foreach (T model in t)
            {
                db.Entry<T>(model).State = EntityState.Deleted;
                dbAction.DBActionRemove(db.Entry(model));
            }
            db.Set<T>().RemoveRange(t);
            if (save)
            {
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 按lmbada表达式删除实体
        /// </summary>
        /// <param name="whereLambda"></param>
        public virtual bool RemoveRange(Expression<Func<T, bool>> whereLambda)
        {
            // ToArray runs the query at once and loads the matching rows as tracked entities,
            // which the params overload then marks for deletion.
            T[] entities = db.Set<T>().Where<T>(whereLambda).ToArray();
            return RemoveRange(entities);
        }
        #endregion

        #region 查询方法
        /// <summary>
        /// 根据Lambda表达式查询实体
        /// </summary>
        /// <param name="whereLambda">Lambda表达式</param>
        /// <returns>结果集合</returns>
        public virtual T GetEntity(Expression<Func<T, bool>> whereLambda)
        {
            // FirstOrDefault may return an instance the long-lived context already tracks, holding
            // values from an earlier query; Reload refreshes it from the database.
            T entity = db.Set<T>().FirstOrDefault(whereLambda);
            // If Reload throws, the error is ignored and the entity is returned with the values it
            // was loaded with.
            try
            {
                if (entity != null)
                {
                    db.Entry(entity).Reload();
                }
            }
            catch
            {
            }
            return entity;
        }

        /// <summary>
        /// 根据Lambda表达式查询实体集合
        /// </summary>
        /// <param name="whereLambda">Lambda表达式</param>
        /// <returns>结果集合</returns>
        public virtual IQueryable<T> GetList(Expression<Func<T, bool>> whereLambda)
        {
            // Deferred query bound to db; it runs only when enumerated and yields tracked
            // entities.
            return db.Set<T>().Where(whereLambda);
        }

        /// <summary>
        /// 根据Lambda表达式查询实体集合
        /// </summary>
        /// <typeparam name="Tkey"></typeparam>
        /// <param name="whereLambda">动态查询条件拉姆达表达式</param>
        /// <returns></returns>
        public virtual IQueryable<T> GetList<Tkey>(Expression<Func<T, bool>> whereLambda, Expression<Func<T, Tkey>> orderBy, bool isASC)
        {
            IQueryable<T> query;
            if (isASC)
            {
                query = db.Set<T>().Where(whereLambda).OrderBy(orderBy);
            }
            else
            {
                query = db.Set<T>().Where(whereLambda).OrderByDescending(orderBy);
            }
            return query;
        }

        /// <summary>
        /// 根据Lambda表达式分页查询实体集合
        /// </summary>
        /// <typeparam name="Tkey">类型</typeparam>
        /// <param name="whereLambda">Lambda表达式</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isASC">true:升序 false:降序</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">页号</param>
        /// <param name="totalCount">总行数</param>
        /// <returns>结果集合</returns>
        public virtual IQueryable<T> GetPageList<Tkey>(Expression<Func<T, bool>> whereLambda, Expression<Func<T, Tkey>> orderBy, bool isASC, int pageSize, int pageIndex, out int totalCount)
        {
            // The count runs at once as its own query over the same filter; the page query below
            // stays deferred.
            totalCount = db.Set<T>().Where(whereLambda).Count();
            IQueryable<T> dataList;
            if (isASC)
            {
                // Pages are 1-based: pageIndex 3 with pageSize 20 skips 40 rows and takes rows 41
                // to 60, while pageIndex 1 skips none.
                dataList = db.Set<T>().Where(whereLambda).OrderBy(orderBy).Skip((pageIndex - 1) * pageSize).Take(pageSize);
            }
            else
            {
                dataList = db.Set<T>().Where(whereLambda).OrderByDescending(orderBy).Skip((pageIndex - 1) * pageSize).Take(pageSize);
            }
            return dataList;
        }

        /// <summary>
        /// 根据Lambda表达式查询实体集合 AsNoTracking
        /// </summary>
        /// <param name="whereLambda">Lambda表达式</param>
        /// <returns>结果集合</returns>
        public virtual IList<T> GetListNoTrack(Expression<Func<T, bool>> whereLambda)
        {
            // Uses a separate short-lived context; ToList runs inside the using block so the rows
            // are loaded before that context is disposed, and db does not track them.
            using (HouseContext db = new HouseContext())
            {
                return db.Set<T>().AsNoTracking().Where(whereLambda).ToList();
            }
        }
        #endregion 查询方法

        #region 数据同步

        /// <summary>
        /// 从远程获取列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="userid"></param>
        /// <param name="tabName"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public  bool SyncList(string token, Guid userid, string tabName, string condition, SqlParameter[] parameters)
        {
            using (APISoapClient API = new APISoapClient())
            {
                try
                {
                    //sql参数序列化
                    string parasJson = string.Empty;
                    // With null parameters an empty string is sent in place of JSON.
                    if (parameters != null)
                    {
                        parasJson = JsonConvert.SerializeObject(parameters);
                    }
                    // The service returns the rows of tabName matching condition, and
                    // Synchronization writes them locally with the current login info.
                    DataSet ds = API.GetSyncDataSetForSingleTable(token, userid, tabName, condition, parasJson);
                    Synchronization sync = new Synchronization();
                    sync.SyncDataFromServer(ds, Model.GlobalData.LoginInfo);
                    return true;
                }
                catch (Exception ex)
                {
                    // A failure in the remote call or in applying the data is logged and reported
                    // as false instead of being thrown.
                    LogHelper.WriteLog("BaseBLL.SyncList", ex);
                    return false;
                }
            }
        }

        #endregion 数据同步
    }
}
