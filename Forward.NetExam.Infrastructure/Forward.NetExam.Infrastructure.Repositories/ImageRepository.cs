/*
 * Repository for Image rows; it only hands its unit of work to RepositoryBase.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class ImageRepository : RepositoryBase<Image> {
        public ImageRepository(IUnitOfWork context)
            : base(context) {
        }
    }
}
