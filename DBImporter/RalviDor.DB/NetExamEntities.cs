using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace RalviDor.DB
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class NetExamEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new NetExamEntities object using the connection string found in the 'NetExamEntities' section of the application configuration file.
        /// </summary>
        public NetExamEntities() : base("name=NetExamEntities", "NetExamEntities")
        {
            // Lazy loading makes navigation properties such as Ticket.Questions or
            // TestResult.Student run a query the first time they are read, as long as this context
            // is still open. Without it those references stay null and collections stay empty
            // unless they are loaded explicitly with Include or Load.
            this.ContextOptions.LazyLoadingEnabled = true;
    
    
        }
    
        /// <summary>
        /// Initialize a new NetExamEntities object.
        /// </summary>
        public NetExamEntities(string connectionString) : base(connectionString, "NetExamEntities")
        {
            // Each constructor turns lazy loading on by itself. A new constructor has to repeat
            // this line, or contexts built through it will load related data differently from the
            // others.
            this.ContextOptions.LazyLoadingEnabled = true;
    
    
        }
    
        /// <summary>
        /// Initialize a new NetExamEntities object.
        /// </summary>
        public NetExamEntities(EntityConnection connection) : base(connection, "NetExamEntities")
        {
            // The connection must carry the model metadata. The second base argument fixes the
            // default container name, which is what lets short entity set names like "Answers"
            // resolve.
            this.ContextOptions.LazyLoadingEnabled = true;
    
    
        }
    
        #endregion
    
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Answer> Answers
        {
            get
            {
                // The set is created on first access and kept in the field, so every later read on
                // the same context returns the same ObjectSet instance.
                if ((_Answers == null))
                {
                    // The string must match an entity set name in the NetExamEntities container. A
                    // mismatch makes CreateObjectSet throw on the first read of this property, not
                    // when the context is built.
                    _Answers = base.CreateObjectSet<Answer>("Answers");
                }
                return _Answers;
            }
        }
        /// <summary>
        /// This stays null until the property is first read, so building a context creates no sets
        /// that are never used.
        /// </summary>
        private ObjectSet<Answer> _Answers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Exam> Exams
        {
            get
            {
                if ((_Exams == null))
                {
                    _Exams = base.CreateObjectSet<Exam>("Exams");
                }
                return _Exams;
            }
        }
        private ObjectSet<Exam> _Exams;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ExamQuestion> ExamQuestions
        {
            get
            {
                if ((_ExamQuestions == null))
                {
                    _ExamQuestions = base.CreateObjectSet<ExamQuestion>("ExamQuestions");
                }
                return _ExamQuestions;
            }
        }
        private ObjectSet<ExamQuestion> _ExamQuestions;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ExamStudent> ExamStudents
        {
            get
            {
                if ((_ExamStudents == null))
                {
                    _ExamStudents = base.CreateObjectSet<ExamStudent>("ExamStudents");
                }
                return _ExamStudents;
            }
        }
        private ObjectSet<ExamStudent> _ExamStudents;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Group> Groups
        {
            get
            {
                if ((_Groups == null))
                {
                    _Groups = base.CreateObjectSet<Group>("Groups");
                }
                return _Groups;
            }
        }
        private ObjectSet<Group> _Groups;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Image> Images
        {
            get
            {
                if ((_Images == null))
                {
                    _Images = base.CreateObjectSet<Image>("Images");
                }
                return _Images;
            }
        }
        private ObjectSet<Image> _Images;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Instructor> Instructors
        {
            get
            {
                if ((_Instructors == null))
                {
                    _Instructors = base.CreateObjectSet<Instructor>("Instructors");
                }
                return _Instructors;
            }
        }
        private ObjectSet<Instructor> _Instructors;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<InstructorsToGroupsLink> InstructorsToGroupsLinks
        {
            get
            {
                if ((_InstructorsToGroupsLinks == null))
                {
                    _InstructorsToGroupsLinks = base.CreateObjectSet<InstructorsToGroupsLink>("InstructorsToGroupsLinks");
                }
                return _InstructorsToGroupsLinks;
            }
        }
        private ObjectSet<InstructorsToGroupsLink> _InstructorsToGroupsLinks;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<QuestionCategory> QuestionCategories
        {
            get
            {
                if ((_QuestionCategories == null))
                {
                    _QuestionCategories = base.CreateObjectSet<QuestionCategory>("QuestionCategories");
                }
                return _QuestionCategories;
            }
        }
        private ObjectSet<QuestionCategory> _QuestionCategories;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Question> Questions
        {
            get
            {
                if ((_Questions == null))
                {
                    _Questions = base.CreateObjectSet<Question>("Questions");
                }
                return _Questions;
            }
        }
        private ObjectSet<Question> _Questions;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<School> Schools
        {
            get
            {
                if ((_Schools == null))
                {
                    _Schools = base.CreateObjectSet<School>("Schools");
                }
                return _Schools;
            }
        }
        private ObjectSet<School> _Schools;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Student> Students
        {
            get
            {
                if ((_Students == null))
                {
                    _Students = base.CreateObjectSet<Student>("Students");
                }
                return _Students;
            }
        }
        private ObjectSet<Student> _Students;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SystemRegistry> SystemRegistries
        {
            get
            {
                if ((_SystemRegistries == null))
                {
                    _SystemRegistries = base.CreateObjectSet<SystemRegistry>("SystemRegistries");
                }
                return _SystemRegistries;
            }
        }
        private ObjectSet<SystemRegistry> _SystemRegistries;
    
        /// <summary>
        /// Результаты тестирования
        /// </summary>
        public ObjectSet<TestResult> TestResults
        {
            get
            {
                if ((_TestResults == null))
                {
                    _TestResults = base.CreateObjectSet<TestResult>("TestResults");
                }
                return _TestResults;
            }
        }
        private ObjectSet<TestResult> _TestResults;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TicketCategory> TicketCategories
        {
            get
            {
                if ((_TicketCategories == null))
                {
                    _TicketCategories = base.CreateObjectSet<TicketCategory>("TicketCategories");
                }
                return _TicketCategories;
            }
        }
        private ObjectSet<TicketCategory> _TicketCategories;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Ticket> Tickets
        {
            get
            {
                if ((_Tickets == null))
                {
                    _Tickets = base.CreateObjectSet<Ticket>("Tickets");
                }
                return _Tickets;
            }
        }
        private ObjectSet<Ticket> _Tickets;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Answers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAnswers(Answer answer)
        {
            // AddObject only marks the entity as Added; nothing reaches the database until
            // SaveChanges is called. Related entities reachable through its navigation properties
            // that are not yet tracked are added along with it.
            base.AddObject("Answers", answer);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Exams EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExams(Exam exam)
        {
            // An entity already attached to a different context cannot be added here; the call
            // throws instead of moving it across.
            base.AddObject("Exams", exam);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ExamQuestions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExamQuestions(ExamQuestion examQuestion)
        {
            base.AddObject("ExamQuestions", examQuestion);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ExamStudents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExamStudents(ExamStudent examStudent)
        {
            base.AddObject("ExamStudents", examStudent);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Groups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGroups(Group group)
        {
            base.AddObject("Groups", group);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Images EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToImages(Image image)
        {
            base.AddObject("Images", image);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Instructors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInstructors(Instructor instructor)
        {
            base.AddObject("Instructors", instructor);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the InstructorsToGroupsLinks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInstructorsToGroupsLinks(InstructorsToGroupsLink instructorsToGroupsLink)
        {
            base.AddObject("InstructorsToGroupsLinks", instructorsToGroupsLink);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the QuestionCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestionCategories(QuestionCategory questionCategory)
        {
            base.AddObject("QuestionCategories", questionCategory);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Questions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestions(Question question)
        {
            base.AddObject("Questions", question);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Schools EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSchools(School school)
        {
            base.AddObject("Schools", school);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Students EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStudents(Student student)
        {
            base.AddObject("Students", student);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SystemRegistries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSystemRegistries(SystemRegistry systemRegistry)
        {
            base.AddObject("SystemRegistries", systemRegistry);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TestResults EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTestResults(TestResult testResult)
        {
            base.AddObject("TestResults", testResult);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TicketCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTicketCategories(TicketCategory ticketCategory)
        {
            base.AddObject("TicketCategories", ticketCategory);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Tickets EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTickets(Ticket ticket)
        {
            // This name duplicates the one passed to CreateObjectSet for Tickets. Renaming the
            // entity set means changing both strings, while Tickets.AddObject carries the set name
            // with it.
            base.AddObject("Tickets", ticket);
        }

        #endregion
    }

    #endregion
    

}
