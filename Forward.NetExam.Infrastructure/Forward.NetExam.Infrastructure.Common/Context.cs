/*
 * Defines the Entity Framework 6 context for the exam database. It exposes one set per entity and
 * applies the per-entity mapping classes when the model is built, and it can ask a shared creator
 * to build the database from that model. The connection-string constructor opens a connection
 * through a shared factory and hands ownership of it to the context. SaveChanges makes sure the
 * connection is open before writing, and traces any failure before rethrowing it.
 */
namespace Forward.NetExam.Infrastructure.Common
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Diagnostics;

    using global::Forward.NetExam.Infrastructure.Configurations;
    using Forward.NetExam.Infrastructure.Entities;
    using Forward.EF.Common;
    using Forward.Toolkit.Extensions;
    using global::Forward.NetExam.Infrastructure.Shared.Configurations;

    public class Context : DbContext
    {
        public System.Data.Entity.IDbSet<Answer> Answers { get; set; }

        public System.Data.Entity.IDbSet<DbVersion> DBVersions { get; set; }

        public System.Data.Entity.IDbSet<Exam> Exams { get; set; }

        public System.Data.Entity.IDbSet<ExamQuestion> ExamQuestions { get; set; }

        public System.Data.Entity.IDbSet<ExamStudent> ExamStudents { get; set; }

        public System.Data.Entity.IDbSet<Group> Groups { get; set; }

        public System.Data.Entity.IDbSet<Image> Images { get; set; }

        public System.Data.Entity.IDbSet<ImageMapping> ImageMappings { get; set; }

        public System.Data.Entity.IDbSet<Instructor> Instructors { get; set; }

        public System.Data.Entity.IDbSet<InstructorsToGroupsLink> InstructorsToGroupsLinks { get; set; }

        public System.Data.Entity.IDbSet<InstructorTicket> InstructorTickets { get; set; }

        public System.Data.Entity.IDbSet<Question> Questions { get; set; }

        public System.Data.Entity.IDbSet<QuestionCategory> QuestionCategories { get; set; }

        public System.Data.Entity.IDbSet<School> Schools { get; set; }

        public System.Data.Entity.IDbSet<ShadowAnswer> ShadowAnswers { get; set; }

        public System.Data.Entity.IDbSet<Student> Students { get; set; }

        public System.Data.Entity.IDbSet<TestResult> TestResults { get; set; }

        public System.Data.Entity.IDbSet<TestType> TestTypes { get; set; }

        public System.Data.Entity.IDbSet<TestTypesToTicketCategoriesLink> TestTypesToTicketCategoriesLinks { get; set; }

        public System.Data.Entity.IDbSet<Ticket> Tickets { get; set; }

        public System.Data.Entity.IDbSet<TicketCategory> TicketCategories { get; set; }

        static Context()
        {
            // Passing null turns off database initialization for this context type, so EF neither
            // creates nor checks the schema on first use; creation is left to the creator called
            // in OnModelCreating.
            Database.SetInitializer<Context>(null);

        }

        /// <summary>
        /// With the default of false the caller keeps ownership of the connection and must dispose
        /// it, because disposing the context leaves it alone.
        /// </summary>
        public Context(DbConnection connection, bool contextOwnsConnection = false) : base(connection, contextOwnsConnection)
        {
            InitializePartial();
        }

        /// <summary>
        /// The connection is already open when the base constructor runs, and true hands it to the
        /// context, so disposing the context also disposes this connection.
        /// </summary>
        public Context(string connectionString) : this(BootstrapConnection(connectionString), true) { }

        private static DbConnection BootstrapConnection(string connectionString)
        {
            // The connection type depends on whichever factory is installed as Current; a null
            // Current makes this line throw.
            var result = SqlDatabaseConnectionFactory.Current.CreateConnection(connectionString);
            result.Open();
            return result;
        }

        private void InitializePartial()
        {
            // With lazy loading off, navigation properties such as Answer.Question stay unloaded
            // unless queried explicitly, for example with Include, even though proxies are still
            // created.
            Configuration.LazyLoadingEnabled = false;
            Configuration.AutoDetectChangesEnabled = true;
            Configuration.ProxyCreationEnabled = true;
        }

        public override int SaveChanges()
        {
            // Certain modification cause the Entity Framework proxy to automatically close the existing connection
            // and select a new one.  If the connection was open before it has to remain open otherwise an error is thrown
            // because the same transaction is used throughout
            if (Database.Connection.Return(x => x.State == ConnectionState.Open, false) == false)
            {
                Database.Connection.Open();
            }

            try
            {
                return base.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any exception from the save is written to the trace listeners, and the bare
                // throw rethrows it with its original stack trace.
                Trace.WriteLine("DbUpdateConcurrencyException: " + ex);
                throw;
            }
        }

        /// <summary>
        /// EF calls this once per context type when the model is first built and then caches the
        /// model, so these registrations and the creator call run once per application domain, not
        /// once per context instance.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Each configuration supplies the table, key, column and relationship mapping for one
            // entity.
            modelBuilder.Configurations.Add(new AnswerConfiguration());
            modelBuilder.Configurations.Add(new ShadowAnswerConfiguration());
            modelBuilder.Configurations.Add(new ExamConfiguration());
            modelBuilder.Configurations.Add(new ExamQuestionConfiguration());
            modelBuilder.Configurations.Add(new ExamStudentConfiguration());
            modelBuilder.Configurations.Add(new GroupConfiguration());
            modelBuilder.Configurations.Add(new ImageConfiguration());
            modelBuilder.Configurations.Add(new InstructorConfiguration());
            modelBuilder.Configurations.Add(new InstructorsToGroupsLinkConfiguration());
            modelBuilder.Configurations.Add(new QuestionConfiguration());
            modelBuilder.Configurations.Add(new QuestionCategoryConfiguration());
            modelBuilder.Configurations.Add(new SchoolConfiguration());
            modelBuilder.Configurations.Add(new StudentConfiguration());
            modelBuilder.Configurations.Add(new TestResultConfiguration());
            modelBuilder.Configurations.Add(new TicketConfiguration());
            modelBuilder.Configurations.Add(new TicketCategoryConfiguration());
            modelBuilder.Configurations.Add(new ImageMappingConfiguration());
            modelBuilder.Configurations.Add(new InstructorsToTicketsLinkConfiguration());
            modelBuilder.Configurations.Add(new TestTypeConfiguration());
            modelBuilder.Configurations.Add(new TestTypeToTicketCategoryLinkConfiguration());

            modelBuilder.Configurations.Add(new DbVersionConfiguration(null));

            // Build compiles the registered mappings into a model for this connection's provider;
            // the null-conditional call skips database creation entirely when no creator is
            // installed as Current.
            SqlDatabaseCreator.Current?.CreateDatabaseIfNotExist(Database.Connection, modelBuilder.Build(Database.Connection));
        }
    }
}
