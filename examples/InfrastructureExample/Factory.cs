using System;
using Forward.Toolkit.Patterns;

namespace InfrastructureExample
{
    /// <summary>
    /// Фабрика сервиса по делегату (в приложении её даёт контейнер IoC)
    /// </summary>
    internal sealed class Factory<T> : IFactory<T>
    {
        private readonly Func<T> _create;

        public Factory(Func<T> create)
        {
            _create = create;
        }

        public T Create() => _create();
    }
}
