using System;

namespace Forward.Toolkit
{
    /// <summary>
    /// Слабая ссылка на объект, не мешающая сборщику мусора его удалить
    /// </summary>
    public class WeakReference<T> where T : class
    {
        private readonly WeakReference _reference;

        public WeakReference(T target)
        {
            _reference = new WeakReference(target);
        }

        /// <summary>
        /// Объект ещё жив
        /// </summary>
        public bool IsAlive => _reference.IsAlive;

        /// <summary>
        /// Объект, или null, если он уже собран
        /// </summary>
        public T Target => _reference.Target as T;

        public static implicit operator WeakReference<T>(T target) => new WeakReference<T>(target);
    }
}
