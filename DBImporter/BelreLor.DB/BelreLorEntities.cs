using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("BelreLorModel", "answer2question", "Question", RelationshipMultiplicity.One, typeof(BelreLor.DB.Question), "Answer", RelationshipMultiplicity.Many, typeof(BelreLor.DB.Answer), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "group2tc", "TicketCategory", RelationshipMultiplicity.ZeroOrOne, typeof(BelreLor.DB.TicketCategory), "Group", RelationshipMultiplicity.Many, typeof(BelreLor.DB.Group), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "i2qc", "QuestionCategory", RelationshipMultiplicity.One, typeof(BelreLor.DB.QuestionCategory), "Image", RelationshipMultiplicity.Many, typeof(BelreLor.DB.Image), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "i2tc", "TicketCategory", RelationshipMultiplicity.One, typeof(BelreLor.DB.TicketCategory), "Ticket", RelationshipMultiplicity.Many, typeof(BelreLor.DB.Ticket), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "InsGroup2Groups", "Group", RelationshipMultiplicity.One, typeof(BelreLor.DB.Group), "InstructorsToGroupsLink", RelationshipMultiplicity.Many, typeof(BelreLor.DB.InstructorsToGroupsLink), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "InstGroupToInstructors", "Instructor", RelationshipMultiplicity.One, typeof(BelreLor.DB.Instructor), "InstructorsToGroupsLink", RelationshipMultiplicity.Many, typeof(BelreLor.DB.InstructorsToGroupsLink), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "q2i", "Image", RelationshipMultiplicity.ZeroOrOne, typeof(BelreLor.DB.Image), "Question", RelationshipMultiplicity.Many, typeof(BelreLor.DB.Question), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "q2qc", "QuestionCategory", RelationshipMultiplicity.ZeroOrOne, typeof(BelreLor.DB.QuestionCategory), "Question", RelationshipMultiplicity.Many, typeof(BelreLor.DB.Question), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "q2t", "Ticket", RelationshipMultiplicity.ZeroOrOne, typeof(BelreLor.DB.Ticket), "Question", RelationshipMultiplicity.Many, typeof(BelreLor.DB.Question), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "Student2Group", "Group", RelationshipMultiplicity.One, typeof(BelreLor.DB.Group), "Student", RelationshipMultiplicity.Many, typeof(BelreLor.DB.Student), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "tickets2instructors", "Instructor", RelationshipMultiplicity.ZeroOrOne, typeof(BelreLor.DB.Instructor), "Ticket", RelationshipMultiplicity.Many, typeof(BelreLor.DB.Ticket), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "tr2Questons", "Question", RelationshipMultiplicity.One, typeof(BelreLor.DB.Question), "TestResult", RelationshipMultiplicity.Many, typeof(BelreLor.DB.TestResult), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "tr2s", "Student", RelationshipMultiplicity.One, typeof(BelreLor.DB.Student), "TestResult", RelationshipMultiplicity.Many, typeof(BelreLor.DB.TestResult), true)]
[assembly: EdmRelationshipAttribute("BelreLorModel", "tr2t", "Ticket", RelationshipMultiplicity.ZeroOrOne, typeof(BelreLor.DB.Ticket), "TestResult", RelationshipMultiplicity.Many, typeof(BelreLor.DB.TestResult), true)]

#endregion

namespace BelreLor.DB
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class BelreLorEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initialize a new BelreLorEntities object.
        /// </summary>
        public BelreLorEntities(EntityConnection connection) : base(connection, "BelreLorEntities")
        {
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
                if ((_Answers == null))
                {
                    _Answers = base.CreateObjectSet<Answer>("Answers");
                }
                return _Answers;
            }
        }
        private ObjectSet<Answer> _Answers;
    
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
        /// No Metadata Documentation available.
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
    }

    #endregion
}
