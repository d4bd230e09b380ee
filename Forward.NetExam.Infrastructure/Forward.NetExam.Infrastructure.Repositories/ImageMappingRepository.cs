/*
 * Repository for ImageMapping rows that adds nothing to RepositoryBase beyond passing the unit of
 * work along.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class ImageMappingRepository : RepositoryBase<ImageMapping> {
        public ImageMappingRepository( IUnitOfWork unitOfWork )
            : base( unitOfWork ) {
        }
    }
}
