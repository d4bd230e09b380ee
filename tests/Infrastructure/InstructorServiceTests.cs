using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Repositories;
using Forward.NetExam.Infrastructure.Services;
using Forward.NetExam.Infrastructure.Services.Impl;
using Forward.Toolkit.Localization;
using Forward.Toolkit.Patterns;
using Xunit;

namespace Tests.Infrastructure
{
    [Collection("Infrastructure")]
    public class InstructorServiceTests : ILocalizationService, IFactory<ITicketService>
    {
        public string GetValueOrDefault(string key, string defaultValue) => key;

        // Фабрика TicketService не нужна: проверяемые вызовы инструкторов к TicketService не обращаются
        public ITicketService Create() => throw new NotSupportedException();

        private InstructorService Create(IUnitOfWork unitOfWork)
            => new InstructorService(new InstructorRepository(unitOfWork), new InstructorTicketsRepository(unitOfWork), unitOfWork, this, this);

        [Fact]
        public void Admin_and_instructors_log_in_with_their_password_and_type_and_nicks_are_unique()
        {
            using (var db = new UserDatabase())
            {
                var instructors = Create(db.UnitOfWork);
                Assert.False(instructors.AdminExists());
                instructors.AddAdmin("admin", "secret");
                var petrov = new Instructor { Id = Guid.NewGuid(), Nick = "petrov", Password = "1", UserType = (int)UserTypesEnum.Inspector };
                instructors.Insert(petrov);

                Assert.True(instructors.AdminExists());
                Assert.Equal("UserType.Administrator", instructors.TryLogin("admin", "secret", UserTypesEnum.Instructor).FirstName);
                Assert.Null(instructors.TryLogin("admin", "wrong", UserTypesEnum.Instructor));
                Assert.Same(petrov, instructors.TryLogin("petrov", "1", UserTypesEnum.Inspector));
                Assert.Null(instructors.TryLogin("petrov", "1", UserTypesEnum.Instructor));
                Assert.True(instructors.UserExists(" PETROV ", Guid.NewGuid()));
                Assert.False(instructors.UserExists("petrov", petrov.Id));
                Assert.Equal(new[] { "petrov" }, instructors.GetInstructorsList().Select(i => i.Nick));
                instructors.Delete(petrov);
                Assert.Empty(instructors.GetInstructorsList());
            }
        }

        [Fact]
        public void Instructor_ticket_is_upserted_found_by_ticket_and_deleted()
        {
            using (var db = new UserDatabase())
            {
                var instructors = Create(db.UnitOfWork);
                var link = new InstructorTicket { Id = Guid.NewGuid(), TicketId = Guid.NewGuid(), TicketCategoryId = Guid.NewGuid() };
                instructors.UpsertInstructorTicket(link);
                var category = Guid.NewGuid();
                instructors.UpsertInstructorTicket(new InstructorTicket { Id = link.Id, TicketId = link.TicketId, TicketCategoryId = category });

                Assert.Equal(category, instructors.GetInstructorTicketByTicketId(link.TicketId).TicketCategoryId);
                instructors.DeleteInstructorTicket(link);
                Assert.Null(instructors.GetInstructorTicketByTicketId(link.TicketId));
            }
        }
    }
}
