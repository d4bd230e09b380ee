/*
 * Lets callers look up registered services by name, by type or generically, and resolve every
 * registration of a type.
 */
using System;
using System.Collections.Generic;

namespace Forward.NetExam.Infrastructure.Common
{
	public interface IIoCContainer
	{
		TObject Resolve<TObject>(String name) where TObject : class;
		TIface Resolve<TIface>(Type type) where TIface : class;
		TObject Resolve<TObject>() where TObject : class;
		IEnumerable<TObject> ResolveAll<TObject>() where TObject : class;
		/// <summary>
		/// TObject must implement TIface, and the result is typed as the interface.
		/// </summary>
		TIface Resolve<TObject, TIface>() where TObject : class, TIface where TIface : class;
		TObject BuildUp<TObject>(TObject x) where TObject : class;
	}
}
