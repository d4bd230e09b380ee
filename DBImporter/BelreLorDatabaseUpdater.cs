/*
 * Copies the user-owned data of one BelreLor database into another that is being updated. It
 * copies instructor accounts, groups and their instructor links, students, editable tickets, user
 * images, editable questions with their answers, and finally all exam results. Update opens both
 * databases, runs the copy and closes them even when the copy throws. References are resolved by
 * the Find…OrCopyFromOld helpers, which look for a matching row in the new database by name, text
 * or content and copy the old row, keeping its id, only when none matches. The Copy…From helpers
 * call those finders for their own references, so categories, tickets and questions are created on
 * demand.
 */
using System;
using System.Linq;
using System.Data.EntityClient;
using System.Data.SqlClient;
using BelreLor.DB;
using System.Data.Objects;
using System.Data.Common;
namespace DBImporter
{
    /// <summary>
    /// Holds both opened databases in fields for the length of one Update call;
    /// FindQuestionCategoryInNewDatabaseOrCopyFromOld saves through the newDB field, so the helpers
    /// rely on Update having set it.
    /// </summary>
    public class BelreLorDatabaseUpdater
    {

        private Database newDB;//обновляемая база
        private Database prevDB;//старая база

        /// <summary>
        /// Optional receiver of progress messages; when it is null, Verbose does nothing.
        /// </summary>
        public IStatusVIewer StatusViewer { get; set; }

        /// <summary>
        /// Opens the destination first, then the source, and copies from source into destination.
        /// If an open or the copy throws, the finally block still closes the databases, and the
        /// null-conditional calls skip a field that was never assigned.
        /// </summary>
        public void Update(string destinationDatabaseFile, string sourceDatabaseFile)
        {
            try
            {
                newDB = new BelreLorDatabase(destinationDatabaseFile);
                newDB.Open();

                prevDB = new BelreLorDatabase(sourceDatabaseFile);
                prevDB.Open();

                StoreDatabaseTo(newDB, prevDB);
            }
            finally
            {
                newDB?.Close();
                prevDB?.Close();
            }
        }

        private void StoreDatabaseTo(Database newDB, Database prevDB)
        {
            // Both contexts are cast to the BelreLor model type; every lookup below goes through
            // these two references.
            var PrevDBEntity = prevDB.Entity as BelreLor.DB.BelreLorEntities;
            var NewDBEntity = newDB.Entity as BelreLor.DB.BelreLorEntities;

            try
            {
                Verbose("Копирование учетных записей");
                // Instructors are matched by id only; an account whose id already exists in the
                // new database is kept as it is there, so its name and password are not
                // overwritten.
                foreach (var instructor in PrevDBEntity.Instructors)
                {
                    bool have = false;
                    // Scans all new-database instructors for every old one, so the work grows with
                    // the product of both counts.
                    foreach (var i in NewDBEntity.Instructors)
                        if (instructor.id == i.id)
                            have = true;
                    if (!have)
                    {
                        var i = new Instructor();
                        i.id = instructor.id;
                        i.first_name = instructor.first_name;
                        i.mid_name = instructor.mid_name;
                        i.last_name = instructor.last_name;
                        i.nick = instructor.nick;
                        i.password = instructor.password;
                        i.savepasw = instructor.savepasw;
                        i.UserType = instructor.UserType;

                        NewDBEntity.Instructors.AddObject(i);
                        NewDBEntity.SaveChanges();
                    }
                }

                Verbose("Копирование групп");
                // Groups keep their old ids, and their ticket category is remapped by name: an old
                // category with id A named "X" maps to the new category "X" with id B, so the
                // group gets B.
                foreach (var group in PrevDBEntity.Groups)
                {
                    var newGroup = new Group();
                    newGroup.id = group.id;
                    newGroup.name = group.name;
                    newGroup.created = group.created;
                    newGroup.fromDate = group.fromDate;
                    newGroup.toDate = group.toDate;
                    newGroup.TicketCategories_id = FindTicketCategoryInNewDatabaseOrCopyFromOld(NewDBEntity, PrevDBEntity, group.TicketCategories_id);

                    NewDBEntity.Groups.AddObject(newGroup);
                    NewDBEntity.SaveChanges();
                }

                Verbose("Копирование связей групп с преподавателями");
                // Links are copied with their raw Groups_id and Instructors_id, which match rows
                // in the new database only because groups and instructors above kept their old
                // ids.
                foreach (var g2i in PrevDBEntity.InstructorsToGroupsLinks)
                {
                    var _g2i = new InstructorsToGroupsLink();
                    _g2i.id = g2i.id;
                    _g2i.Groups_id = g2i.Groups_id;
                    _g2i.Instructors_id = g2i.Instructors_id;

                    NewDBEntity.InstructorsToGroupsLinks.AddObject(_g2i);
                    NewDBEntity.SaveChanges();
                }

                Verbose("Копирование студентов");
                // Students keep their old ids and groupId, which point at the groups copied above.
                foreach (var student in PrevDBEntity.Students)
                {
                    var newStudent = new Student();
                    newStudent.id = student.id;
                    newStudent.name = student.name;
                    newStudent.groupId = student.groupId;
                    newStudent.code = student.code;

                    NewDBEntity.Students.AddObject(newStudent);
                    NewDBEntity.SaveChanges();
                }


                Verbose("Копирование билетов преподавателей");
                // Only editable tickets are copied here; read-only tickets are copied later, and
                // only when a question or exam result refers to them.
                foreach (var ticket in PrevDBEntity.Tickets.Where(ticket => ticket.isReadOnly == false))
                {
                    CopyTicketFrom(NewDBEntity, PrevDBEntity, ticket);
                }

                Verbose("Копирование пользовательских изображений");
                // Only user-owned images are copied here; other images are reached through
                // FindImageInNewDatabaseOrCopyFromOld when a copied question refers to one.
                foreach (var image in PrevDBEntity.Images.Where(image => image.IsUserOwner == true))
                {
                    CopyImageFrom(NewDBEntity, PrevDBEntity, image);
                }

                Verbose("Копирование вопросов преподавателей");
                // Questions stays a deferred query, so the answer filter below runs it again
                // against the old database.
                var Questions = PrevDBEntity.Questions.Where(question => question.isReadOnly == false);
                foreach (var question in Questions)
                {
                    CopyQuestionFrom(NewDBEntity, PrevDBEntity, question);
                }

                Verbose("Копирование ответов преподавателей");
                var Answers = PrevDBEntity.Answers;
                // Only answers that belong to an editable old question are copied; CopyAnswerFrom
                // finds that question in the new database by its text.
                foreach (var answer in Answers.Where(answer => Questions.Any(question => question.id == answer.questionId)))
                {
                    CopyAnswerFrom(NewDBEntity, PrevDBEntity, answer);
                }

                // Writes any pending inserts before the exam results, whose lookups query the new
                // database.
                newDB.Entity.SaveChanges();

                // Total used only in the progress messages.
                int count = PrevDBEntity.TestResults.Count();
                int k = 0;
                // ToList loads every result from the old database before the loop body starts
                // adding rows to the new one.
                foreach (var testResult in PrevDBEntity.TestResults.ToList().AsParallel())
                {

                    var newResult = new TestResult();
                    newResult.id = testResult.id;
                    newResult.Student_id = testResult.Student_id;
                    newResult.AnwserNumber = testResult.AnwserNumber;
                    newResult.isRightAnswer = testResult.isRightAnswer;
                    newResult.test_dt = testResult.test_dt;
                    newResult.AnswerTime = testResult.AnswerTime;
                    // Ticket and question ids are remapped to rows in the new database, which are
                    // copied if absent; the student id is kept as is.
                    newResult.Ticket_id = FindTicketInNewDatabaseOrCopyFromOld(NewDBEntity, PrevDBEntity, testResult.Ticket_id);
                    newResult.Question_Id = FindQuestionInNewDatabaseOrCopyFromOld(NewDBEntity, PrevDBEntity, testResult.Question_Id);

                    // The result is only added to the context here and is written by the next
                    // SaveChanges, whether a helper below makes that call or the final one after
                    // the loop does.
                    NewDBEntity.TestResults.AddObject(newResult);
                    // Every question and answer of the result's ticket is also made present in the
                    // new database; the returned ids are not needed.
                    foreach (var question in testResult.Ticket.Questions)
                    {
                        FindQuestionInNewDatabaseOrCopyFromOld(NewDBEntity, PrevDBEntity, question.id);
                        foreach (var answer in question.Answers)
                        {
                            FindAnswerInNewDatabaseOrCopyFromOld(NewDBEntity, PrevDBEntity, answer.id);
                        }
                    }
                    // k is incremented before formatting, so the first message reads "1/count".
                    Verbose(string.Format("Копирование результатов экзаменов ({0}/{1})", ++k, count));
                }

                newDB.Entity.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finds the old category by id with Single, which throws unless exactly one matches, then
        /// looks for a new category with the same name. When none exists, the copy keeps the old
        /// id, so returning prevCategory.id gives the id of the new row.
        /// </summary>
        private Guid FindTicketCategoryInNewDatabaseOrCopyFromOld(BelreLorEntities newEntity, BelreLorEntities prevEntity, Guid? category_id)
        {
            var prevCategory = prevEntity.TicketCategories.Single(category => category.id == category_id);

            var newCategory = newEntity.TicketCategories.SingleOrDefault(category => category.name == prevCategory.name);
            if (newCategory == null)
            {
                newCategory = prevCategory;
                CopyTicketCategoryFrom(newEntity, prevCategory);
            }

            return newCategory.id;
        }

        /// <summary>
        /// Works like the ticket-category lookup, but builds the copy inline and saves it through
        /// the newDB field; while Update runs that is the same context as newEntity.
        /// </summary>
        private Guid FindQuestionCategoryInNewDatabaseOrCopyFromOld(BelreLorEntities newEntity, BelreLorEntities prevEntity, Guid? category_id)
        {
            var prevCategory = prevEntity.QuestionCategories.Single(category => category.id == category_id);

            var newCategory = newEntity.QuestionCategories.SingleOrDefault(category => category.name == prevCategory.name);
            if (newCategory == null)
            {
                newCategory = prevCategory;
                var q = new QuestionCategory();
                q.id = prevCategory.id;
                q.name = prevCategory.name;
                q.ordinal = prevCategory.ordinal;

                newEntity.QuestionCategories.AddObject(q);
                newDB.Entity.SaveChanges();
            }

            return newCategory.id;
        }

        /// <summary>
        /// Matches a ticket by name, category name, read-only flag and instructor. The conditional
        /// makes a ticket with no instructor match only another ticket with no instructor. The
        /// category is copied first when no category with its name exists.
        /// </summary>
        private Guid FindTicketInNewDatabaseOrCopyFromOld(BelreLorEntities newEntity, BelreLorEntities prevEntity, Guid? Ticket_id)
        {
            var prevTicket = prevEntity.Tickets.Single(ticket => ticket.id == Ticket_id);
            var prevTicketCategory = prevTicket.TicketCategory;

            if (newEntity.TicketCategories.SingleOrDefault(category => category.name == prevTicketCategory.name) == null)
            {
                CopyTicketCategoryFrom(newEntity, prevTicketCategory);
            }

            newEntity.Tickets.ToList().ToString();

            // SingleOrDefault throws if more than one ticket in the new database satisfies all
            // four conditions.
            var newTicket = newEntity.Tickets.SingleOrDefault(ticket =>
                        ticket.name == prevTicket.name &&
                        ticket.TicketCategory.name == prevTicket.TicketCategory.name &&
                        ticket.isReadOnly == prevTicket.isReadOnly &&
                        (ticket.instructors_id == null ? prevTicket.instructors_id == null : ticket.instructors_id == prevTicket.instructors_id));

            if (newTicket == null)
            {
                newTicket = CopyTicketFrom(newEntity, prevEntity, prevTicket);
            }

            return newTicket.id;
        }

        /// <summary>
        /// Locates the question's ticket in the new database by category id rather than category
        /// name, copying the ticket if absent. It then returns the first question of that ticket
        /// with the same text, and otherwise copies the question.
        /// </summary>
        private Guid FindQuestionInNewDatabaseOrCopyFromOld(BelreLorEntities newEntity, BelreLorEntities prevEntity, Guid? question_id)
        {
            var prevQuestion = prevEntity.Questions.SingleOrDefault(question => question.id == question_id);
            var prevTicketCategory = prevQuestion.Ticket.TicketCategory;

            var newTicketCategory = newEntity.TicketCategories.SingleOrDefault(category => category.name == prevTicketCategory.name);

            if (newTicketCategory == null)
            {
                newTicketCategory = CopyTicketCategoryFrom(newEntity, prevTicketCategory);
            }

            var newTicket = newEntity.Tickets.SingleOrDefault(ticket =>
                        ticket.name == prevQuestion.Ticket.name &&
                        ticket.categoryId == newTicketCategory.id &&
                        ticket.isReadOnly == prevQuestion.Ticket.isReadOnly &&
                        (ticket.instructors_id == null ? prevQuestion.Ticket.instructors_id == null : ticket.instructors_id == prevQuestion.Ticket.instructors_id));


            if (newTicket == null)
            {
                newTicket = CopyTicketFrom(newEntity, prevEntity, prevQuestion.Ticket);
            }


            // Questions are matched by text only, within the one ticket, so identical texts in a
            // ticket resolve to the first of them.
            foreach (var q in newTicket.Questions)
            {
                if (q.text == prevQuestion.text)
                {
                    return q.id;
                }
            }

            return CopyQuestionFrom(newEntity, prevEntity, prevQuestion).id;
        }

        /// <summary>
        /// Resolves the chain from category to ticket to question to answer in the same way as the
        /// question lookup. At each level it reuses a match in the new database or copies the
        /// missing row.
        /// </summary>
        private Guid FindAnswerInNewDatabaseOrCopyFromOld(BelreLorEntities newEntity, BelreLorEntities prevEntity, Guid? answer_id)
        {
            var prevAnswer = prevEntity.Answers.SingleOrDefault(answer => answer.id == answer_id);
            var prevTicketCategory = prevAnswer.Question.Ticket.TicketCategory;

            var newTicketCategory = newEntity.TicketCategories.SingleOrDefault(category => category.name == prevTicketCategory.name);

            if (newTicketCategory == null)
            {
                newTicketCategory = CopyTicketCategoryFrom(newEntity, prevTicketCategory);
            }

            var newTicket = newEntity.Tickets.SingleOrDefault(ticket =>
                        ticket.name == prevAnswer.Question.Ticket.name &&
                        ticket.categoryId == newTicketCategory.id &&
                        ticket.isReadOnly == prevAnswer.Question.Ticket.isReadOnly &&
                        (ticket.instructors_id == null ? prevAnswer.Question.Ticket.instructors_id == null : ticket.instructors_id == prevAnswer.Question.Ticket.instructors_id));

            if (newTicket == null)
            {
                newTicket = CopyTicketFrom(newEntity, prevEntity, prevAnswer.Question.Ticket);
            }

            Question newQuestion = null;
            foreach (var q in newTicket.Questions)
            {
                if (q.text == prevAnswer.Question.text)
                {
                    newQuestion = q;
                    break;
                }
            }
            if (newQuestion == null)
            {
                newQuestion = CopyQuestionFrom(newEntity, prevEntity, prevAnswer.Question);
            }

            Answer newAnswer = null;
            // An answer matches on both text and correct flag: an old correct answer "A" reuses a
            // new answer "A" only if that one is also correct; otherwise the old answer is copied.
            foreach (var a in newQuestion.Answers)
            {
                if (a.text == prevAnswer.text &&
                    a.isCorrect == prevAnswer.isCorrect)
                {
                    newAnswer = a;
                    break;
                }
            }
            if (newAnswer == null)
            {
                newAnswer = CopyAnswerFrom(newEntity, prevEntity, prevAnswer);
            }

            return newAnswer.id;
        }

        /// <summary>
        /// Inserts a copy that keeps id, name and ordinal, saved at once so later name lookups find
        /// it; callers first check that no category with this name exists.
        /// </summary>
        private TicketCategory CopyTicketCategoryFrom(BelreLorEntities newEntity, TicketCategory category)
        {
            var newCategory = new TicketCategory();
            newCategory.id = category.id;
            newCategory.name = category.name;
            newCategory.ordinalNum = category.ordinalNum;

            newEntity.TicketCategories.AddObject(newCategory);
            newEntity.SaveChanges();


            return newCategory;
        }

        /// <summary>
        /// Copies a ticket with its id. A read-only ticket is always stored as archived, so
        /// isReadOnly true with isArchive false gives isArchive true, while an editable ticket
        /// keeps its flag. The category is remapped by name.
        /// </summary>
        private Ticket CopyTicketFrom(BelreLorEntities newEntity, BelreLorEntities prevEntity, Ticket ticket)
        {
            var newTicket = new Ticket();
            newTicket.id = ticket.id;
            newTicket.name = ticket.name;
            newTicket.isReadOnly = ticket.isReadOnly;
            newTicket.instructors_id = ticket.instructors_id;
            newTicket.isArchive = (ticket.isReadOnly) ? true : ticket.isArchive;

            newTicket.categoryId = FindTicketCategoryInNewDatabaseOrCopyFromOld(newEntity, prevEntity, ticket.categoryId);
            newEntity.Tickets.AddObject(newTicket);
            newEntity.SaveChanges();

            return newTicket;
        }

        /// <summary>
        /// Copies a question with its id, archiving read-only ones the same way as tickets. Its
        /// ticket is resolved in the new database, which may copy the ticket first. Category and
        /// image are remapped only when the old question has them.
        /// </summary>
        private BelreLor.DB.Question CopyQuestionFrom(BelreLorEntities newEntity, BelreLorEntities prevEntity, Question question)
        {

            var newQuestion = new BelreLor.DB.Question();
            newQuestion.id = question.id;
            newQuestion.text = question.text;
            newQuestion.isReadOnly = question.isReadOnly;
            newQuestion.comments = question.comments;
            newQuestion.OriginalNum = question.OriginalNum;
            newQuestion.isArchive = (question.isReadOnly) ? true : question.isArchive;
            newQuestion.ticket_id = FindTicketInNewDatabaseOrCopyFromOld(newEntity, prevEntity, question.ticket_id);

            if (question.categoryId != null)
                newQuestion.categoryId = FindQuestionCategoryInNewDatabaseOrCopyFromOld(newEntity, prevEntity, question.categoryId);

            if (question.imageId != null)
                newQuestion.imageId = FindImageInNewDatabaseOrCopyFromOld(newEntity, prevEntity, question.imageId);

            newEntity.Questions.AddObject(newQuestion);
            newEntity.SaveChanges();


            return newQuestion;

        }

        /// <summary>
        /// Copies an answer with its id; its question id is resolved in the new database, which may
        /// first copy the question and its ticket.
        /// </summary>
        private BelreLor.DB.Answer CopyAnswerFrom(BelreLorEntities newEntity, BelreLorEntities prevEntity, Answer answer)
        {

            var newAnswer = new BelreLor.DB.Answer();
            newAnswer.id = answer.id;
            newAnswer.text = answer.text;
            newAnswer.isCorrect = answer.isCorrect;
            newAnswer.ordinalNumber = answer.ordinalNumber;
            newAnswer.questionId = FindQuestionInNewDatabaseOrCopyFromOld(newEntity, prevEntity, answer.questionId);

            newEntity.Answers.AddObject(newAnswer);
            newEntity.SaveChanges();

            return newAnswer;
        }

        /// <summary>
        /// An image is reused only when the owner flag and name match and both byte arrays are
        /// equal element by element; otherwise the old image is copied.
        /// </summary>
        private Guid FindImageInNewDatabaseOrCopyFromOld(BelreLorEntities newEntity, BelreLorEntities prevEntity, Guid? image_id)
        {
            var prevImage = prevEntity.Images.SingleOrDefault(image => image.id == image_id);

            var newImages = newEntity.Images.Where(image => image.IsUserOwner == prevImage.IsUserOwner && image.name == prevImage.name);

            foreach (var image in newImages)
            {
                if (image.smallImage.SequenceEqual(prevImage.smallImage) && image.bigImage.SequenceEqual(prevImage.bigImage))
                    return image.id;
            }

            return CopyImageFrom(newEntity, prevEntity, prevImage).id;
        }

        /// <summary>
        /// Copies the image with its id and bytes; its category is resolved through
        /// FindQuestionCategoryInNewDatabaseOrCopyFromOld, whose Single call requires the old
        /// category id to exist.
        /// </summary>
        private Image CopyImageFrom(BelreLorEntities newEntity, BelreLorEntities prevEntity, Image image)
        {
            var newImage = new Image();
            newImage.id = image.id;
            newImage.name = image.name;
            newImage.bigImage = image.bigImage;
            newImage.smallImage = image.smallImage;
            newImage.IsUserOwner = image.IsUserOwner;
            newImage.categoryId = FindQuestionCategoryInNewDatabaseOrCopyFromOld(newEntity, prevEntity, image.categoryId);

            newEntity.Images.AddObject(newImage);
            newEntity.SaveChanges();

            return newImage;
        }

        /// <summary>
        /// Passes a status line to the viewer when one is set.
        /// </summary>
        private void Verbose(string status)
        {
            if (StatusViewer != null)
            {
                StatusViewer.CurrentStatus = status;
            }
        }
    }
}
