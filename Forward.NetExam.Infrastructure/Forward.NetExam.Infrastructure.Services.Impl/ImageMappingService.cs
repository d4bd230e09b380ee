/*
 * Maps a source image file name to a target file name through ImageMapping rows stored in the user
 * database.
 */
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.Toolkit.Extensions;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    class ImageMappingService : ServiceBase<IRepository<ImageMapping>, ImageMapping>
    {
        public ImageMappingService(IRepository<ImageMapping> repository, IUnitOfWork unitOfWork) : base(repository, unitOfWork)
        {
        }

        /// <summary>
        /// Picks the first mapping whose SourceFileName equals name exactly, passing null to Return
        /// as the fallback value.
        /// </summary>
        internal string GetMapping(string name)
        {
            return Repository.SelectAllFromUserDatabase()
                .FirstOrDefault(x => x.SourceFileName == name).Return(x => x.TargetFileName, null);
                
        }
    }    

}
