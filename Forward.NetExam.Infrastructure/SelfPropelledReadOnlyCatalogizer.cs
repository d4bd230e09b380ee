/*
 * Builds a read-only, multi-database catalog by passing four catalog repository proxies unchanged
 * to SelfPropelledMultiDatabaseReadOnlyCatalogizerBase. The proxies cover groups, leaf groups,
 * questions and image info. This class adds no members beyond its constructor, so all catalog
 * behaviour comes from the base class.
 */
using Forward.Utilities.Catalogizer.SelfPropelled.Catalogizer.MultiDatabaseReadOnlyCatalogizer;
using Forward.Utilities.Catalogizer.SelfPropelled.Repository;
using Forward.Utilities.Catalogizer.Data.Catalog;

namespace Forward.NetExam.Infrastructure
{
    public class SelfPropelledReadOnlyCatalogizer : SelfPropelledMultiDatabaseReadOnlyCatalogizerBase
    {
        /// <summary>
        /// The proxies must be given in the order that the base constructor expects.
        /// </summary>
        public SelfPropelledReadOnlyCatalogizer(
            ICatalogRepositoryProxy<CatalogGroup> groupReadOnlyRepository,
            ICatalogRepositoryProxy<CatalogLeafGroup> leafGroupReadOnlyRepository,
            ICatalogRepositoryProxy<CatalogQuestion> questionReadOnlyRepository,
            ICatalogRepositoryProxy<CatalogImageInfo> imageInfoReadOnlyRepository)
            : base(groupReadOnlyRepository, leafGroupReadOnlyRepository, questionReadOnlyRepository, imageInfoReadOnlyRepository)
        {
        }
    }
}
