using System;
using Forward.Toolkit.Extensions;

namespace Forward.Toolkit.Patterns
{
    /// <summary>
    /// Вызовы, безопасные к null, в виде статических методов
    /// </summary>
    public static class NullObject
    {
        /// <summary>
        /// Значение из объекта, или failureValue, если объект null
        /// </summary>
        public static TResult Return<TInput, TResult>(TInput o, Func<TInput, TResult> evaluator, TResult failureValue)
            where TInput : class
            => o.Return(evaluator, failureValue);
    }
}
