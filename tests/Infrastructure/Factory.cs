using System;
using Forward.Toolkit.Patterns;

namespace Tests.Infrastructure
{
    /// <summary>
    /// Фабрика сервиса для конструкторов сервисов: отдаёт то, что вернёт переданная функция
    /// </summary>
    internal sealed class Factory<T> : IFactory<T>
    {
        private readonly Func<T> _create;

        public Factory(Func<T> create) => _create = create;

        public T Create() => _create();
    }
}
