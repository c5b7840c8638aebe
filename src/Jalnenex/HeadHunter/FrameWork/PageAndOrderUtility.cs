using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// Builds OrderBy at runtime from a property name, so the sort stays inside the query provider.
    /// </summary>
    public class PageAndOrderUtility<T> where T : class
    {
        /// <summary>
        /// 不返回总数的分页查询
        /// </summary>
        /// <param name="query"></param>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        public static List<T> PageList(IQueryable<T> query, int start, int limit, string sort, string dir)
        {
            // start is a 1-based page number, not a row offset. start 3 with limit 20 skips 40
            // rows and takes 20; start 0 takes the first page. Outside this range, the query is
            // returned unsorted and unpaged.
            if (start >= 0 && limit > 0)
            {
                query = SortList(query, sort, dir)
                    .Skip((Math.Max(start, 1) - 1) * limit)
                    .Take(limit);
            }
            return query.ToList();
        }

        /// <summary>
        /// 排序列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="sort"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        public static IQueryable<T> SortList(IQueryable<T> query, string sort, string dir)
        {
            // An empty sort name throws even when no paging is requested.
            if (string.IsNullOrEmpty(sort))
                throw new Exception("使用此方法,必须指定排序字段!");
            var parameter = Expression.Parameter(typeof(T), "it"); //创建参数对像
            Expression body = parameter;
            if (Nullable.GetUnderlyingType(body.Type) != null)
            {
                body = Expression.Property(body, "Value");
            }
            // The property name is matched ignoring case. Two properties that differ only by case
            // make GetProperty throw AmbiguousMatchException.
            var propertyInfo = typeof(T).GetProperty(sort, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (propertyInfo == null)
                throw new Exception("对像上不存在" + sort + "的字段");
            body = Expression.MakeMemberAccess(body, propertyInfo);    //创建成员访问
            var orderByExp = Expression.Lambda(body, parameter);
            // Only the exact string "DESC" sorts descending. "desc" or null sorts ascending.
            string orderBy = dir == "DESC" ? "OrderByDescending" : "OrderBy";
            //对orderby 方法进行反射,以增加对integer等类型的支持
            MethodCallExpression resultExp =
                Expression.Call(typeof(Queryable),
                                orderBy,
                                new Type[] { typeof(T), body.Type },
                                query.Expression,
                                Expression.Quote(orderByExp));
            return query.Provider.CreateQuery<T>(resultExp);
        }

        /// <summary>
        /// 返回总数的分页查询
        /// </summary>
        /// <param name="query"></param>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="sort"></param>
        /// <param name="dir"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static List<T> PageList(IQueryable<T> query, int start, int limit, string sort, string dir, out int count)
        {
            // This overload always sorts, even when no page is taken.
            query = SortList(query, sort, dir);
            // Counted before Skip/Take, so count is the total number of matching rows, not the
            // page size.
            count = query.Count();
            if (start >= 0 && limit > 0)
            {
                query = query.Skip((Math.Max(start, 1) - 1) * limit)
                    .Take(limit);
            }
            return query.ToList();
        }
    }
}
