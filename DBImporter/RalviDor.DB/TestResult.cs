/*
 * Holds one test-result row of the databaseModel. CreateTestResult fills the key, the question and
 * student keys, the answer number, an int right-answer flag and a timestamp, while Ticket_id and
 * AnswerTime are optional and start as null. Each scalar setter passes its value through
 * SetValidValue between ReportPropertyChanging and ReportPropertyChanged, so an attached context
 * records the edit. Three navigation pairs reach Question, Student and Ticket through the
 * relationship manager by association and role name. The ticket pair is one end of the association
 * whose other end is Ticket.TestResults.
 */
namespace RalviDor.DB
{
    /// <summary>
    /// NamespaceName ties this class to the databaseModel conceptual model, not to the model
    /// Answers uses. The association strings below only resolve in a context loaded with that
    /// model's metadata.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="TestResult")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TestResult : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TestResult object.
        /// </summary>
        /// <param name="id">Initial value of id.</param>
        /// <param name="question_Id">Initial value of the Question_Id property.</param>
        /// <param name="student_id">Initial value of the Student_id property.</param>
        /// <param name="anwserNumber">Initial value of the AnwserNumber property.</param>
        /// <param name="isRightAnswer">Initial value of the isRightAnswer property.</param>
        /// <param name="test_dt">Initial value of the test_dt property.</param>
        public static TestResult CreateTestResult(global::System.Guid id, global::System.Guid question_Id, global::System.Guid student_id, int anwserNumber, int isRightAnswer, global::System.DateTime test_dt)
        {
            // The object is new and detached while these setters run, so their change reports
            // reach no tracker. The two nullable columns are not parameters and keep their default
            // null.
            TestResult testResult = new TestResult();
            testResult.id = id;
            testResult.Question_Id = question_Id;
            testResult.Student_id = student_id;
            testResult.AnwserNumber = anwserNumber;
            testResult.isRightAnswer = isRightAnswer;
            testResult.test_dt = test_dt;
            return testResult;
        }
        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only a real change reports: CreateTestResult(Guid.Empty, ...) leaves _id at its
                // default and raises no events. Once the context tracks the row as unchanged or
                // modified, a different key is refused by the change tracker.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Ticket_id
        {
            get
            {
                return _Ticket_id;
            }
            set
            {
                ReportPropertyChanging("Ticket_id");
                // A null Nullable<Guid> passes SetValidValue unchanged, matching IsNullable=true,
                // so assigning null clears the value.
                _Ticket_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ticket_id");
            }
        }
        private global::System.Nullable<global::System.Guid> _Ticket_id;
    
        /// <summary>
        /// Question_Id is stored independently of the Question navigation below; nothing in this
        /// class copies one into the other, so setting one here does not change the other.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Question_Id
        {
            get
            {
                return _Question_Id;
            }
            set
            {
                ReportPropertyChanging("Question_Id");
                _Question_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Question_Id");
            }
        }
        private global::System.Guid _Question_Id;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Student_id
        {
            get
            {
                return _Student_id;
            }
            set
            {
                ReportPropertyChanging("Student_id");
                _Student_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Student_id");
            }
        }
        private global::System.Guid _Student_id;
    
        /// <summary>
        /// The property name keeps its spelling in the change reports. These strings must match the
        /// mapped property name exactly, so a rename must change them together.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AnwserNumber
        {
            get
            {
                return _AnwserNumber;
            }
            set
            {
                ReportPropertyChanging("AnwserNumber");
                // No range check for ints: 0 or a negative answer number is stored as given.
                _AnwserNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AnwserNumber");
            }
        }
        private int _AnwserNumber;
    
        /// <summary>
        /// Despite the name, this is an Int32 and SetValidValue accepts any value; nothing here
        /// limits it to two states.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int isRightAnswer
        {
            get
            {
                return _isRightAnswer;
            }
            set
            {
                ReportPropertyChanging("isRightAnswer");
                _isRightAnswer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isRightAnswer");
            }
        }
        private int _isRightAnswer;
    
        /// <summary>
        /// SetValidValue returns a DateTime unchanged, so DateTime.MinValue and any DateTimeKind
        /// are kept as given. The factory requires the argument but not a meaningful value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime test_dt
        {
            get
            {
                return _test_dt;
            }
            set
            {
                ReportPropertyChanging("test_dt");
                _test_dt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("test_dt");
            }
        }
        private global::System.DateTime _test_dt;
    
        /// <summary>
        /// Optional and never set by the factory; null until assigned.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AnswerTime
        {
            get
            {
                return _AnswerTime;
            }
            set
            {
                ReportPropertyChanging("AnswerTime");
                _AnswerTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AnswerTime");
            }
        }
        private global::System.Nullable<int> _AnswerTime;
        #endregion
    
    
        #region Navigation Properties
    
        /// <summary>
        /// The property is named Question, but the attribute names role Questions of association
        /// tr2Questons. The relationship manager goes by these strings, so they must match the
        /// model, not the property name.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2Questons", "Questions")]
        public global::RalviDor.DB.Question Question
        {
            get
            {
                // Each read fetches the EntityReference anew. Value is null when no Question is
                // related, or when it is not loaded and lazy loading does not fetch it. Setting
                // the value to null removes the relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Question>("databaseModel.tr2Questons", "Questions").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Question>("databaseModel.tr2Questons", "Questions").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Question in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::RalviDor.DB.Question> QuestionReference
        {
            get
            {
                // Returns the same EntityReference the Question property reads, for Load, IsLoaded
                // or EntityKey access.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Question>("databaseModel.tr2Questons", "Questions");
            }
            set
            {
                // Null is skipped, leaving the current reference in place; a non-null reference is
                // handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::RalviDor.DB.Question>("databaseModel.tr2Questons", "Questions", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as Question, through association tr2s and role Students.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2s", "Students")]
        public global::RalviDor.DB.Student Student
        {
            get
            {
                // Null when no Student is related or loaded; Student_id is a separate scalar and
                // is not touched here.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Student>("databaseModel.tr2s", "Students").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Student>("databaseModel.tr2s", "Students").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Student in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::RalviDor.DB.Student> StudentReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Student>("databaseModel.tr2s", "Students");
            }
            set
            {
                // As with QuestionReference, assigning null has no effect.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::RalviDor.DB.Student>("databaseModel.tr2s", "Students", value);
                }
            }
        }
    
        /// <summary>
        /// Association tr2t: Ticket.TestResults reads the other end. Setting this property lets the
        /// relationship manager add this row to that ticket's collection, and adding the row there
        /// sets this property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2t", "Tickets")]
        public global::RalviDor.DB.Ticket Ticket
        {
            get
            {
                // Value may be null; Ticket_id, a separate scalar, is not read or written here.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Ticket>("databaseModel.tr2t", "Tickets").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Ticket>("databaseModel.tr2t", "Tickets").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Ticket in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::RalviDor.DB.Ticket> TicketReference
        {
            get
            {
                // The same EntityReference the Ticket property reads, exposed for explicit loading
                // or key access.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Ticket>("databaseModel.tr2t", "Tickets");
            }
            set
            {
                // Null is skipped, as for the other reference setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::RalviDor.DB.Ticket>("databaseModel.tr2t", "Tickets", value);
                }
            }
        }

        #endregion
    
    }
}
