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
    public class InstructorServiceTests
    {
        private static InstructorService Create(IUnitOfWork unitOfWork)
            => new InstructorService(new InstructorRepository(unitOfWork), new InstructorTicketsRepository(unitOfWork), unitOfWork,
                new NoTickets(), new Localization());

        [Fact]
        public void Admin_is_added_and_logs_in_with_its_password_only()
        {
            using (var db = new UserDatabase())
            {
                var instructors = Create(db.UnitOfWork);
                Assert.False(instructors.AdminExists());
                instructors.AddAdmin("admin", "secret");

                Assert.True(instructors.AdminExists());
                var admin = instructors.TryLogin("admin", "secret", UserTypesEnum.Instructor);
                Assert.Equal((int)UserTypesEnum.Admin, admin.UserType);
                Assert.Equal("Администратор (перевод)", admin.FirstName);
                Assert.Null(instructors.TryLogin("admin", "wrong", UserTypesEnum.Instructor));
            }
        }

        [Fact]
        public void Instructors_log_in_with_their_type_and_nicks_are_unique_ignoring_case_and_spaces()
        {
            using (var db = new UserDatabase())
            {
                var instructors = Create(db.UnitOfWork);
                instructors.AddAdmin("admin", "secret");
                var petrov = new Instructor { Id = Guid.NewGuid(), Nick = "petrov", Password = "1", UserType = (int)UserTypesEnum.Inspector };
                instructors.Insert(petrov);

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
                var ticketId = Guid.NewGuid();
                var link = new InstructorTicket { Id = Guid.NewGuid(), InstructorId = Guid.NewGuid(), TicketId = ticketId, TicketCategoryId = Guid.NewGuid() };
                instructors.UpsertInstructorTicket(link);
                var category = Guid.NewGuid();
                instructors.UpsertInstructorTicket(new InstructorTicket { Id = link.Id, InstructorId = link.InstructorId, TicketId = ticketId, TicketCategoryId = category });

                Assert.Equal(category, instructors.GetInstructorTicketByTicketId(ticketId).TicketCategoryId);
                instructors.DeleteInstructorTicket(link);
                Assert.Null(instructors.GetInstructorTicketByTicketId(ticketId));
            }
        }

        private sealed class Localization : ILocalizationService
        {
            public string GetValueOrDefault(string key, string defaultValue) => defaultValue + " (перевод)";
        }

        // TicketService (нужен только GetActiveUserTicketsByInstructor) требует каталогизатор и в сборку пока не входит
        private sealed class NoTickets : IFactory<ITicketService>
        {
            public ITicketService Create() => throw new NotSupportedException();
        }
    }
}
