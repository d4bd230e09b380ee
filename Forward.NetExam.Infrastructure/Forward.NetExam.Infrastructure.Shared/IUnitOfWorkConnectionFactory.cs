/*
 * Factory for provider-specific connections that exposes two database names and a settable
 * directory, and creates connections from a file name and optional password.
 */
using System.Data.Common;
using Forward.Toolkit.Patterns;

namespace Forward.NetExam.Infrastructure.Shared
{
    public interface IUnitOfWorkConnectionFactory<out TConnection> : IFactory<TConnection> where TConnection : DbConnection
    {
        string TicketsDbName { get; }

        string DefaultDbName { get; }

        string FullDirPath { get; set; }

        TConnection Create(string fileName, string password = null);
    }
}
