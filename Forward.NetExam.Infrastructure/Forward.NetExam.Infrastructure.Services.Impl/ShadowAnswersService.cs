/*
 * Service for shadow answers on top of the shared service base, adding one save method that
 * inserts a new answer or updates an existing one, decided by Id.
 */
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


        public ShadowAnswer Upsert(ShadowAnswer answer)
        {
            // Existence is tested by Id in the user database; on insert the Id returned by the
            // base Insert is written back onto the answer.
            if (Repository.SelectAllFromUserDatabase().FirstOrDefault(sa => sa.Id == answer.Id) == null)
            {
                answer.Id = Insert(answer);
            }
            else
            {
                // Updates accept only the exact ShadowAnswer type; a derived type throws
                // NotImplementedException before anything is written.
                if (answer.GetType() != typeof(ShadowAnswer))
                    throw new NotImplementedException();

                Repository.Update(answer);
            }

            return answer;
        }
    }
}
