/*
 * Declares the generic business-layer contract shared by the entity interfaces below: add, edit
 * and remove single or several entities, count, fetch one, filter, sort and page queries, expose
 * the Entity Framework DbContext, and sync with a token, user id, table name, condition and SQL
 * parameters. Overloads taking a save flag return void, while the others return bool.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace MiviTra.House.IBLL
{
    /// <summary>
    /// BLL基类接口：BaseBLL 的公共成员
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    public interface IBaseBLL<T> where T : class
    {
        void Save();

        DbContext GetDBContext();

        bool Add(T t);

        void Add(T t, bool save);

        bool AddRange(params T[] t);

        void AddRange(bool save, params T[] t);

        bool Edit(T t);

        void Edit(T t, bool save);

        int GetCount(Expression<Func<T, bool>> whereLambda);

        bool Remove(T t);

        bool RemoveRange(params T[] t);

        void RemoveRange(bool save, params T[] t);

        bool RemoveRange(Expression<Func<T, bool>> whereLambda);

        T GetEntity(Expression<Func<T, bool>> whereLambda);

        IQueryable<T> GetList(Expression<Func<T, bool>> whereLambda);

        IQueryable<T> GetList<Tkey>(Expression<Func<T, bool>> whereLambda, Expression<Func<T, Tkey>> orderBy, bool isASC);

        /// <summary>
        /// Returns one page as IQueryable and reports the total count through the out parameter,
        /// ordered by orderBy with isASC choosing the direction.
        /// </summary>
        IQueryable<T> GetPageList<Tkey>(Expression<Func<T, bool>> whereLambda, Expression<Func<T, Tkey>> orderBy, bool isASC, int pageSize, int pageIndex, out int totalCount);

        IList<T> GetListNoTrack(Expression<Func<T, bool>> whereLambda);

        bool SyncList(string token, Guid userid, string tabName, string condition, SqlParameter[] parameters);
    }
}
