namespace RalviDor.DB
{
    /// <summary>
    /// Object context for the NetExamQuestionFullModel container. Every constructor passes the same
    /// default container name, and it must equal the container name in the model metadata.
    /// Otherwise the unqualified entity set names used below do not resolve.
    /// </summary>
    public class NetExamQuestionFullEntities : global::System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// "name=" makes the entity client look up a connection string with that name in the
        /// application configuration. A missing entry makes construction throw.
        /// </summary>
        public NetExamQuestionFullEntities() : 
                base("name=NetExamQuestionFullEntities", "NetExamQuestionFullEntities")
        {
            // With lazy loading on, reading a navigation property of a tracked entity queries the
            // store if that end is not loaded yet. Touching such a property inside a loop can cost
            // one round trip per item.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public NetExamQuestionFullEntities(string connectionString) : 
                base(connectionString, "NetExamQuestionFullEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The given entity connection must carry metadata that contains the container named here.
        /// </summary>
        public NetExamQuestionFullEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "NetExamQuestionFullEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        #region ObjectSet Properties
        /// <summary>
        /// There are no comments for Answers in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Answers> Answers
        {
            get
            {
                // The set is built on first access and reused for the lifetime of this context.
                // The check is not synchronized.
                if ((_Answers == null))
                {
                    // The string is the entity set name in the container, not the type name. A
                    // mismatch only shows up at run time.
                    _Answers = base.CreateObjectSet<Answers>("Answers");
                }
                return _Answers;
            }
        }
        private global::System.Data.Objects.ObjectSet<Answers> _Answers;
        /// <summary>
        /// There are no comments for Images in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Images> Images
        {
            get
            {
                if ((_Images == null))
                {
                    _Images = base.CreateObjectSet<Images>("Images");
                }
                return _Images;
            }
        }
        private global::System.Data.Objects.ObjectSet<Images> _Images;
        /// <summary>
        /// There are no comments for QuestionCategories in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<QuestionCategories> QuestionCategories
        {
            get
            {
                if ((_QuestionCategories == null))
                {
                    _QuestionCategories = base.CreateObjectSet<QuestionCategories>("QuestionCategories");
                }
                return _QuestionCategories;
            }
        }
        private global::System.Data.Objects.ObjectSet<QuestionCategories> _QuestionCategories;
        /// <summary>
        /// There are no comments for Questions in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Questions> Questions
        {
            get
            {
                if ((_Questions == null))
                {
                    _Questions = base.CreateObjectSet<Questions>("Questions");
                }
                return _Questions;
            }
        }
        private global::System.Data.Objects.ObjectSet<Questions> _Questions;
        /// <summary>
        /// There are no comments for TicketCategories in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<TicketCategories> TicketCategories
        {
            get
            {
                if ((_TicketCategories == null))
                {
                    _TicketCategories = base.CreateObjectSet<TicketCategories>("TicketCategories");
                }
                return _TicketCategories;
            }
        }
        private global::System.Data.Objects.ObjectSet<TicketCategories> _TicketCategories;
        /// <summary>
        /// There are no comments for Tickets in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Tickets> Tickets
        {
            get
            {
                if ((_Tickets == null))
                {
                    _Tickets = base.CreateObjectSet<Tickets>("Tickets");
                }
                return _Tickets;
            }
        }
        private global::System.Data.Objects.ObjectSet<Tickets> _Tickets;
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the Answers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAnswers(Answers answers)
        {
            // Puts the object into the Added state. Nothing is written until SaveChanges. The set
            // name must match the one the Answers property uses.
            base.AddObject("Answers", answers);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Images EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToImages(Images images)
        {
            base.AddObject("Images", images);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the QuestionCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestionCategories(QuestionCategories questionCategories)
        {
            base.AddObject("QuestionCategories", questionCategories);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Questions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestions(Questions questions)
        {
            base.AddObject("Questions", questions);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TicketCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTicketCategories(TicketCategories ticketCategories)
        {
            base.AddObject("TicketCategories", ticketCategories);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Tickets EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTickets(Tickets tickets)
        {
            base.AddObject("Tickets", tickets);
        }
        #endregion
    
    }
}
