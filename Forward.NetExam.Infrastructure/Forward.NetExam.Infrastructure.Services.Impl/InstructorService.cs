/*
 * Manages instructor and administrator accounts and the links between instructors and tickets, all
 * read from the user database through repositories. Logins are matched by nick, password and user
 * type, with administrator accounts accepted as a fallback for any requested type. The ticket
 * service is made through a factory only on first use, when active tickets are joined with an
 * instructor's links. SaveChanges commits the transaction of the unit of work given to the
 * constructor.
 */
using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.Toolkit.Localization;
using Forward.Toolkit.Patterns;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    public class InstructorService : IInstructorService
    {
        private readonly ILocalizationService _localisationService;
        private readonly IRepository<InstructorTicket> _instructorTicketRepository;
        private readonly IRepository<Instructor> _instructorRepository;
        private readonly IUnitOfWork _unitOfWork;

        private readonly Lazy<ITicketService> _ticketService;

        public InstructorService(IRepository<Instructor> repository,
                                 IRepository<InstructorTicket> instructorTicketRepository,
                                 IUnitOfWork unitOfWork, 
                                 IFactory<ITicketService> ticketFactory,
                                 ILocalizationService localisationService)
        {
            // Passing the factory method defers creating the ticket service until
            // GetActiveUserTicketsByInstructor first reads Value; that same instance is reused
            // afterwards.
            this._ticketService = new Lazy<ITicketService>(ticketFactory.Create);
            this._localisationService = localisationService;
            this._instructorTicketRepository = instructorTicketRepository;
            this._instructorRepository = repository;
            this._unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Возвращает таблицу инструкторов из базы данных пользователя
        /// </summary>
        public IQueryable<Instructor> SelectAllFromUserDatabase()
        {
            // Sorting by the upper-cased nick gives a case-insensitive alphabetical order, which
            // the other queries built on this method keep.
            return _instructorRepository.SelectAllFromUserDatabase().OrderBy(i => i.Nick.ToUpper());
        }

        /// <summary>
        /// Проверяет, есть ли другой пользователь с таким же ником
        /// </summary>
        public bool UserExists(string login, Guid userId)
        {
            // Both sides are trimmed and upper-cased, so nicks differing only by surrounding
            // spaces or letter case count as the same; a null login throws here.
            login = login.Trim().ToUpper();
            // The user with userId is excluded, so an instructor keeping their own nick while
            // being edited is not reported as a clash.
            return SelectAllFromUserDatabase().Any(u => u.Nick.Trim().ToUpper() == login && userId != u.Id);
        }

        public Instructor TryLogin(string login, string password, UserTypesEnum userType)
        {
            var result = _instructorRepository.SelectAllFromUserDatabase().FirstOrDefault(i => i.Nick == login && i.Password == password && i.UserType == (int)userType);

            // The password is compared again on the loaded object with C# string equality, so a
            // row is kept only if its password is equal as a C# string, whatever comparison the
            // query itself used.
            if (result != null && result.Password != password)
                result = null;

            if (result == null)
                result = SelectAllFromUserDatabase().FirstOrDefault(i => i.Nick == login && i.Password == password && i.UserType == (int)UserTypesEnum.Admin);



            return result;
        }

        public void AddAdmin(string login, string password)
        {
            // Each admin gets a new Guid, a localized display name with a built-in default, and
            // SavePassword set to 0.
            var newUser = new Instructor
            {
                UserType = (int)UserTypesEnum.Admin,
                Id = Guid.NewGuid(),
                FirstName = _localisationService.GetValueOrDefault("UserType.Administrator", "Администратор"),
                Nick = login,
                Password = password,
                SavePassword = 0
            };


            _instructorRepository.Insert(newUser);
        }

        public bool AdminExists()
        {
            return _instructorRepository.SelectAllFromUserDatabase().Any(x => x.UserType == (int)UserTypesEnum.Admin);
        }

        public System.Collections.Generic.IEnumerable<Instructor> GetInstructorsList()
        {
            // Admins are left out of the instructor list; the query stays lazy and sorted by nick.
            return SelectAllFromUserDatabase().Where(t => t.UserType != (int)UserTypesEnum.Admin);
        }

        public System.Collections.Generic.IEnumerable<Tuple<Guid, Guid>> GetActiveUserTicketsByInstructor(Guid instructorId)
        {
            // Maps each ticket linked to the instructor to its category; two links with the same
            // TicketId would make ToDictionary throw.
            var ticketsIdList = _instructorTicketRepository.SelectAllFromUserDatabase().Where(it => it.InstructorId == instructorId).ToDictionary(t => t.TicketId, t => t.TicketCategoryId);


            // Keeps only active tickets that have a link and pairs each ticket Id with its linked
            // category; the filtering and pairing run only when the result is enumerated.
            return _ticketService.Value.GetActiveUserTickets().Where((x) => ticketsIdList.ContainsKey(x.Id)).Select(s =>
            {
                return new Tuple<Guid, Guid>(s.Id, ticketsIdList[s.Id]);
            });
        }

        public void Insert(Instructor curUser)
        {
            _instructorRepository.Insert(curUser);
        }

        public void Delete(Instructor curUser)
        {
            _instructorRepository.Delete(curUser);
        }

        public void UpsertInstructorTicket(InstructorTicket instructorTicket)
        {
            // Matching is by the link's own Id, not by TicketId.
            var existsInstructorTicket = _instructorTicketRepository.SelectAllFromUserDatabase().FirstOrDefault(it => it.Id ==  instructorTicket.Id);
            if (existsInstructorTicket != null)
            {
                // If the stored row is a different object, only TicketCategoryId is copied from
                // the argument; other fields changed on the argument are not applied.
                if(existsInstructorTicket != instructorTicket)
                    existsInstructorTicket.TicketCategoryId = instructorTicket.TicketCategoryId;

                // Update runs in both cases, including when the argument is already the stored
                // instance.
                _instructorTicketRepository.Update(existsInstructorTicket);
            }
            else
            {
                _instructorTicketRepository.Insert(instructorTicket);
            }
            
        }

        public void DeleteInstructorTicket(InstructorTicket instructorTicket)
        {
            _instructorTicketRepository.Delete(instructorTicket);
        }

        public InstructorTicket GetInstructorTicketByTicketId(Guid ticketId)
        {
            return _instructorTicketRepository
                    .SelectAllFromUserDatabase()
                    .FirstOrDefault(it => it.TicketId == ticketId);
        }

        public void SaveChanges()
        {
            _unitOfWork.CommitTransaction();
        }
    }
}
