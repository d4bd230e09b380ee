using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NetExamClient.NetExamSrvClient;

namespace SharedNetExam.WCF
{
    /// <summary>
    /// Билет, выданный станции
    /// </summary>
    [DataContract]
    public class TicketContract : ILessonItemContract
    {
        [DataMember]
        public List<QuestionContract> Questions { get; set; }

        /// <summary>
        /// Принимает ответы станции в вопросы билета
        /// </summary>
        public void AcceptAnswer(IEnumerable<AnswerContract> answers)
        {
            foreach (AnswerContract answer in answers)
            {
                QuestionContract question = Questions.First(q => q.ID == answer.QuestionID);
                if (question.Answers == null)
                {
                    question.Answers = new List<AnswerContract>();
                }
                question.Answers.RemoveAll(a => a.ID == answer.ID);
                question.Answers.Add(answer);
                question.UpdateState();
            }
        }
    }
}
