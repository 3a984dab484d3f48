/*
 * Adds Include and Paginate extensions for IQueryable that work on Entity Framework queries and
 * also on other query sources. The string form of Include applies only to a DbQuery and returns
 * any other query unchanged. The expression form of Include turns a one-step member lambda into
 * its property name through AnalyzeExpressionPath and then calls the string form. Paginate uses
 * Entity SQL Skip and Top on an ObjectQuery, and LINQ OrderBy, Skip and Take on any other query.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Globalization;

namespace MiviTra.House.DAL
{
    public static class IQueryableExtensions
    {
        public static IQueryable<TEntity> Include<TEntity>(this IQueryable<TEntity> queryable, string path) where TEntity : class
        {
            if (string.IsNullOrEmpty(path))
            {
                // Both a null path and an empty path are rejected before the query is inspected.
                throw new ArgumentNullException("path can not empty");
            }
            var dbQuery = queryable as DbQuery<TEntity>;
            if (dbQuery != null)
            {
                return dbQuery.Include(path);
            }
            // Queries that are not DbQuery come back unchanged, so further operators can follow.
            return queryable;
        }

        public static IQueryable<TEntity> Include<TEntity>(this IQueryable<TEntity> queryable, Expression<Func<TEntity, object>> path) where TEntity : class
        {
            return Include<TEntity>(queryable, AnalyzeExpressionPath<TEntity, object>(path));
        }

        public static IQueryable<TEntity> Paginate<TEntity,S>(this IQueryable<TEntity> queryable, Expression<Func<TEntity,S>> orderBy, int pageIndex, int pageSize, bool ascending) where TEntity : class
        {
            var objQuery = queryable as ObjectQuery<TEntity>;
            if (objQuery != null)
            {
                var orderByField = AnalyzeExpressionPath<TEntity, S>(orderBy);
                // For example, orderBy x => x.Price with pageIndex 2, pageSize 10 and ascending
                // builds the ordering "it.Price asc", skips 20 rows and takes 10.
                return objQuery.Skip(
                                            string.Format(
                                                CultureInfo.InvariantCulture,
                                                "it.{0} {1}", orderByField, ascending ? "asc" : "desc"
                                            ),
                                            "@skip", new ObjectParameter("skip", pageIndex * pageSize)
                                    )
                                    .Top("@limit", new ObjectParameter("limit", pageSize));
            }
            else
            {
                // pageIndex starts at zero, so page 0 skips nothing and returns the first pageSize
                // rows.
                return queryable.OrderBy(orderBy)
                                    .Skip(pageIndex * pageSize)
                                    .Take(pageSize);
            }
        }
        
        private static string AnalyzeExpressionPath<TEntity, S>(Expression<Func<TEntity, S>> expression) where TEntity : class
        {
            if (expression == null)
            {
                throw new ArgumentNullException("Argument error");
            }
            var memberExp = expression.Body as MemberExpression;
            // Only a direct member of the lambda parameter is accepted. x => x.Name passes. x =>
            // x.Owner.Name fails because its inner expression is a member, not the parameter. x =>
            // (object)x.Id fails because the body is a Convert node.
            if (memberExp == null || !memberExp.Member.DeclaringType.IsAssignableFrom(typeof(TEntity)) || memberExp.Expression.NodeType != ExpressionType.Parameter)
            {
                throw new ArgumentException("Argument error");
            }
            // Only the member name is returned, so an Include path names a single navigation
            // property and the Entity SQL ordering names one column.
            return memberExp.Member.Name;
        }
    }
}
