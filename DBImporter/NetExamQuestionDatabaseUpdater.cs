/*
 * Copies the content of one question database into another with the same model: ticket categories,
 * tickets, question categories, images, questions and answers. The copy runs in that order, so the
 * rows a record refers to are already present when it is inserted. Update opens the destination
 * and source through NetExamQuestionDatabase and hands both to StoreDatabaseTo. It closes both
 * databases even when the copy throws, and lets the exception reach the caller. Progress text goes
 * to an optional IStatusVIewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data.Objects;
using System.Data.SqlServerCe;

namespace DBImporter
{
    public class NetExamQuestionDatabaseUpdater
    {
        /// <summary>
        /// Kept in fields so the finally block in Update can close whichever database was created
        /// before a failure.
        /// </summary>
        Database newDB;
        Database prevDB;

        public IStatusVIewer StatusViewer { get; set; }

        #region IUpdater Members

        public void Update(string destinationDatabaseFile, string sourceDatabaseFile)
        {
            try
            {
                newDB = new NetExamQuestionDatabase(destinationDatabaseFile);
                newDB.Open();

                prevDB = new NetExamQuestionDatabase(sourceDatabaseFile);
                prevDB.Open();

                StoreDatabaseTo(newDB, prevDB);
            }
            finally
            {
                // Null-conditional because creating or opening the destination may throw before
                // the source is assigned.
                newDB?.Close();
                prevDB?.Close();
            }
        }

        #endregion

        private void StoreDatabaseTo(Database newDB, Database prevDB)
        {
            var oldEntities = prevDB.Entity as RalviDor.DB.NetExamQuestionFullEntities;
            var newEntities = newDB.Entity as RalviDor.DB.NetExamQuestionFullEntities;

            // Maps a source category id to the id of a matching category already in the
            // destination; categories inserted here keep their source id and get no entry.
            var map_ticketCategoy = new Dictionary<Guid, Guid>();

            Verbose("Копирование категорий билетов");
            foreach (var ticketCategory in oldEntities.TicketCategories)
            {
                // A destination category counts as the same when both name and ordinalNum match;
                // e.g. source id A named X with ordinal 3 and destination id B named X with
                // ordinal 3 gives the entry A→B.
                var new_categoryTicket = (
                    from a in newEntities.TicketCategories
                    where a.name == ticketCategory.name && a.ordinalNum == ticketCategory.ordinalNum
                    select a).FirstOrDefault();

                if (new_categoryTicket != null)
                {
                    map_ticketCategoy[ticketCategory.id] = new_categoryTicket.id;
                }
                else
                {
                    // With no match, the category is inserted under its source id, so tickets that
                    // point at it need no remapping.
                    new_categoryTicket = new RalviDor.DB.TicketCategories();
                    new_categoryTicket.id = ticketCategory.id;
                    new_categoryTicket.name = ticketCategory.name;
                    new_categoryTicket.ordinalNum = ticketCategory.ordinalNum;
                    newEntities.TicketCategories.AddObject(new_categoryTicket);
                    // Calling SaveChanges after each row commits rows one at a time, so a failure
                    // part-way leaves the rows saved so far in the destination.
                    newEntities.SaveChanges();
                }
            }

            Verbose("Копирование билетов");
            // при дублировании билетов задаем старым тикетам атрибут isArchive
            foreach (var prevTicket in oldEntities.Tickets)
            {
                Guid categoryId = Guid.Empty;
                // Tickets of a matched category move to the destination's id; with the A→B entry
                // above, a ticket in A is saved under B. Otherwise the source id is kept, which
                // matches categories inserted above.
                if (map_ticketCategoy.ContainsKey(prevTicket.categoryId))
                {
                    categoryId = map_ticketCategoy[prevTicket.categoryId];
                }
                else
                {
                    categoryId = prevTicket.categoryId;
                }
                var newTicket = new RalviDor.DB.Tickets();
                newTicket.id = prevTicket.id;
                newTicket.name = prevTicket.name;
                newTicket.categoryId = categoryId;
                newTicket.isReadOnly = prevTicket.isReadOnly;
                newTicket.TestKind = prevTicket.TestKind;
                // Every copied ticket is flagged as archived, whatever its source state.
                newTicket.isArchive = true;
                newEntities.Tickets.AddObject(newTicket);
                newEntities.SaveChanges();
            }

            Verbose("Копирование категорий вопросов");
            // From here on, rows are inserted with their source ids and no lookup for existing
            // matches.
            foreach (var prevQuestionCategory in oldEntities.QuestionCategories)
            {
                var newQuestionCategery = new RalviDor.DB.QuestionCategories();
                newQuestionCategery.id = prevQuestionCategory.id;
                newQuestionCategery.name = prevQuestionCategory.name;
                newQuestionCategery.ordinal = prevQuestionCategory.ordinal;
                newEntities.QuestionCategories.AddObject(newQuestionCategery);
                newEntities.SaveChanges();
            }

            Verbose("Копирование картинок");
            foreach (var prevImage in oldEntities.Images)
            {
                var newImage = new RalviDor.DB.Images();
                newImage.id = prevImage.id;
                newImage.bigImage = prevImage.bigImage;
                newImage.smallImage = prevImage.smallImage;
                newImage.name = prevImage.name;
                newImage.categoryId = prevImage.categoryId;
                newImage.IsUserOwner = prevImage.IsUserOwner;
                newEntities.Images.AddObject(newImage);
                newEntities.SaveChanges();
            }

            Verbose("Копирование вопросов");
            // categoryId, imageId and ticket_id are copied unchanged; they still resolve because
            // question categories, images and tickets were just inserted under the same ids.
            foreach (var oldQuestion in oldEntities.Questions)
            {
                var newQuestion = new RalviDor.DB.Questions();
                newQuestion.id = oldQuestion.id;
                newQuestion.text = oldQuestion.text;
                newQuestion.isReadOnly = oldQuestion.isReadOnly;
                newQuestion.categoryId = oldQuestion.categoryId;
                newQuestion.imageId = oldQuestion.imageId;
                newQuestion.comments = oldQuestion.comments;
                newQuestion.ticket_id = oldQuestion.ticket_id;
                newQuestion.OriginalNum = oldQuestion.OriginalNum;
                newQuestion.LastEdited = oldQuestion.LastEdited;
                newEntities.Questions.AddObject(newQuestion);
                newEntities.SaveChanges();
            }

            Verbose("Копирование ответов");
            // Answers come last because each refers to a question through questionId.
            foreach (var oldAnswer in oldEntities.Answers)
            {
                var newAnswer = new RalviDor.DB.Answers();
                newAnswer.questionId = oldAnswer.questionId;
                newAnswer.ordinalNumber = oldAnswer.ordinalNumber;
                newAnswer.text = oldAnswer.text;
                newAnswer.isCorrect = oldAnswer.isCorrect;
                newAnswer.id = oldAnswer.id;
                newEntities.Answers.AddObject(newAnswer);
                newEntities.SaveChanges();
            }
        }

        /// <summary>
        /// Does nothing when no viewer is set; ApplicationViewModel passes itself, so this text
        /// becomes its CurrentStatus.
        /// </summary>
        private void Verbose(string status)
        {
            if (StatusViewer != null)
                StatusViewer.CurrentStatus = status;
        }
    }
}
