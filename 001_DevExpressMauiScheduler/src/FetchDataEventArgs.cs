/*
 * Carries one appointment fetch request, either a time interval or a list of ids, along with a
 * cancellation token, and collects the handler's items through Result or AsyncResult.
 * GetFetchExpression turns the request into a predicate over T. For an interval, the predicate
 * keeps items whose query range overlaps it. For ids, it keeps items whose id is in a typed array.
 * Member paths come from the mapping when one is given, and otherwise from the fixed names
 * QueryStart, QueryEnd and Id.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq.Expressions;
using System.Linq;
using System.Threading.Tasks;
using System.Reflection;

namespace DevExpress.Maui.Scheduler {
    public class FetchDataEventArgs : EventArgs {
        private AppointmentMappings mapping;
        private SchedulerDataStorage storage;

        internal FetchDataEventArgs(DateTimeRange interval, AppointmentMappings mapping, CancellationTokenSource cancellationTokenSource, SchedulerDataStorage storage)
            : this(mapping, cancellationTokenSource, storage) {
            Interval = interval;
        }

        internal FetchDataEventArgs(IReadOnlyList<object> ids, AppointmentMappings mapping, CancellationTokenSource cancellationTokenSource, SchedulerDataStorage storage)
            : this(mapping, cancellationTokenSource, storage) {
            Ids = ids;
        }

        /// <summary>
        /// Both internal constructors route through here and set only one of Interval or Ids, so a
        /// null Ids always means an interval request.
        /// </summary>
        FetchDataEventArgs(AppointmentMappings mapping, CancellationTokenSource cancellationTokenSource, SchedulerDataStorage storage) {
            this.storage = storage;
            this.mapping = mapping;
            CancellationTokenSource = cancellationTokenSource;
        }

        internal CancellationTokenSource CancellationTokenSource { get; }

        public bool IsVisibleInterval() => storage.IsVisibleRange(Interval);

        public CancellationToken CancellationToken { get => CancellationTokenSource.Token; }
        public IReadOnlyList<object> Ids { get; }
        public DateTimeRange Interval { get; private set; }
        /// <summary>
        /// A handler fills this or AsyncResult with the fetched items.
        /// </summary>
        public object[] Result { get; set; }
        public Task<object[]> AsyncResult { get; set; }

        public Expression<Func<T, bool>> GetFetchExpression<T>() {
            if(Ids == null)
                return CreateLambda<T>();
            return CreateLambdaIds<T>();
        }

        Expression<Func<T, bool>> CreateLambda<T>() {
            var itemParameter = Expression.Parameter(typeof(T));
            var expStart = mapping == null ? Expression.PropertyOrField(itemParameter, "QueryStart") : GetExp(itemParameter, mapping.QueryStart.FieldNamePath);
            var expEnd = mapping == null ? Expression.PropertyOrField(itemParameter, "QueryEnd") : GetExp(itemParameter, mapping.QueryEnd.FieldNamePath);
            // Together with the next line, this forms an overlap test: start < Interval.End and
            // end >= Interval.Start. For 9:00–10:00, an item from 8:30 to 9:00 matches because its
            // end equals the start, while one starting at 10:00 does not.
            var res = Expression.LessThan(expStart, Expression.Constant(Interval.End));
            var res2 = Expression.GreaterThanOrEqual(expEnd, Expression.Constant(Interval.Start));
            return Expression.Lambda<Func<T, bool>>(Expression.And(res, res2), itemParameter);
        }
        Expression<Func<T, bool>> CreateLambdaIds<T>() {
            // With no mapping the element type is object, so Contains compares the ids as objects.
            var type = mapping != null ? GetType<T>(mapping.Id.FieldNamePath) : typeof(object);
            ParameterExpression itemParameter = Expression.Parameter(typeof(T));
            Expression idExpression = mapping == null ? Expression.PropertyOrField(itemParameter, "Id") : GetExp(itemParameter, mapping.Id.FieldNamePath);
            if(mapping == null && idExpression.Type.IsValueType)
                idExpression = Expression.Convert(idExpression, typeof(object));

            // OfType drops ids that are not of the member's type, and ToArray makes a typed array
            // constant so the generic Contains gets a matching argument.
            var typedIds = typeof(Enumerable).GetMethod("OfType")
                                           .MakeGenericMethod(type)
                                           .Invoke(null, new object[] { Ids });
            var ids = Expression.Constant(
                            typeof(Enumerable).GetMethod("ToArray")
                                            .MakeGenericMethod(type)
                                            .Invoke(null, new object[] { typedIds }));
            return Expression.Lambda<Func<T, bool>>(Expression.Call(typeof(Enumerable).GetMethods().Single(y => y.Name == "Contains" && y.GetParameters().Length == 2)
                                             .MakeGenericMethod(type), ids, idExpression), itemParameter);
        }

        /// <summary>
        /// Walks a member path, so ["Start", "Value"] yields x.Start.Value.
        /// </summary>
        Expression GetExp(ParameterExpression x, string[] names) {
            Expression memberExpression = x;
            foreach(var name in names) {
                memberExpression = Expression.PropertyOrField(memberExpression, name);
            }
            return memberExpression;
        }
        /// <summary>
        /// Follows the same path as GetExp but only through properties, and GetProperty returns
        /// null for a name that is not a public property.
        /// </summary>
        Type GetType<T>(string[] names) {
            Type t = typeof(T);
            foreach(var name in names) {
                t = t.GetProperty(name).PropertyType;
            }
            return t;
        }
    }
}
