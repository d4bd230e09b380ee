using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace RalviDor.DB
{
    /// <summary>
    /// No Metadoc Comments for this EntityType.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Answers")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Answers : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Answers object.
        /// </summary>
        /// <param name="questionId">Initial value of the questionId property.</param>
        /// <param name="ordinalNumber">Initial value of the ordinalNumber property.</param>
        /// <param name="text">Initial value of the text property.</param>
        /// <param name="isCorrect">Initial value of the isCorrect property.</param>
        /// <param name="id">Initial value of the id property.</param>
        public static Answers CreateAnswers(global::System.Guid questionId, global::System.Int32 ordinalNumber, global::System.String text, global::System.Boolean isCorrect, global::System.Guid id)
        {
            // The factory fills every non-nullable scalar and nothing else. A new object therefore
            // passes the non-null checks, while navigation properties are left untouched. The
            // object is not added to any context until AddToAnswers or Answers.AddObject is
            // called.
            Answers answers = new Answers();
            answers.questionId = questionId;
            answers.ordinalNumber = ordinalNumber;
            answers.text = text;
            answers.isCorrect = isCorrect;
            answers.id = id;
            return answers;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc Comments for property questionId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid questionId
        {
            get
            {
                return _questionId;
            }
            set
            {
                // ReportPropertyChanging must come before the field is written, and
                // ReportPropertyChanged after it. At Changing the state manager reads the old
                // value to keep it as the original, and at Changed it marks the property modified.
                // Swapping the two, or writing the field without them, leaves the change untracked
                // or records the new value as the original, so SaveChanges would not update the
                // column correctly.
                ReportPropertyChanging("questionId");
                // For a non-nullable value type there is no null to reject, so this call adds no
                // check. A Guid of all zeros is stored like any other value.
                _questionId = StructuralObject.SetValidValue(value, "questionId");
                ReportPropertyChanged("questionId");
            }
        }
        private global::System.Guid _questionId;
    
        /// <summary>
        /// No Metadoc Comments for property ordinalNumber.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ordinalNumber
        {
            get
            {
                return _ordinalNumber;
            }
            set
            {
                ReportPropertyChanging("ordinalNumber");
                _ordinalNumber = StructuralObject.SetValidValue(value, "ordinalNumber");
                ReportPropertyChanged("ordinalNumber");
            }
        }
        private global::System.Int32 _ordinalNumber;
    
        /// <summary>
        /// No Metadoc Comments for property text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String text
        {
            get
            {
                return _text;
            }
            set
            {
                ReportPropertyChanging("text");
                // The false argument declares the value non-nullable, matching IsNullable=false
                // above. Assigning null throws a ConstraintException at once rather than at
                // SaveChanges. An empty string is accepted. CreateAnswers therefore fails
                // immediately when given a null text.
                _text = StructuralObject.SetValidValue(value, false, "text");
                ReportPropertyChanged("text");
            }
        }
        private global::System.String _text;
    
        /// <summary>
        /// No Metadoc Comments for property isCorrect.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isCorrect
        {
            get
            {
                return _isCorrect;
            }
            set
            {
                ReportPropertyChanging("isCorrect");
                _isCorrect = StructuralObject.SetValidValue(value, "isCorrect");
                ReportPropertyChanged("isCorrect");
            }
        }
        private global::System.Boolean _isCorrect;
    
        /// <summary>
        /// No Metadoc Comments for property id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                // The key is compared before anything is reported because the context rejects
                // changes to the key of an entity it already tracks. ReportPropertyChanging on a
                // key member of an attached entity throws. Writing the same Guid back is therefore
                // a silent no-op. Only a different value gets as far as the change notifications,
                // and for a tracked Answers that throws.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc Comments for property Questions.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "answer2question", "Questions")]
        public Questions Questions
        {
            get
            {
                // This returns null when no Questions is related or none has been loaded. With
                // lazy loading on, as all constructors set it, the first read on an attached
                // Answers runs a query. On a detached object it returns only what was assigned.
                // Assigning null through the setter removes the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Questions>("databaseModel.answer2question", "Questions").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Questions>("databaseModel.answer2question", "Questions").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments for property QuestionsReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Questions> QuestionsReference
        {
            get
            {
                // Use this reference to call Load explicitly, or to read the related EntityKey
                // without loading the Questions row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Questions>("databaseModel.answer2question", "Questions");
            }
            set
            {
                // A null value is ignored, so assigning null here never clears the relationship;
                // set Questions to null for that. InitializeRelatedReference succeeds only while
                // this entity is not attached to a context. After attaching, assigning a reference
                // here throws.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Questions>("databaseModel.answer2question", "Questions", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadoc Comments for this EntityType.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Exam")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Exam : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Exam object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="dt">Initial value of the dt property.</param>
        /// <param name="metodik">Initial value of the metodik property.</param>
        /// <param name="timeLimit">Initial value of the timeLimit property.</param>
        /// <param name="isRandomAnswersTicket">Initial value of the isRandomAnswersTicket property.</param>
        public static Exam CreateExam(global::System.Guid id, global::System.DateTime dt, global::System.Int32 metodik, global::System.Int32 timeLimit, global::System.Boolean isRandomAnswersTicket)
        {
            // Only the non-nullable members are set. errorCount stays null, and no Instructors or
            // ExamStudents are linked.
            Exam exam = new Exam();
            exam.id = id;
            exam.dt = dt;
            exam.metodik = metodik;
            exam.timeLimit = timeLimit;
            exam.isRandomAnswersTicket = isRandomAnswersTicket;
            return exam;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc Comments for property id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                // This is the same key guard as in Answers.id. Set the key while the Exam is still
                // detached. Once the context tracks it, only reassigning the current value gets
                // through without an exception.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// No Metadoc Comments for property dt.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dt
        {
            get
            {
                return _dt;
            }
            set
            {
                ReportPropertyChanging("dt");
                _dt = StructuralObject.SetValidValue(value, "dt");
                ReportPropertyChanged("dt");
            }
        }
        private global::System.DateTime _dt;
    
        /// <summary>
        /// No Metadoc Comments for property metodik.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 metodik
        {
            get
            {
                return _metodik;
            }
            set
            {
                ReportPropertyChanging("metodik");
                _metodik = StructuralObject.SetValidValue(value, "metodik");
                ReportPropertyChanged("metodik");
            }
        }
        private global::System.Int32 _metodik;
    
        /// <summary>
        /// No Metadoc Comments for property errorCount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> errorCount
        {
            get
            {
                return _errorCount;
            }
            set
            {
                ReportPropertyChanging("errorCount");
                // errorCount is the only nullable scalar on Exam, so CreateExam leaves it null.
                // Code reading it must tell null, meaning nothing stored, apart from zero.
                _errorCount = StructuralObject.SetValidValue(value, "errorCount");
                ReportPropertyChanged("errorCount");
            }
        }
        private Nullable<global::System.Int32> _errorCount;
    
        /// <summary>
        /// No Metadoc Comments for property timeLimit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 timeLimit
        {
            get
            {
                return _timeLimit;
            }
            set
            {
                ReportPropertyChanging("timeLimit");
                _timeLimit = StructuralObject.SetValidValue(value, "timeLimit");
                ReportPropertyChanged("timeLimit");
            }
        }
        private global::System.Int32 _timeLimit;
    
        /// <summary>
        /// No Metadoc Comments for property isRandomAnswersTicket.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isRandomAnswersTicket
        {
            get
            {
                return _isRandomAnswersTicket;
            }
            set
            {
                ReportPropertyChanging("isRandomAnswersTicket");
                _isRandomAnswersTicket = StructuralObject.SetValidValue(value, "isRandomAnswersTicket");
                ReportPropertyChanged("isRandomAnswersTicket");
            }
        }
        private global::System.Boolean _isRandomAnswersTicket;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc Comments for property ExamStudents.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2exam", "ExamStudents")]
        public EntityCollection<ExamStudents> ExamStudents
        {
            get
            {
                // Association and role names are matched by string against the conceptual model at
                // run time. A misspelling compiles but throws on first access. On an attached
                // Exam, lazy loading fills the collection on first enumeration.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExamStudents>("databaseModel.es2exam", "ExamStudents");
            }
            set
            {
                // Null leaves the current collection in place. As with the reference setters,
                // initializing a collection works only while the Exam is detached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExamStudents>("databaseModel.es2exam", "ExamStudents", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments for property Instructors.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "exam2instructors", "Instructors")]
        public Instructors Instructors
        {
            get
            {
                // This returns null when no Instructors is linked or loaded. Reading it on an
                // attached Exam may run a query because lazy loading is on.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instructors>("databaseModel.exam2instructors", "Instructors").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instructors>("databaseModel.exam2instructors", "Instructors").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments for property InstructorsReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Instructors> InstructorsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instructors>("databaseModel.exam2instructors", "Instructors");
            }
            set
            {
                // Null is ignored here as well. Set Instructors to null to remove the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Instructors>("databaseModel.exam2instructors", "Instructors", value);
                }
            }
        }
        
        #endregion
    }
    
    /// <summary>
    /// No Metadoc Comments for this EntityType.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="ExamQuestions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ExamQuestions : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ExamQuestions object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="text">Initial value of the Text property.</param>
        /// <param name="isReadOnly">Initial value of the IsReadOnly property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="originalQuestionId">Initial value of the OriginalQuestionId property.</param>
        public static ExamQuestions CreateExamQuestions(global::System.Guid id, global::System.String text, global::System.Boolean isReadOnly, global::System.DateTime creationTime, global::System.Guid originalQuestionId)
        {
            // CategoryId, ImageId, Comments, OriginalNum, TicketName and Ticket_id stay null after
            // this factory. The non-null Text is checked when it is assigned.
            ExamQuestions examQuestions = new ExamQuestions();
            examQuestions.id = id;
            examQuestions.Text = text;
            examQuestions.IsReadOnly = isReadOnly;
            examQuestions.CreationTime = creationTime;
            examQuestions.OriginalQuestionId = originalQuestionId;
            return examQuestions;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc Comments for property id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                // This is the same key guard as the other entities. A new Guid is accepted only
                // before the ExamQuestions is attached. Re-setting the current value is always
                // ignored.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// No Metadoc Comments for property Text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                ReportPropertyChanging("Text");
                // Text is non-nullable in the same way, so null throws here. CreateExamQuestions
                // cannot build an object without a text.
                _Text = StructuralObject.SetValidValue(value, false, "Text");
                ReportPropertyChanged("Text");
            }
        }
        private global::System.String _Text;
    
        /// <summary>
        /// No Metadoc Comments for property IsReadOnly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsReadOnly
        {
            get
            {
                return _IsReadOnly;
            }
            set
            {
                ReportPropertyChanging("IsReadOnly");
                _IsReadOnly = StructuralObject.SetValidValue(value, "IsReadOnly");
                ReportPropertyChanged("IsReadOnly");
            }
        }
        private global::System.Boolean _IsReadOnly;
    
        /// <summary>
        /// No Metadoc Comments for property CategoryId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                ReportPropertyChanging("CategoryId");
                // CategoryId is only a nullable Guid here with no navigation property beside it.
                // Changing it links nothing in the context.
                _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
                ReportPropertyChanged("CategoryId");
            }
        }
        private Nullable<global::System.Guid> _CategoryId;
    
        /// <summary>
        /// No Metadoc Comments for property ImageId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ImageId
        {
            get
            {
                return _ImageId;
            }
            set
            {
                ReportPropertyChanging("ImageId");
                _ImageId = StructuralObject.SetValidValue(value, "ImageId");
                ReportPropertyChanged("ImageId");
            }
        }
        private Nullable<global::System.Guid> _ImageId;
    
        /// <summary>
        /// No Metadoc Comments for property Comments.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Comments
        {
            get
            {
                return _Comments;
            }
            set
            {
                ReportPropertyChanging("Comments");
                // Here true lets null through, in step with IsNullable=true on the attribute. If
                // either one is changed, change the other, or the object accepts values the model
                // refuses or the reverse.
                _Comments = StructuralObject.SetValidValue(value, true, "Comments");
                ReportPropertyChanged("Comments");
            }
        }
        private global::System.String _Comments;
    
        /// <summary>
        /// No Metadoc Comments for property OriginalNum.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OriginalNum
        {
            get
            {
                return _OriginalNum;
            }
            set
            {
                ReportPropertyChanging("OriginalNum");
                _OriginalNum = StructuralObject.SetValidValue(value, "OriginalNum");
                ReportPropertyChanged("OriginalNum");
            }
        }
        private Nullable<global::System.Int32> _OriginalNum;
    
        /// <summary>
        /// No Metadoc Comments for property CreationTime.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
        /// <summary>
        /// No Metadoc Comments for property OriginalQuestionId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid OriginalQuestionId
        {
            get
            {
                return _OriginalQuestionId;
            }
            set
            {
                ReportPropertyChanging("OriginalQuestionId");
                _OriginalQuestionId = StructuralObject.SetValidValue(value, "OriginalQuestionId");
                ReportPropertyChanged("OriginalQuestionId");
            }
        }
        private global::System.Guid _OriginalQuestionId;
    
        /// <summary>
        /// No Metadoc Comments for property TicketName.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TicketName
        {
            get
            {
                return _TicketName;
            }
            set
            {
                ReportPropertyChanging("TicketName");
                // TicketName accepts null in the same way as Comments.
                _TicketName = StructuralObject.SetValidValue(value, true, "TicketName");
                ReportPropertyChanged("TicketName");
            }
        }
        private global::System.String _TicketName;
    
        /// <summary>
        /// No Metadoc Comments for property Ticket_id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> Ticket_id
        {
            get
            {
                return _Ticket_id;
            }
            set
            {
                ReportPropertyChanging("Ticket_id");
                _Ticket_id = StructuralObject.SetValidValue(value, "Ticket_id");
                ReportPropertyChanged("Ticket_id");
            }
        }
        private Nullable<global::System.Guid> _Ticket_id;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc Comments for property ExamStudents.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "FK__ExamStudents__000000000000018D", "ExamStudent")]
        public EntityCollection<ExamStudents> ExamStudents
        {
            get
            {
                // The association name comes from the store's constraint name and must match the
                // model text exactly, digits included. The role name is the singular ExamStudent,
                // unlike the property name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExamStudents>("databaseModel.FK__ExamStudents__000000000000018D", "ExamStudent");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExamStudents>("databaseModel.FK__ExamStudents__000000000000018D", "ExamStudent", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments for property Answers.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "FK__ShadowAnswers__00000000000001A1", "ShadowAnswers")]
        public EntityCollection<ShadowAnswer> Answers
        {
            get
            {
                // This property is named Answers, but it holds ShadowAnswer entities through the
                // ShadowAnswers role. It is not the Answers entity type, nor the context's Answers
                // set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ShadowAnswer>("databaseModel.FK__ShadowAnswers__00000000000001A1", "ShadowAnswers");
            }
            set
            {
                // Null is ignored, as in the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ShadowAnswer>("databaseModel.FK__ShadowAnswers__00000000000001A1", "ShadowAnswers", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// There are no comments for databaseEntities in the schema.
    /// </summary>
    public class databaseEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new databaseEntities object using the connection string found in the 'databaseEntities' section of the application configuration file.
        /// </summary>
        public databaseEntities() : 
                base("name=databaseEntities", "databaseEntities")
        {
            // All three constructors turn lazy loading on. Navigation getters query on first use
            // only while this stays true, so change all three together. Otherwise code that reads
            // Questions, Instructors or ExamStudents without an explicit Load gets null or empty
            // results. This constructor reads the connection string named databaseEntities from
            // the configuration file and fails if it is missing.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new databaseEntities object.
        /// </summary>
        public databaseEntities(string connectionString) : 
                base(connectionString, "databaseEntities")
        {
            // The string can be a full entity connection string or a name=... reference. The
            // default container name is fixed to databaseEntities either way.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new databaseEntities object.
        /// </summary>
        public databaseEntities(EntityConnection connection) : 
                base(connection, "databaseEntities")
        {
            // The caller supplies an already built EntityConnection. Lazy loading is switched on
            // just as in the other constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
    
        #region ObjectSet Properties
        private ObjectSet<Answers> _Answers;
    
        /// <summary>
        /// No Metadoc Comments for Answers in the schema.
        /// </summary>
        public ObjectSet<Answers> Answers
        {
            get
            {
                if ((_Answers == null))
                {
                    // The set is created on first read and then cached for the life of this
                    // context, so each read returns the same ObjectSet. The string is the entity
                    // set name in the container, not the class name.
                    _Answers = base.CreateObjectSet<Answers>("Answers");
                }
                return _Answers;
            }
        }
        private ObjectSet<Groups> _Groups;
    
        /// <summary>
        /// No Metadoc Comments for Groups in the schema.
        /// </summary>
        public ObjectSet<Groups> Groups
        {
            get
            {
                if ((_Groups == null))
                {
                    _Groups = base.CreateObjectSet<Groups>("Groups");
                }
                return _Groups;
            }
        }
        private ObjectSet<Images> _Images;
    
        /// <summary>
        /// No Metadoc Comments for Images in the schema.
        /// </summary>
        public ObjectSet<Images> Images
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
        private ObjectSet<Instructors> _Instructors;
    
        /// <summary>
        /// No Metadoc Comments for Instructors in the schema.
        /// </summary>
        public ObjectSet<Instructors> Instructors
        {
            get
            {
                if ((_Instructors == null))
                {
                    _Instructors = base.CreateObjectSet<Instructors>("Instructors");
                }
                return _Instructors;
            }
        }
        private ObjectSet<InstructorsToGroupsLinks> _InstructorsToGroupsLinks;
    
        /// <summary>
        /// No Metadoc Comments for InstructorsToGroupsLinks in the schema.
        /// </summary>
        public ObjectSet<InstructorsToGroupsLinks> InstructorsToGroupsLinks
        {
            get
            {
                if ((_InstructorsToGroupsLinks == null))
                {
                    _InstructorsToGroupsLinks = base.CreateObjectSet<InstructorsToGroupsLinks>("InstructorsToGroupsLinks");
                }
                return _InstructorsToGroupsLinks;
            }
        }
        private ObjectSet<QuestionCategories> _QuestionCategories;
    
        /// <summary>
        /// No Metadoc Comments for QuestionCategories in the schema.
        /// </summary>
        public ObjectSet<QuestionCategories> QuestionCategories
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
        private ObjectSet<Questions> _Questions;
    
        /// <summary>
        /// No Metadoc Comments for Questions in the schema.
        /// </summary>
        public ObjectSet<Questions> Questions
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
        private ObjectSet<Students> _Students;
    
        /// <summary>
        /// No Metadoc Comments for Students in the schema.
        /// </summary>
        public ObjectSet<Students> Students
        {
            get
            {
                if ((_Students == null))
                {
                    _Students = base.CreateObjectSet<Students>("Students");
                }
                return _Students;
            }
        }
        private ObjectSet<TestResults> _TestResults;
    
        /// <summary>
        /// No Metadoc Comments for TestResults in the schema.
        /// </summary>
        public ObjectSet<TestResults> TestResults
        {
            get
            {
                if ((_TestResults == null))
                {
                    _TestResults = base.CreateObjectSet<TestResults>("TestResults");
                }
                return _TestResults;
            }
        }
        private ObjectSet<TicketCategories> _TicketCategories;
    
        /// <summary>
        /// No Metadoc Comments for TicketCategories in the schema.
        /// </summary>
        public ObjectSet<TicketCategories> TicketCategories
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
        private ObjectSet<Tickets> _Tickets;
    
        /// <summary>
        /// No Metadoc Comments for Tickets in the schema.
        /// </summary>
        public ObjectSet<Tickets> Tickets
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
        private ObjectSet<Exam> _Exam;
    
        /// <summary>
        /// No Metadoc Comments for Exam in the schema.
        /// </summary>
        public ObjectSet<Exam> Exam
        {
            get
            {
                if ((_Exam == null))
                {
                    // The entity set is named Exam in the singular. The string must keep that name
                    // even though other sets are plural.
                    _Exam = base.CreateObjectSet<Exam>("Exam");
                }
                return _Exam;
            }
        }
        private ObjectSet<ExamStudents> _ExamStudents;
    
        /// <summary>
        /// No Metadoc Comments for ExamStudents in the schema.
        /// </summary>
        public ObjectSet<ExamStudents> ExamStudents
        {
            get
            {
                if ((_ExamStudents == null))
                {
                    _ExamStudents = base.CreateObjectSet<ExamStudents>("ExamStudents");
                }
                return _ExamStudents;
            }
        }
        private ObjectSet<School> _School;
    
        /// <summary>
        /// No Metadoc Comments for School in the schema.
        /// </summary>
        public ObjectSet<School> School
        {
            get
            {
                if ((_School == null))
                {
                    _School = base.CreateObjectSet<School>("School");
                }
                return _School;
            }
        }
        private ObjectSet<ExamQuestions> _ExamQuestions;
    
        /// <summary>
        /// No Metadoc Comments for ExamQuestions in the schema.
        /// </summary>
        public ObjectSet<ExamQuestions> ExamQuestions
        {
            get
            {
                if ((_ExamQuestions == null))
                {
                    _ExamQuestions = base.CreateObjectSet<ExamQuestions>("ExamQuestions");
                }
                return _ExamQuestions;
            }
        }
        private ObjectSet<ShadowAnswer> _ShadowAnswers;
    
        /// <summary>
        /// No Metadoc Comments for ShadowAnswers in the schema.
        /// </summary>
        public ObjectSet<ShadowAnswer> ShadowAnswers
        {
            get
            {
                if ((_ShadowAnswers == null))
                {
                    // The set name ShadowAnswers differs from the type name ShadowAnswer, so the
                    // string must keep the plural set name.
                    _ShadowAnswers = base.CreateObjectSet<ShadowAnswer>("ShadowAnswers");
                }
                return _ShadowAnswers;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Answers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAnswers(Answers answers)
        {
            // AddObject puts the object in the Added state under the named entity set, and
            // SaveChanges inserts it. Related objects that are not yet tracked are added with it.
            // An object already tracked by another context makes this throw.
            base.AddObject("Answers", answers);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Groups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGroups(Groups groups)
        {
            base.AddObject("Groups", groups);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Images EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToImages(Images images)
        {
            base.AddObject("Images", images);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Instructors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInstructors(Instructors instructors)
        {
            base.AddObject("Instructors", instructors);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the InstructorsToGroupsLinks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInstructorsToGroupsLinks(InstructorsToGroupsLinks instructorsToGroupsLinks)
        {
            base.AddObject("InstructorsToGroupsLinks", instructorsToGroupsLinks);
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
        /// Deprecated Method for adding a new object to the Students EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStudents(Students students)
        {
            base.AddObject("Students", students);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TestResults EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTestResults(TestResults testResults)
        {
            base.AddObject("TestResults", testResults);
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
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Exam EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExam(Exam exam)
        {
            // The singular set name Exam must match the container, just as in the Exam property.
            base.AddObject("Exam", exam);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ExamStudents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExamStudents(ExamStudents examStudents)
        {
            base.AddObject("ExamStudents", examStudents);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the School EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSchool(School school)
        {
            base.AddObject("School", school);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ExamQuestions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExamQuestions(ExamQuestions examQuestions)
        {
            base.AddObject("ExamQuestions", examQuestions);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ShadowAnswers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShadowAnswers(ShadowAnswer shadowAnswer)
        {
            // The set name is plural, while the parameter type is the singular ShadowAnswer.
            base.AddObject("ShadowAnswers", shadowAnswer);
        }

        #endregion
    }
}
