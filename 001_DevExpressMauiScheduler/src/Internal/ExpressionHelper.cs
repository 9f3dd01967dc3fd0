/*
 * Extracts the member name from a lambda such as x => x.Name, unwrapping a conversion such as
 * boxing to object. Only a single member access is accepted. A body that is not a member access,
 * or one whose inner expression is itself a property access, throws ArgumentException.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace DevExpress.Maui.Scheduler.Internal {
    public static class ExpressionHelper
    {
        public static string GetPropertyName<T>(Expression<Func<T>> expression)
        {
            return GetPropertyNameCore(expression);
        }

        public static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> expression)
        {
            return GetPropertyNameCore(expression);
        }

        static string GetPropertyNameCore(LambdaExpression expression)
        {
            var memberExpression = GetMemberExpression(expression);
            var parentExpression = memberExpression.Expression as MemberExpression;

            // x => x.A.B throws because x.A is a property access, while x => x.f.B passes when f
            // is a field.
            if (IsPropertyExpression(parentExpression))
                throw new ArgumentException("expression is invalid.");

            return memberExpression.Member.Name;
        }

        static bool IsPropertyExpression(MemberExpression expression)
        {
            return expression != null && expression.Member.MemberType == MemberTypes.Property;
        }
        
        static MemberExpression GetMemberExpression(LambdaExpression expression)
        {
			ArgumentNullException.ThrowIfNull(expression, nameof(expression));

            Expression bodyExp = expression.Body;

            // Converting a value-type property to object wraps the access in a Convert node, and
            // removing that node exposes the member access.
            if (bodyExp is UnaryExpression unaryExp)
                bodyExp = unaryExp.Operand;

            var exMember = bodyExp as MemberExpression;

            if (!(bodyExp is MemberExpression))
                throw new ArgumentException("expression is not MemberExpression.");

            return exMember;
        }
    }
}
