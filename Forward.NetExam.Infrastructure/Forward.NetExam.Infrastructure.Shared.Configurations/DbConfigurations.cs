/*
 * Maps each persisted entity of the exam domain to a table, giving the table name, the primary
 * key, a column name for each property with required or optional flags and length limits, and the
 * one-to-many links between entities. Each class does all of its work in its constructor, so
 * creating an instance is enough to produce that entity's mapping, and the classes share no state.
 * Foreign-key properties are first registered as plain columns and then bound to navigation
 * properties through the HasRequired or HasOptional, WithMany and HasForeignKey chains. The chains
 * tie ExamStudent to Exam and Student, Student to Group, Question to QuestionCategory and Ticket,
 * and Image to QuestionCategory.
 */
#nullable enable
using Forward.NetExam.Infrastructure.Entities;
using Forward.EF.Common;

namespace Forward.NetExam.Infrastructure.Shared.Configurations
{
    /// <summary>
    /// Each row holds an exam, a testing number and a student. Its question references are
    /// optional, so a row can exist without one.
    /// </summary>
    internal class ExamStudentConfiguration : EntityTableConfirugation<ExamStudent>, IDbSchemaProvider
    {
        public ExamStudentConfiguration(string schema = "") : base("ExamStudents")
        {
            // Column name strings mix styles, such as snake_case exam_id next to isBonus and
            // AnswerNumber. Each string is the exact column the property binds to, so changing one
            // moves the property to another column.
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.ExamId, "exam_id").IsRequired();
            RegisterColumn(x => x.TestingNum, "testing_num").IsRequired();
            RegisterColumn(x => x.StudentId, "student_id").IsRequired();
            // QuestionId and ExamQuestionId take part in no relationship here, so they are stored
            // as plain nullable values with no navigation property.
            RegisterColumn(x => x.QuestionId, "question_id").IsOptional();
            RegisterColumn(x => x.IsBonus, "isBonus").IsRequired();
            RegisterColumn(x => x.AnswerNumber, "AnswerNumber").IsRequired().HasMaxLength(100);
            RegisterColumn(x => x.IsCorrect, "isCorrect").IsRequired();
            RegisterColumn(x => x.ExamQuestionId, "ExamQuestionId").IsOptional();

            // A required relationship means ExamId must point at an existing exam, and the exam
            // reaches these rows through its ExamStudents collection.
            HasRequired(a => a.Exam)
                .WithMany(b => b.ExamStudents)
                .HasForeignKey(c => c.ExamId);

            HasRequired(a => a.Student)
                .WithMany(b => b.ExamStudents)
                .HasForeignKey(c => c.StudentId);
        }
    }

    /// <summary>
    /// Groups are the parents of students and of instructor links, which are declared in those
    /// classes rather than here.
    /// </summary>
    internal class GroupConfiguration : EntityTableConfirugation<Group>
    {
        public GroupConfiguration(string schema = "") : base("Groups")
        {
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.Name, "name").IsRequired().HasMaxLength(1024);
            RegisterColumn(x => x.Created, "created").IsRequired();
            // Both ends of the date range are optional, so a group may have an open start, an open
            // end or no range at all.
            RegisterColumn(x => x.FromDate, "fromDate").IsOptional();
            RegisterColumn(x => x.ToDate, "toDate").IsOptional();
            RegisterColumn(x => x.IsArchive, "IsArchive").IsRequired();
        }
    }

    /// <summary>
    /// The type is written as Entities.Image so the name resolves to the entity class rather than
    /// to any other Image type in scope.
    /// </summary>
    internal class ImageConfiguration : EntityTableConfirugation<Entities.Image>, IDbSchemaProvider
    {
        public ImageConfiguration(string schema = "") : base("Images")
        {
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "id").IsRequired();
            // Both image columns use the maximum length instead of a fixed cap like the 1024
            // characters on Name, so image data of any size fits.
            RegisterColumn(x => x.BigImage, "bigImage").IsMaxLength().IsOptional();
            RegisterColumn(x => x.SmallImage, "smallImage").IsMaxLength().IsOptional();
            RegisterColumn(x => x.Name, "name").IsOptional().HasMaxLength(1024);
            RegisterColumn(x => x.CategoryId, "categoryId").IsRequired();
            RegisterColumn(x => x.IsUserOwner, "IsUserOwner").IsRequired();

            // Every image must belong to a question category, which lists its images through
            // Images.
            HasRequired(a => a.QuestionCategory)
                .WithMany(b => b.Images)
                .HasForeignKey(c => c.CategoryId);
        }
    }


    internal class ImageMappingConfiguration : EntityTableConfirugation<ImageMapping>, IDbSchemaProvider
    {
        public ImageMappingConfiguration(string schema = "") : base("ImageMappings")
        {
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "Id").IsRequired();
            // Both file names share the same 260-character cap, and both are required, so a
            // mapping always has a source and a target.
            RegisterColumn(x => x.SourceFileName, "SourceFileName").IsRequired().HasMaxLength(260);           
            RegisterColumn(x => x.TargetFileName, "TargetFileName").IsRequired().HasMaxLength(260);           
        }
    }

    internal class InstructorConfiguration : EntityTableConfirugation<Instructor>, IDbSchemaProvider
    {
        public InstructorConfiguration(string schema = "") : base("Instructors")
        {
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.Nick, "nick").IsRequired().HasMaxLength(1024);
            RegisterColumn(x => x.LastName, "last_name").IsOptional().HasMaxLength(255);
            RegisterColumn(x => x.FirstName, "first_name").IsOptional().HasMaxLength(255);
            RegisterColumn(x => x.MidName, "mid_name").IsOptional().HasMaxLength(255);
            // Password is capped at 50 characters, and its companion flag is stored under the
            // abbreviated column savepasw.
            RegisterColumn(x => x.Password, "password").IsOptional().HasMaxLength(50);
            RegisterColumn(x => x.SavePassword, "savepasw").IsRequired();
            RegisterColumn(x => x.UserType, "UserType").IsRequired();
            RegisterColumn(x => x.JobTitle, "JobTitle").IsOptional().HasMaxLength(1024);
            RegisterColumn(x => x.JobStatus, "JobStatus").IsOptional().HasMaxLength(1024);
            RegisterColumn(x => x.WorkPlace, "WorkPlace").IsOptional().HasMaxLength(1024);
        }
    }

    internal class InstructorsToGroupsLinkConfiguration : EntityTableConfirugation<InstructorsToGroupsLink>, IDbSchemaProvider
    {
        public InstructorsToGroupsLinkConfiguration(string schema = "") : base("InstructorsToGroupsLinks")
        {
            // This link entity turns the instructor–group association into two one-to-many
            // relationships. It has its own id key rather than a composite of the two foreign
            // keys, so duplicate pairs are not excluded by the key.
            HasKey(x => x.Id);
            RegisterColumn(x => x.GroupsId, "Groups_id").IsRequired();
            RegisterColumn(x => x.InstructorsId, "Instructors_id").IsRequired();
            RegisterColumn(x => x.Id, "id").IsRequired();

            HasRequired(a => a.Group)
                .WithMany(b => b.InstructorsToGroupsLinks)
                .HasForeignKey(c => c.GroupsId);

            HasRequired(a => a.Instructor)
                .WithMany(b => b.InstructorsToGroupsLinks)
                .HasForeignKey(c => c.InstructorsId);
        }
    }

    internal class InstructorsToTicketsLinkConfiguration : EntityTableConfirugation<InstructorTicket>, IDbSchemaProvider
    {
        public InstructorsToTicketsLinkConfiguration(string schema = "") : base("InstructorTickets")
        {
            // No relationships are declared for this entity, so TicketId, InstructorId and
            // TicketCategoryId are required plain values with no navigation properties.
            HasKey(x => x.Id);
            RegisterColumn(x => x.TicketId, "ticketId").IsRequired();
            RegisterColumn(x => x.InstructorId, "InstructorId").IsRequired();
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.TicketCategoryId, "ticketCategoryId").IsRequired();
        }
    }

    internal class QuestionCategoryConfiguration : EntityTableConfirugation<QuestionCategory>, IDbSchemaProvider
    {
        public QuestionCategoryConfiguration(string schema = "") : base("QuestionCategories")
        {
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.Name, "name").IsRequired().HasMaxLength(1024);
            RegisterColumn(x => x.Ordinal, "ordinal").IsRequired();
            // TestTypeId exists on the entity but is excluded from the table, so it is neither
            // saved nor loaded.
            Ignore(x => x.TestTypeId);
        }
    }

    internal class QuestionConfiguration : EntityTableConfirugation<Question>, IDbSchemaProvider
    {
        public QuestionConfiguration(string schema = "") : base("Questions")
        {
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.Text, "text").IsRequired().HasMaxLength(2048);
            RegisterColumn(x => x.IsReadOnly, "isReadOnly").IsRequired();
            // CategoryId and TicketId are optional to match the HasOptional relationships below. A
            // null value means the question has no category or no ticket.
            RegisterColumn(x => x.CategoryId, "categoryId").IsOptional();
            RegisterColumn(x => x.ImageId, "imageId").IsOptional();
            RegisterColumn(x => x.Comments, "comments").IsOptional().HasMaxLength(4000);
            RegisterColumn(x => x.TicketId, "ticket_id").IsOptional();
            RegisterColumn(x => x.OriginalNum, "OriginalNum").IsOptional();
            // The column type is forced to BIT, so the flag is stored as a single bit regardless
            // of any default mapping for booleans.
            RegisterColumn(x => x.IsArchive, "isArchive").IsRequired().HasColumnType("BIT");

            // The relationship is optional, unlike the required ones elsewhere, so a question can
            // be saved with CategoryId left null.
            HasOptional(a => a.QuestionCategory)
                .WithMany(b => b.Questions)
                .HasForeignKey(c => c.CategoryId);

            HasOptional(a => a.Ticket)
                .WithMany(b => b.Questions)
                .HasForeignKey(c => c.TicketId);
        }
    }

    internal class SchoolConfiguration : EntityTableConfirugation<School>, IDbSchemaProvider
    {
        /// <summary>
        /// The table name is singular, unlike the plural names used for the other entities.
        /// </summary>
        public SchoolConfiguration(string schema = "") : base("School")
        {
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.Name, "name").IsOptional().HasMaxLength(1024);
            RegisterColumn(x => x.Inn, "inn").IsOptional().HasMaxLength(1024);
            RegisterColumn(x => x.Lic, "lic").IsOptional().HasMaxLength(1024);
            RegisterColumn(x => x.LicDtBegin, "lic_dt_begin").IsOptional();
            RegisterColumn(x => x.LicDtEnd, "lic_dt_end").IsOptional();
        }
    }

    internal class ShadowAnswerConfiguration : EntityTableConfirugation<ShadowAnswer>
    {
        public ShadowAnswerConfiguration(string schema = "") : base("ShadowAnswers")
        {
            HasKey(x => x.Id);
            // Each shadow answer carries its position, its text and a correctness flag, and it
            // belongs to exactly one exam question.
            RegisterColumn(x => x.OrdinalNumber, "ordinalNumber").IsRequired();
            RegisterColumn(x => x.Text, "text").IsRequired().HasMaxLength(1024);
            RegisterColumn(x => x.IsCorrect, "isCorrect").IsRequired();
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.ExamQuestionId, "ExamQuestionId").IsRequired();

            // ExamQuestionId is required, so a shadow answer cannot be saved without its exam
            // question, which lists it through ShadowAnswers.
            HasRequired(a=>a.ExamQuestion)
                .WithMany(x=>x.ShadowAnswers)
                .HasForeignKey(x=>x.ExamQuestionId);
        }
    }

    internal class StudentConfiguration : EntityTableConfirugation<Student>, IDbSchemaProvider
    {
        public StudentConfiguration(string schema = "") : base("Students")
        {
            HasKey(x => x.Id);
            RegisterColumn(x => x.Id, "id").IsRequired();
            RegisterColumn(x => x.Name, "name").IsRequired().HasMaxLength(1024);
            RegisterColumn(x => x.GroupId, "groupId").IsRequired();
            // Code and CategoryType are required, while the identity-document fields below are all
            // optional and may stay empty.
            RegisterColumn(x => x.Code, "code").IsRequired();
            RegisterColumn(x => x.Birthday, "birthday").IsOptional();
            RegisterColumn(x => x.DocSerial, "doc_serial").IsOptional().HasMaxLength(1024);
            RegisterColumn(x => x.DocNumber, "doc_number").IsOptional().HasMaxLength(1024);
            RegisterColumn(x => x.DocDt, "doc_dt").IsOptional();
            RegisterColumn(x => x.DocOrg, "doc_org").IsOptional().HasMaxLength(1024);
            RegisterColumn(x => x.CategoryType, "category_type").IsRequired();
            RegisterColumn(x => x.CardNumber, "card_number").IsOptional().HasMaxLength(100);
            RegisterColumn(x => x.IsArchive, "IsArchive").IsRequired();
            RegisterColumn(x => x.JobPlace, "jobPlace").IsOptional().HasMaxLength(256);

            // Every student must belong to a group, and the group exposes its students through
            // Students.
            HasRequired(a => a.Group)
                .WithMany(b => b.Students)
                .HasForeignKey(c => c.GroupId);
        }
    }
}
