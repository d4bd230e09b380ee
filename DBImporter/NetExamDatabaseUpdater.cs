/*
 * Copies the contents of one SQL Server Compact database into another. Update first reads every
 * table of the source file into an in-memory DatabaseDataSet. It then opens both files as
 * NetExamDatabase objects and passes the data set to StoreDatabaseSetTo. That method empties the
 * account, group, student, school and exam tables of the destination inside one transaction and
 * refills them from the source. Question categories, images, tickets, questions, answers and exam
 * results are merged instead, added only when missing. The Find…OrCopyFromOld and Copy…From
 * methods work on the entity contexts of newDB and prevDB: each looks for a matching destination
 * record by name or content, and otherwise copies the source record together with the parents it
 * depends on.
 */
namespace DBImporter
{
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Linq;
    using System.Collections.Generic;
    using RalviDor.DB;
    using RalviDor.DB.DatabaseDataSetTableAdapters;
    using NLog;

    /// <summary>
    /// Has no state besides the two open databases and the optional status viewer. Update is the
    /// only public entry point and sets both database fields before anything reads them.
    /// </summary>
    public class NetExamDatabaseUpdater
    {
        /// <summary>
        /// Destination database, opened in Update and closed in its finally block. Its Entity is
        /// cast to NetExamEntities so the lookup methods can query and add records through it.
        /// </summary>
        private Database newDB;

        /// <summary>
        /// Source database, opened the same way. The Find/Copy methods only read from it to obtain
        /// records that the destination lacks.
        /// </summary>
        private Database prevDB;

        /// <summary>
        /// Optional progress sink. When it is null, Verbose only writes to the log.
        /// </summary>
        public IStatusVIewer StatusViewer { get; set; }

        /// <summary>
        /// Reads the source into memory before either NetExamDatabase is opened. The reading
        /// connection in LoadDatabaseSetFrom is disposed by its using declaration on return, so it
        /// is closed before the entity databases open the same file.
        /// </summary>
        public void Update(string destinationDatabaseFile, string sourceDatabaseFile)
        {
            // Called outside the try block. If reading fails, no database object has been created
            // in this call and the exception propagates directly.
            DatabaseDataSet set = LoadDatabaseSetFrom(sourceDatabaseFile);

            try
            {
                // Both entity databases must be open before StoreDatabaseSetTo runs, because
                // inserting groups resolves ticket categories through this.newDB.Entity and
                // this.prevDB.Entity.
                this.newDB = new NetExamDatabase(destinationDatabaseFile);
                this.newDB.Open();
                this.prevDB = new NetExamDatabase(sourceDatabaseFile);
                this.prevDB.Open();

                this.StoreDatabaseSetTo(destinationDatabaseFile, set);
            }
            finally
            {
                // The finally block closes both databases even when copying throws. The ?.
                // operator skips a field that was never assigned because a constructor threw.
                this.newDB?.Close();
                this.prevDB?.Close();
            }
        }

        /// <summary>
        /// Writes the data set into the destination file over its own SqlCeConnection, separate
        /// from the one inside newDB. Order matters: the seven tables are cleared, then parent rows
        /// such as instructors and groups are inserted before the rows that refer to them.
        /// Reference content is merged afterwards. Any exception is logged and rethrown, and the
        /// connection is closed in every case.
        /// </summary>
        private void StoreDatabaseSetTo(string databaseFile, DatabaseDataSet ds)
        {
            // Builds the connection string from the file path and NetExamDatabase.Password, with a
            // maximum database size of 2048. LoadDatabaseSetFrom builds its string the same way.
            var conn = new SqlCeConnection(@"Data Source=" + databaseFile + ";Persist Security Info=True;Max Database Size=2048;Password=" + NetExamDatabase.Password);
            conn.Open();
            try
            {
                this.Verbose("Инициализация базы данных");
                // All seven deletes share one transaction, so they are committed together.
                // Instructors whose usertype is -1 survive the wipe. Categories, images, tickets,
                // questions and answers are not deleted here and are merged further down.
                using (var trans = conn.BeginTransaction())
                {
                    var c = conn.CreateCommand();
                    c.Transaction = trans;
                    c.CommandText = @"delete from school";
                    c.ExecuteNonQuery();
                    c.CommandText = @"delete from instructors where usertype != -1";
                    c.ExecuteNonQuery();
                    c.CommandText = @"delete from instructorstogroupslinks ";
                    c.ExecuteNonQuery();
                    c.CommandText = @"delete from exam ";
                    c.ExecuteNonQuery();
                    c.CommandText = @"delete from examstudents ";
                    c.ExecuteNonQuery();
                    c.CommandText = @"delete from groups ";
                    c.ExecuteNonQuery();
                    c.CommandText = @"delete from students ";
                    c.ExecuteNonQuery();
                    trans.Commit();
                }

                this.Verbose("Копирование учетных записей");
                var instructorsAdapter = new InstructorsTableAdapter() { Connection = conn };
                instructorsAdapter.Adapter.AcceptChangesDuringUpdate = true;
                // Inserts each source instructor row with its original id. The Is…Null checks pass
                // null for empty columns, because the strongly typed row properties throw when
                // read on a DBNull value.
                foreach (DatabaseDataSet.InstructorsRow item in ds.Instructors)
                {
                    instructorsAdapter.Insert(item.id, item.nick, item.Islast_nameNull() ? null : item.last_name, item.Isfirst_nameNull() ? null : item.first_name, item.Ismid_nameNull() ? null : item.mid_name, item.IspasswordNull() ? null : item.password, item.savepasw, item.UserType, item.IsJobTitleNull() ? null : item.JobTitle, item.IsJobStatusNull() ? null : item.JobStatus, item.IsWorkPlaceNull() ? null : item.WorkPlace);
                }

                this.Verbose("Копирование групп");
                var groupsAdapter = new GroupsTableAdapter() { Connection = conn };
                foreach (DatabaseDataSet.GroupsRow item in ds.Groups)
                {
                    // When the group has a ticket category, the id that gets stored is whichever
                    // one FindTicketCategoryInNewDatabaseOrCopyFromOld returns. For example, if
                    // the source group points to category A named "X" and the destination already
                    // holds category B named "X", the group is stored with B. If no category has
                    // that name, the source category is copied under id A and A is stored.
                    groupsAdapter.Insert(item.id, item.name, item.created, item.IsfromDateNull() ? (DateTime?)null : item.fromDate, item.IstoDateNull() ? (DateTime?)null : item.toDate, item.IsTicketCategories_idNull() ? (Guid?)null : this.FindTicketCategoryInNewDatabaseOrCopyFromOld(this.newDB.Entity as NetExamEntities, this.prevDB.Entity as NetExamEntities, item.TicketCategories_id), item.IsArchive);
                }

                // Link rows are inserted after groups and instructors, so both ids they carry have
                // just been written.
                var instructorToGroupAdapter = new InstructorsToGroupsLinksTableAdapter() { Connection = conn };
                foreach (DatabaseDataSet.InstructorsToGroupsLinksRow item in ds.InstructorsToGroupsLinks)
                {
                    instructorToGroupAdapter.Insert(item.Groups_id, item.Instructors_id, item.id);
                }

                this.Verbose("Копирование студентов");
                var studentsAdapter = new StudentsTableAdapter() { Connection = conn };
                foreach (DatabaseDataSet.StudentsRow item in ds.Students)
                {
                    studentsAdapter.Insert(item.id, item.name, item.groupId, item.code, item.IsbirthdayNull() ? (DateTime?)null : item.birthday, item.Isdoc_serialNull() ? null : item.doc_serial, item.Isdoc_numberNull() ? null : item.doc_number, item.Isdoc_dtNull() ? (DateTime?)null : item.doc_dt, item.Isdoc_orgNull() ? null : item.doc_org, item.category_type, item.Iscard_numberNull() ? null : item.card_number, item.IsArchive);
                }

                // School rows are copied as they are, with null substituted for each empty column.
                var schoolAdapter = new SchoolTableAdapter() { Connection = conn };
                foreach (DatabaseDataSet.SchoolRow item in ds.School)
                {
                    schoolAdapter.Insert(item.id, item.IsnameNull() ? null : item.name, item.IsinnNull() ? null : item.inn, item.IslicNull() ? null : item.lic, item.Islic_dt_beginNull() ? (DateTime?)null : item.lic_dt_begin, item.Islic_dt_endNull() ? (DateTime?)null : item.lic_dt_end);
                }

                // Exam rows are inserted after instructors, to which their instructor_id refers.
                var examAdapter = new ExamTableAdapter() { Connection = conn };
                foreach (DatabaseDataSet.ExamRow item in ds.Exam)
                {
                    examAdapter.Insert(item.id, item.instructor_id, item.dt, item.metodik, item.errorCount, item.timeLimit);
                }
                this.Verbose("Копирование категорий вопросов");
                var categoriesAdapter = new RalviDor.DB.DatabaseDataSetTableAdapters.QuestionCategoriesTableAdapter() { Connection = conn };
                // GetData reloads the whole destination categories table once for every source
                // row. As a result, rows inserted in earlier iterations are also seen, and a
                // category whose id already exists is skipped.
                foreach (DatabaseDataSet.QuestionCategoriesRow qc in ds.QuestionCategories)
                {
                    if (
                        !categoriesAdapter.GetData().Any(
                            a =>
                            a.id == qc.id))
                    {
                        categoriesAdapter.Insert(qc.id, qc.name, qc.ordinal);
                    }
                }
                this.Verbose("Копирование картинок");
                var imagesAdapter = new RalviDor.DB.DatabaseDataSetTableAdapters.ImagesTableAdapter() { Connection = conn };
                // The existing image ids are read once into a hash set. Only source images whose
                // id is absent are inserted, and progress is reported as position and total; for 3
                // new images that is 1/3, 2/3, 3/3.
                var imagesHash = new HashSet<Guid>(imagesAdapter.GetData().Select(s => s.id));
                var diffImages = ds.Images.Where(i => !imagesHash.Contains(i.id)).ToList();
                var diffImagesTotal = diffImages.Count();
                for (int j = 0; j < diffImagesTotal; j++)
                {
                    var item = diffImages[j];
                    imagesAdapter.Insert(item.id, item.IsbigImageNull() ? null : item.bigImage, item.IssmallImageNull() ? null : item.smallImage, item.IsnameNull() ? null : item.name, item.categoryId, item.IsUserOwner);
                    this.Verbose(string.Format("Копирование картинок ({0}/{1})", j + 1, diffImagesTotal));
                }
                this.Verbose("Копирование билетов");
                var ticketsAdapter = new RalviDor.DB.DatabaseDataSetTableAdapters.TicketsTableAdapter() { Connection = conn };
                // Tickets use the same per-row re-query as categories, so only ids not yet in the
                // destination are inserted. Every inserted ticket receives true as the final
                // argument.
                foreach (DatabaseDataSet.TicketsRow t in ds.Tickets)
                {
                    Guid? instr_id = null;
                    if (
                        !ticketsAdapter.GetData().Any(
                            a =>
                            a.id ==t.id))
                    {
                        ticketsAdapter.Insert(t.id, t.name, t.categoryId, t.isReadOnly, t.Isinstructors_idNull() ? instr_id : t.instructors_id, t.IsTestKindNull() ? null : (int?)t.TestKind, true);
                    }
                }
                this.Verbose("Копирование вопросов");
                var questionAdapter = new RalviDor.DB.DatabaseDataSetTableAdapters.QuestionsTableAdapter() { Connection = conn };
                // The three sets are built independently from the destination: all ids, all texts
                // and all comments.
                var questionsHash = new HashSet<Guid>(questionAdapter.GetData().Select(s => s.id));
                var questionsTextHash = new HashSet<string>(questionAdapter.GetData().Select(s => s.text));
                var questionsCommentsHash = new HashSet<string>(questionAdapter.GetData().Select(s => s.comments));
                // A source question is selected when its id, its text or its comments is missing
                // from the corresponding set. For example, a question whose id and text exist but
                // whose comments changed is selected and rewritten. Comments are compared without
                // regard to the row they belong to.
                var diffQuestions = ds.Questions.Where(i => !questionsHash.Contains(i.id) || !questionsTextHash.Contains(i.text) || !questionsCommentsHash.Contains(i.comments)).ToList();
                var diffQuestionsTotal = diffQuestions.Count();
                for (int j = 0; j < diffQuestionsTotal; j++)
                {
                    var item = diffQuestions[j];
                    // Typed null locals give each conditional expression a nullable result type
                    // that matches the Insert parameters.
                    DateTime? l = null;
                    Guid? u = null;
                    int? b=null;
                    // Deleting by id first makes an existing question with the same id get
                    // replaced rather than inserted twice. For a new id there is no matching row
                    // to delete.
                    questionAdapter.Delete(item.id);
                    questionAdapter.Insert(item.id, item.text, item.isReadOnly, item.IscategoryIdNull() ? u : item.categoryId, item.IsimageIdNull() ? u : item.imageId, item.IscommentsNull() ? null : item.comments, item.Isticket_idNull() ? u : item.ticket_id, item.IsOriginalNumNull() ? b : item.OriginalNum, item.IsLastEditedNull() ? l : item.LastEdited, true);
                    this.Verbose(string.Format("Копирование вопросов ({0}/{1})", j + 1, diffQuestionsTotal));
                }

                this.Verbose("Копирование ответов");
                var answersAdapter = new RalviDor.DB.DatabaseDataSetTableAdapters.AnswersTableAdapter() { Connection = conn };
                var answersHash = new HashSet<Guid>(answersAdapter.GetData().Select(s => s.id));
                // Answers are merged by id only; a source answer whose id already exists is not
                // rewritten.
                var diffAnswers = ds.Answers.Where(i => !answersHash.Contains(i.id)).ToList();
                var diffAnswersTotal = diffAnswers.Count;
                for (int j = 0; j < diffAnswersTotal; j++)
                {
                    var item = diffAnswers[j];
                    answersAdapter.Insert(item.questionId, item.ordinalNumber, item.text, item.isCorrect, item.id);
                    this.Verbose(string.Format("Копирование ответов ({0}/{1})", j + 1, diffAnswersTotal));
                }

                this.Verbose("Копирование результатов экзаменов");
                var examStudentsAdapter = new RalviDor.DB.DatabaseDataSetTableAdapters.ExamStudentsTableAdapter() { Connection = conn };
                // The examstudents table was emptied in the transaction above, so this id set
                // starts empty and every source exam result is inserted.
                var examStudentHash = new HashSet<Guid>(examStudentsAdapter.GetData().Select(s => s.id));
                var diffExamStudents = ds.ExamStudents.Where(i => !examStudentHash.Contains(i.id)).ToList();
                var diffExamStudentsTotal = diffExamStudents.Count;
                for (int j = 0; j < diffExamStudentsTotal; j++)
                {
                    var item = diffExamStudents[j];
                    examStudentsAdapter.Insert(item.id, item.exam_id, item.testing_num, item.student_id, item.question_id, item.isBonus, item.isCorrect, item.answerNumber);
                    this.Verbose(string.Format("Копирование результатов экзаменов ({0}/{1})", j + 1, diffExamStudentsTotal));
                }
            }
            catch(Exception ex)
            {
                // The exception is logged and then rethrown with `throw;`, which keeps the
                // original stack trace for the caller of Update.
                LogManager.GetCurrentClassLogger().Error(ex);
                throw;
            }
            finally
            {
                // Closing and disposing here also covers the failure path, so the destination file
                // is released before Update closes its entity databases.
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Fills every table of a new DatabaseDataSet from the given file, using one connection
        /// that all the adapters share. The returned set is a detached in-memory copy that
        /// StoreDatabaseSetTo reads after this connection has been disposed.
        /// </summary>
        private DatabaseDataSet LoadDatabaseSetFrom(string databaseFile)
        {
            LogManager.GetCurrentClassLogger().Trace("LoadDatabaseSetFrom");
            this.Verbose("Чтение данных");
            using var conn = new SqlCeConnection(@"Data Source=" + databaseFile + ";Persist Security Info=True;Max Database Size=2048;;Password=" + NetExamDatabase.Password);
            conn.Open();
            var ds = new DatabaseDataSet();
            var instructorsAdapter = new InstructorsTableAdapter() { Connection = conn };
            instructorsAdapter.Fill(ds.Instructors);
            var groupsAdapter = new GroupsTableAdapter() { Connection = conn };
            groupsAdapter.Fill(ds.Groups);
            var instructorsToGroupsAdapter = new InstructorsToGroupsLinksTableAdapter() { Connection = conn };
            instructorsToGroupsAdapter.Fill(ds.InstructorsToGroupsLinks);
            var studentsAdapter = new StudentsTableAdapter() { Connection = conn };
            studentsAdapter.Fill(ds.Students);
            var schoolAdapter = new SchoolTableAdapter() { Connection = conn };
            schoolAdapter.Fill(ds.School);
            var examAdapter = new ExamTableAdapter() { Connection = conn };
            examAdapter.Fill(ds.Exam);
            var imagesAdapter = new ImagesTableAdapter() { Connection = conn };
            imagesAdapter.Fill(ds.Images);
            var questionAdapter = new QuestionsTableAdapter() { Connection = conn };
            questionAdapter.Fill(ds.Questions);
            var categoriesAdapter = new QuestionCategoriesTableAdapter() { Connection = conn };
            categoriesAdapter.Fill(ds.QuestionCategories);
            var ticketsAdapter = new TicketsTableAdapter() { Connection = conn };
            ticketsAdapter.Fill(ds.Tickets);
            var answersAdapter = new AnswersTableAdapter() { Connection = conn };
            answersAdapter.Fill(ds.Answers);
            var examStudentsAdapter = new ExamStudentsTableAdapter() { Connection = conn };
            examStudentsAdapter.Fill(ds.ExamStudents);
            return ds;
        }

        /// <summary>
        /// Finds the source question by id, then resolves its ticket category by name, copying it
        /// if missing. It next finds the ticket by name, category, read-only flag and instructor,
        /// copying it if missing. Finally it returns the id of the question in that ticket whose
        /// text matches, or copies the question when none does.
        /// </summary>
        private Guid FindQuestionInNewDatabaseOrCopyFromOld(NetExamEntities newEntity, NetExamEntities prevEntity, Guid? question_id)
        {
            LogManager.GetCurrentClassLogger().Trace("FindQuestionInNewDatabaseOrCopyFromOld");
            var prevQuestion = prevEntity.Questions.FirstOrDefault(question => question.id == question_id);
            TicketCategory c = prevQuestion.Ticket.TicketCategory;
            TicketCategory category = newEntity.TicketCategories.FirstOrDefault(newCategory => newCategory.name == c.name);
            if (category == null)
            {
                category = this.CopyTicketCategoryFrom(newEntity, c);
            }

            // The instructor condition makes a null instructors_id match only a null, and a
            // non-null value match only an equal value.
            Ticket t = newEntity.Tickets.FirstOrDefault(ticket => ticket.name == prevQuestion.Ticket.name && ticket.categoryId == category.id && ticket.isReadOnly == prevQuestion.Ticket.isReadOnly && (ticket.instructors_id == null ? prevQuestion.Ticket.instructors_id == null : ticket.instructors_id == prevQuestion.Ticket.instructors_id));
            if (t == null)
            {
                t = this.CopyTicketFrom(newEntity, prevEntity, prevQuestion.Ticket);
            }

            foreach (Question q in t.Questions)
            {
                if (q.text == prevQuestion.text)
                {
                    return q.id;
                }
            }

            return this.CopyQuestionFrom(newEntity, prevEntity, prevQuestion).id;
        }

        /// <summary>
        /// Single requires exactly one source category with the given id and throws otherwise. When
        /// no destination category shares its name, the source category is copied with its own id.
        /// Returning prevCategory's id is then the id of that copy.
        /// </summary>
        private Guid FindTicketCategoryInNewDatabaseOrCopyFromOld(NetExamEntities newEntity, NetExamEntities prevEntity, Guid category_id)
        {
            LogManager.GetCurrentClassLogger().Trace("FindTicketCategoryInNewDatabaseOrCopyFromOld");
            var prevCategory = prevEntity.TicketCategories.Single(category => category.id == category_id);
            var cur = newEntity.TicketCategories.FirstOrDefault(category => category.name == prevCategory.name);
            if (cur == null)
            {
                cur = prevCategory;
                this.CopyTicketCategoryFrom(newEntity, prevCategory);
            }

            return cur.id;
        }

        /// <summary>
        /// Same resolution as for questions, one level up. The destination ticket is matched by
        /// category name through its navigation property rather than by categoryId, together with
        /// name, read-only flag and instructor.
        /// </summary>
        private Guid FindTicketInNewDatabaseOrCopyFromOld(NetExamEntities newEntity, NetExamEntities prevEntity, Guid? Ticket_id)
        {
            LogManager.GetCurrentClassLogger().Trace("FindTicketInNewDatabaseOrCopyFromOld");
            Ticket prevTicket = prevEntity.Tickets.Single(ticket => ticket.id == Ticket_id);
            TicketCategory c = prevTicket.TicketCategory;
            TicketCategory category = newEntity.TicketCategories.FirstOrDefault(newCategory => newCategory.name == c.name);
            if (category == null)
            {
                category = this.CopyTicketCategoryFrom(newEntity, c);
            }

            var needCatName = prevTicket.TicketCategory.name;
            var ticketName = prevTicket.name;
            var need_readOnly = prevTicket.isReadOnly;
            var instructor_id = prevTicket.instructors_id;
            var allTickets = newEntity.Tickets.ToList();
            allTickets.ToString();
            Ticket ticket = newEntity.Tickets.FirstOrDefault(newTicket => newTicket.name == ticketName && newTicket.TicketCategory.name == needCatName && newTicket.isReadOnly == need_readOnly && (newTicket.instructors_id == null ? instructor_id == null : newTicket.instructors_id == instructor_id));
            if (ticket == null)
            {
                ticket = this.CopyTicketFrom(newEntity, prevEntity, prevTicket);
            }

            return ticket.id;
        }

        /// <summary>
        /// Matches question categories by name. When none exists, the source category is added with
        /// its id and ordinal and saved through the destination database's entity context, so later
        /// lookups find it.
        /// </summary>
        private Guid FindQuestionCategoryInNewDatabaseOrCopyFromOld(NetExamEntities newEntity, NetExamEntities prevEntity, Guid? category_id)
        {
            LogManager.GetCurrentClassLogger().Trace("FindQuestionCategoryInNewDatabaseOrCopyFromOld");
            var prevCategory = prevEntity.QuestionCategories.Single(category => category.id == category_id);
            var cur = newEntity.QuestionCategories.FirstOrDefault(category => category.name == prevCategory.name);
            if (cur == null)
            {
                cur = prevCategory;
                RalviDor.DB.QuestionCategory newCategory= new QuestionCategory() { id = prevCategory.id, name = prevCategory.name, ordinal = prevCategory.ordinal };
                newEntity.QuestionCategories.AddObject(newCategory);
                newDB.Entity.SaveChanges();
            }

            return cur.id;
        }

        /// <summary>
        /// Candidates must have the same owner flag and name. The first one whose smallImage and
        /// bigImage both compare equal with == to the source image is reused; otherwise the source
        /// image is copied.
        /// </summary>
        private Guid FindImageInNewDatabaseOrCopyFromOld(NetExamEntities newEntity, NetExamEntities prevEntity, Guid? image_id)
        {
            LogManager.GetCurrentClassLogger().Trace("FindImageInNewDatabaseOrCopyFromOld");
            Image prevImage = prevEntity.Images.FirstOrDefault(image => image.id == image_id);
            foreach (var curImage in newEntity.Images.Where(image => image.IsUserOwner == prevImage.IsUserOwner && image.name == prevImage.name))
            {
                if ((curImage.smallImage == prevImage.smallImage) && (curImage.bigImage == prevImage.bigImage))
                {
                    return curImage.id;
                }
            }

            return this.CopyImageFrom(newEntity, prevEntity, prevImage).id;
        }

        /// <summary>
        /// Walks the whole chain category → ticket → question → answer, reusing each level that
        /// matches and copying each one that does not. SingleOrDefault throws if more than one
        /// destination record matches a category name or ticket. An answer matches when both its
        /// text and its isCorrect flag are equal.
        /// </summary>
        private Guid FindAnswerInNewDatabaseOrCopyFromOld(NetExamEntities newEntity, NetExamEntities prevEntity, Guid? answer_id)
        {
            LogManager.GetCurrentClassLogger().Trace("FindAnswerInNewDatabaseOrCopyFromOld");
            var prevAnswer = prevEntity.Answers.SingleOrDefault(answer => answer.id == answer_id);
            TicketCategory c = prevAnswer.Question.Ticket.TicketCategory;
            TicketCategory category = newEntity.TicketCategories.SingleOrDefault(newCategory => newCategory.name == c.name);
            if (category == null)
            {
                category = this.CopyTicketCategoryFrom(newEntity, c);
            }

            Ticket ticket = newEntity.Tickets.SingleOrDefault(newTicket => newTicket.name == prevAnswer.Question.Ticket.name && newTicket.categoryId == category.id && newTicket.isReadOnly == prevAnswer.Question.Ticket.isReadOnly && (newTicket.instructors_id == null ? prevAnswer.Question.Ticket.instructors_id == null : newTicket.instructors_id == prevAnswer.Question.Ticket.instructors_id));
            if (ticket == null)
            {
                ticket = this.CopyTicketFrom(newEntity, prevEntity, prevAnswer.Question.Ticket);
            }

            Question newQuestion = null;
            foreach (var q in ticket.Questions)
            {
                if (q.text == prevAnswer.Question.text)
                {
                    newQuestion = q;
                    break;
                }
            }
            if (newQuestion == null)
            {
                newQuestion = this.CopyQuestionFrom(newEntity, prevEntity, prevAnswer.Question);
            }

            Answer answer = null;
            foreach (var a in newQuestion.Answers)
            {
                if (a.text == prevAnswer.text && a.isCorrect == prevAnswer.isCorrect)
                {
                    answer = a;
                    break;
                }
            }

            if (answer == null)
            {
                answer = this.CopyAnswerFrom(newEntity, prevEntity, prevAnswer);
            }

            return answer.id;
        }

        /// <summary>
        /// Keeps the source id, name and ordinalNum. Saving right away makes the new category
        /// visible to later lookups in the same context.
        /// </summary>
        private TicketCategory CopyTicketCategoryFrom(NetExamEntities newEntity, TicketCategory category)
        {
            LogManager.GetCurrentClassLogger().Trace("CopyTicketCategoryFrom");
            var newCategory = new TicketCategory
                                         { id = category.id, name = category.name, ordinalNum = category.ordinalNum };
            newEntity.TicketCategories.AddObject(newCategory);
            newEntity.SaveChanges();
            return newCategory;
        }

        /// <summary>
        /// A read-only ticket is always stored as archived; for example, isReadOnly true with
        /// isArchive false gives isArchive true. The category is resolved, and copied if needed,
        /// before the ticket is added.
        /// </summary>
        private Ticket CopyTicketFrom(NetExamEntities newEntity, NetExamEntities prevEntity, Ticket ticket)
        {
            LogManager.GetCurrentClassLogger().Trace("CopyTicketFrom");
            var newTicket = new Ticket();
            newTicket.id = ticket.id;
            newTicket.name = ticket.name;
            newTicket.isReadOnly = ticket.isReadOnly;
            newTicket.instructors_id = ticket.instructors_id;
            newTicket.TestKind = ticket.TestKind;
            newTicket.isArchive = ticket.isReadOnly? true : ticket.isArchive;
            newTicket.categoryId = FindTicketCategoryInNewDatabaseOrCopyFromOld(newEntity, prevEntity, ticket.categoryId);
            newEntity.Tickets.AddObject(newTicket);
            newEntity.SaveChanges();
            return newTicket;
        }

        /// <summary>
        /// Applies the same archive rule as tickets. The ticket is resolved through
        /// FindTicketInNewDatabaseOrCopyFromOld, which may in turn copy the ticket and its
        /// category. Category and image are resolved only when the source values are not null;
        /// otherwise they keep the defaults of a new Question.
        /// </summary>
        private Question CopyQuestionFrom(NetExamEntities newEntity, NetExamEntities prevEntity, Question question)
        {
            LogManager.GetCurrentClassLogger().Trace("CopyQuestionFrom");
            var newQ = new Question();
                                    newQ.id = question.id;
                                    newQ.text = question.text;
                                    newQ.isReadOnly = question.isReadOnly;
                                    newQ.comments = question.comments;
                                    newQ.OriginalNum = question.OriginalNum;
                                    newQ.LastEdited = question.LastEdited;
            newQ.isArchive = question.isReadOnly? true : question.isArchive;
                                    newQ.ticket_id = FindTicketInNewDatabaseOrCopyFromOld(newEntity, prevEntity, question.ticket_id);

            if (question.categoryId != null)
            {
                newQ.categoryId = FindQuestionCategoryInNewDatabaseOrCopyFromOld(newEntity, prevEntity, question.categoryId);
            }

            if (question.imageId != null)
            {
                newQ.imageId = FindImageInNewDatabaseOrCopyFromOld(newEntity, prevEntity, question.imageId);
            }

            newEntity.Questions.AddObject(newQ);
            newEntity.SaveChanges();
            return newQ;
        }

        /// <summary>
        /// Resolves the parent question first, which may copy the question, its ticket and its
        /// category, so the saved answer points at a question present in the destination.
        /// </summary>
        private Answer CopyAnswerFrom(NetExamEntities newEntity, NetExamEntities prevEntity, Answer answer)
        {
            LogManager.GetCurrentClassLogger().Trace("CopyAnswerFrom");
            var newAnswer = new Answer()
                                        {
                                            id = answer.id,
                                            text = answer.text,
                                            isCorrect = answer.isCorrect,
                                            ordinalNumber = answer.ordinalNumber,
                                        };
            newAnswer.questionId = FindQuestionInNewDatabaseOrCopyFromOld(newEntity, prevEntity, answer.questionId);
            newEntity.Answers.AddObject(newAnswer);
            newEntity.SaveChanges();
            return newAnswer;
        }

        /// <summary>
        /// The image's categoryId is resolved as a question category, copying it when no category
        /// of that name exists. The image is then saved immediately.
        /// </summary>
        private Image CopyImageFrom(NetExamEntities newEntity, NetExamEntities prevEntity, Image image)
        {
            LogManager.GetCurrentClassLogger().Trace("CopyImageFrom");
            var newImage = new Image
                                       {
                                           id=  image.id,
                                           name = image.name,
                                           bigImage = image.bigImage,
                                          smallImage = image.smallImage,
                                           IsUserOwner = image.IsUserOwner
                                           
                                       };
            newImage.categoryId = FindQuestionCategoryInNewDatabaseOrCopyFromOld(newEntity, prevEntity, image.categoryId);
            newEntity.Images.AddObject(newImage);
            newEntity.SaveChanges();
            return newImage;
        }

        /// <summary>
        /// Every status message is also logged at Trace level, so progress shows in the log even
        /// without a viewer.
        /// </summary>
        private void Verbose(string status)
        {
            LogManager.GetCurrentClassLogger().Trace("Verbose  = {0}", status);
            if (this.StatusViewer != null)
            {
                this.StatusViewer.CurrentStatus = status;
            }
        }
    }
}
