/*
 * Registers the database path service that matches CommonConfiguration.ProductEdition against both
 * IDatabasePathService and IDatabasePathCollectionService, and returns the container so calls can
 * be chained.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;
using Forward.NetExam.Infrastructure.DatabasePathService.Implementations;
using Forward.NetExam.Shared;
using Forward.Utilities.Catalogizer.LiteDB.SelfPropelled.Services;

using SharedNetExam;

namespace Forward.NetExam.Infrastructure.DatabasePathService
{
    public static class DbPathServiceRegister
    {
        public static IIoCRegistrator RegisterDbPathServices(this IIoCRegistrator container, string fullSettingsDir)
        {
            // Each interface gets its own new instance built from the same settings directory, so
            // the two registrations hold equal but separate maps. Excavator, AutoCrane and Tractor
            // use the class of the same name, and Combine uses the agricultural service. Any
            // edition not listed falls back to the default service, whose map is empty.
            return CommonConfiguration.ProductEdition switch
            {
                ProductEdition.Excavator =>
                    container.Register<IDatabasePathService>(new ExcavatorDatabasePathService(fullSettingsDir))
                        .Register<IDatabasePathCollectionService>(new ExcavatorDatabasePathService(fullSettingsDir)),
                ProductEdition.AutoCrane =>
                    container.Register<IDatabasePathService>(new AutoCraneDatabasePathService(fullSettingsDir))
                        .Register<IDatabasePathCollectionService>(new AutoCraneDatabasePathService(fullSettingsDir)),
                ProductEdition.Tractor =>
                    container.Register<IDatabasePathService>(new TractorDatabasePathService(fullSettingsDir))
                        .Register<IDatabasePathCollectionService>(new TractorDatabasePathService(fullSettingsDir)),
                ProductEdition.Combine =>
                    container.Register<IDatabasePathService>(new AgriculturalDatabasePathService(fullSettingsDir))
                        .Register<IDatabasePathCollectionService>(new AgriculturalDatabasePathService(fullSettingsDir)),
                _ => container.Register<IDatabasePathService>(new DefaultDatabasePathService(fullSettingsDir))
                    .Register<IDatabasePathCollectionService>(new DefaultDatabasePathService(fullSettingsDir))
            };
        }
    }
}
