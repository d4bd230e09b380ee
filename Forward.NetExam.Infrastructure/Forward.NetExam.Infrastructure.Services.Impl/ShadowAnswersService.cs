using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    public class ShadowAnswersService : ServiceBase<ShadowAnswer>, IShadowAnswersService
    {
        public ShadowAnswersService(IRepository<ShadowAnswer> repository, IUnitOfWork unitOfWork) : base(repository, unitOfWork)
        {
        }


        public ShadowAnswer Upsert(ShadowAnswer x)
        {
            if (Repository.SelectAllFromUserDatabase().FirstOrDefault(sa => sa.Id == x.Id) == null)
            {
                x.Id = Insert(x);
            }
            else
            {
                if (x.GetType() != typeof(ShadowAnswer))
                    throw new NotImplementedException();

                Repository.Update(x);
            }

            return x;
        }
    }
}
