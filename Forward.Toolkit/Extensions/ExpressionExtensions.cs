using System;
using System.Linq.Expressions;

namespace Forward.Toolkit.Extensions
{
    public static class ExpressionExtensions
    {
        /// <summary>
        /// Имя свойства из выражения вида x => x.Property
        /// </summary>
        public static string GetName<T, TProperty>(this Expression<Func<T, TProperty>> expression)
        {
            var body = expression.Body;
            if (body is UnaryExpression unary)
                body = unary.Operand;

            if (body is MemberExpression member)
                return member.Member.Name;

            throw new ArgumentException($"Выражение '{expression}' не указывает на свойство", nameof(expression));
        }
    }
}
