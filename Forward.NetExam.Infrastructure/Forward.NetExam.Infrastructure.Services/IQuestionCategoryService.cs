/*
 * Lists question categories.
 */
using Forward.NetExam.Infrastructure.Entities;
using System.Collections.Generic;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface IQuestionCategoryService
	{
		/// <summary>
		/// Returns a concrete List, so callers may modify it.
		/// </summary>
		List<QuestionCategory> GetSubjectList();
	}
}
