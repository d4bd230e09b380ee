using System;
using System.Collections.Generic;
using Forward.NetExam.Infrastructure.Common;

namespace InfrastructureExample
{
    /// <summary>
    /// Регистрация готовых экземпляров по интерфейсу (в приложении это делает контейнер IoC).
    /// Регистрация типов здесь не нужна.
    /// </summary>
    internal sealed class ExampleRegistrator : IIoCRegistrator
    {
        private readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        public IIoCRegistrator Register<TInterface>(TInterface instance) where TInterface : class
        {
            _instances[typeof(TInterface)] = instance;
            return this;
        }

        public IIoCRegistrator RegisterType(Type from, Type to, string name) => throw new NotSupportedException();

        public IIoCRegistrator Register<TInterface, TTargetType>(IoCLifetimeMode lifetimeMode = IoCLifetimeMode.ContainerControlled)
            where TInterface : class where TTargetType : class, TInterface => throw new NotSupportedException();

        public T Resolve<T>() => (T)_instances[typeof(T)];
    }
}
