using System;

namespace Forward.Toolkit.Extensions
{
    /// <summary>
    /// Вызовы по цепочке, безопасные к null
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Значение из объекта, или failureValue, если объект null
        /// </summary>
        public static TResult Return<TInput, TResult>(this TInput o, Func<TInput, TResult> evaluator, TResult failureValue)
            where TInput : class
            => o == null ? failureValue : evaluator(o);

        public static TResult Return<TInput, TResult>(this TInput o, Func<TInput, TResult> evaluator)
            where TInput : class
            => o.Return(evaluator, default(TResult));

        /// <summary>
        /// Действие над объектом, если он не null
        /// </summary>
        public static TInput Do<TInput>(this TInput o, Action<TInput> action)
            where TInput : class
        {
            if (o != null)
                action(o);

            return o;
        }
    }
}
