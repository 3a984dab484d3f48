using System;
using System.Linq.Expressions;

namespace MiviTra.Common
{
    /// <summary>
    /// 动态拼接查询条件（参数替换，可用于 LINQ to Entities）
    /// </summary>
    public class DynamicLambda<T>
    {
        /// <summary>
        /// Builds a &amp;&amp; b under a's parameter. b's parameter is swapped rather than invoked,
        /// so query providers can still translate the result.
        /// </summary>
        public Expression<Func<T, bool>> BuildQueryAnd(Expression<Func<T, bool>> a, Expression<Func<T, bool>> b)
        {
            var body = new ParameterReplacer(b.Parameters[0], a.Parameters[0]).Visit(b.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(a.Body, body), a.Parameters);
        }

        class ParameterReplacer : ExpressionVisitor
        {
            readonly ParameterExpression from, to;

            public ParameterReplacer(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                // Only that exact parameter instance is replaced, and any others are kept.
                return node == from ? to : node;
            }
        }
    }
}
