/*
 * Question service keyed by Guid, adding ordinal lookup, archiving, upsert and fetches from both
 * databases.
 */
using System;
using System.Collections.Generic;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface IQuestionService: 
		  IService<Question>
			, IService<IRepository<Question>, Question, Guid>
	{
		/// <summary>
		/// Returns the integer ordinals of a ticket's questions.
		/// </summary>
		List<Int32> GetOrdinalsByTicketId(Guid ticketId);
		
		void ArchiveQuestion(Question curQuestion);

		/// <summary>
		/// Checked per question id.
		/// </summary>
		Boolean MustBeArchived(Guid questionId);

		void Upsert(Question qsn, Boolean saveAutomatically = true);
		
		/// <summary>
		/// Получает стандартные (официальные) вопросы для пользовательской базы данных.
		/// </summary>
		IEnumerable<Question> GetOfficialQuestionsByTicketId(Guid ticketId, Guid testTypeId);

		/// <summary>
		/// Reads questions by id from the user database only.
		/// </summary>
		IEnumerable<Question> GetUserQuestionsByIds(IEnumerable<Guid> ids);
	}
}
