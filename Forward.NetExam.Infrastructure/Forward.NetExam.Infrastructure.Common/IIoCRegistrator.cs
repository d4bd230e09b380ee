/*
 * Registrations return the registrator itself, so calls can be chained.
 */
using System;

namespace Forward.NetExam.Infrastructure.Common
{
	public interface IIoCRegistrator
	{
		IIoCRegistrator Register<TInterface>(TInterface instance) where TInterface : class;
		IIoCRegistrator RegisterType(Type from, Type to, String name);
		/// <summary>
		/// Lifetime defaults to ContainerControlled when none is given.
		/// </summary>
		IIoCRegistrator Register<TInterface, TTargetType>(IoCLifetimeMode lifetimeMode = IoCLifetimeMode.ContainerControlled) where TInterface : class where TTargetType : class, TInterface;
	}
}
