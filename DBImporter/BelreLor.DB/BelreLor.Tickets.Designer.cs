using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BelreLor.DB
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BelreLorModel", Name="TestResult")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TestResult : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TestResult object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="question_Id">Initial value of the Question_Id property.</param>
        /// <param name="student_id">Initial value of the Student_id property.</param>
        /// <param name="anwserNumber">Initial value of the AnwserNumber property.</param>
        /// <param name="isRightAnswer">Initial value of the isRightAnswer property.</param>
        /// <param name="test_dt">Initial value of the test_dt property.</param>
        public static TestResult CreateTestResult(global::System.Guid id, global::System.Guid question_Id, global::System.Guid student_id, global::System.Int32 anwserNumber, global::System.Int32 isRightAnswer, global::System.DateTime test_dt)
        {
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Ticket_id
        {
            get
            {
                return _Ticket_id;
            }
            set
            {
                ReportPropertyChanging("Ticket_id");
                _Ticket_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ticket_id");
            }
        }
        private global::System.Nullable<global::System.Guid> _Ticket_id;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Question_Id
        {
            get
            {
                return _Question_Id;
            }
            set
            {
                ReportPropertyChanging("Question_Id");
                _Question_Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Question_Id");
            }
        }
        private global::System.Guid _Question_Id;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Student_id
        {
            get
            {
                return _Student_id;
            }
            set
            {
                ReportPropertyChanging("Student_id");
                _Student_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Student_id");
            }
        }
        private global::System.Guid _Student_id;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AnwserNumber
        {
            get
            {
                return _AnwserNumber;
            }
            set
            {
                ReportPropertyChanging("AnwserNumber");
                _AnwserNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AnwserNumber");
            }
        }
        private global::System.Int32 _AnwserNumber;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 isRightAnswer
        {
            get
            {
                return _isRightAnswer;
            }
            set
            {
                ReportPropertyChanging("isRightAnswer");
                _isRightAnswer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isRightAnswer");
            }
        }
        private global::System.Int32 _isRightAnswer;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime test_dt
        {
            get
            {
                return _test_dt;
            }
            set
            {
                ReportPropertyChanging("test_dt");
                _test_dt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("test_dt");
            }
        }
        private global::System.DateTime _test_dt;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> AnswerTime
        {
            get
            {
                return _AnswerTime;
            }
            set
            {
                ReportPropertyChanging("AnswerTime");
                _AnswerTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AnswerTime");
            }
        }
        private global::System.Nullable<global::System.Int32> _AnswerTime;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "tr2Questons", "Question")]
        public Question Question
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("BelreLorModel.tr2Questons", "Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("BelreLorModel.tr2Questons", "Question").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Question> QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("BelreLorModel.tr2Questons", "Question");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Question>("BelreLorModel.tr2Questons", "Question", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "tr2s", "Student")]
        public Student Student
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Student>("BelreLorModel.tr2s", "Student").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Student>("BelreLorModel.tr2s", "Student").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Student> StudentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Student>("BelreLorModel.tr2s", "Student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Student>("BelreLorModel.tr2s", "Student", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "tr2t", "Ticket")]
        public Ticket Ticket
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ticket>("BelreLorModel.tr2t", "Ticket").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ticket>("BelreLorModel.tr2t", "Ticket").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Ticket> TicketReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ticket>("BelreLorModel.tr2t", "Ticket");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ticket>("BelreLorModel.tr2t", "Ticket", value);
                }
            }
        }
    
        #endregion
        #region Custom Constructors
    
        public TestResult()
        {
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BelreLorModel", Name="Ticket")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Ticket : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Ticket object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="categoryId">Initial value of the categoryId property.</param>
        /// <param name="isReadOnly">Initial value of the isReadOnly property.</param>
        /// <param name="isArchive">Initial value of the isArchive property.</param>
        public static Ticket CreateTicket(global::System.Guid id, global::System.String name, global::System.Guid categoryId, global::System.Boolean isReadOnly, global::System.Boolean isArchive)
        {
            Ticket ticket = new Ticket();
            ticket.id = id;
            ticket.name = name;
            ticket.categoryId = categoryId;
            ticket.isReadOnly = isReadOnly;
            ticket.isArchive = isArchive;
            return ticket;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid categoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                ReportPropertyChanging("categoryId");
                _categoryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("categoryId");
            }
        }
        private global::System.Guid _categoryId;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                ReportPropertyChanging("isReadOnly");
                _isReadOnly = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isReadOnly");
            }
        }
        private global::System.Boolean _isReadOnly;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> instructors_id
        {
            get
            {
                return _instructors_id;
            }
            set
            {
                ReportPropertyChanging("instructors_id");
                _instructors_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("instructors_id");
            }
        }
        private global::System.Nullable<global::System.Guid> _instructors_id;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isArchive
        {
            get
            {
                return _isArchive;
            }
            set
            {
                ReportPropertyChanging("isArchive");
                _isArchive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isArchive");
            }
        }
        private global::System.Boolean _isArchive;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "tickets2instructors", "Instructor")]
        public Instructor Instructor
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instructor>("BelreLorModel.tickets2instructors", "Instructor").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instructor>("BelreLorModel.tickets2instructors", "Instructor").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Instructor> InstructorReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instructor>("BelreLorModel.tickets2instructors", "Instructor");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Instructor>("BelreLorModel.tickets2instructors", "Instructor", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "q2t", "Question")]
        public EntityCollection<Question> Questions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Question>("BelreLorModel.q2t", "Question");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Question>("BelreLorModel.q2t", "Question", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "tr2t", "TestResult")]
        public EntityCollection<TestResult> TestResults
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TestResult>("BelreLorModel.tr2t", "TestResult");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TestResult>("BelreLorModel.tr2t", "TestResult", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "i2tc", "TicketCategory")]
        public TicketCategory TicketCategory
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketCategory>("BelreLorModel.i2tc", "TicketCategory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketCategory>("BelreLorModel.i2tc", "TicketCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TicketCategory> TicketCategoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicketCategory>("BelreLorModel.i2tc", "TicketCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TicketCategory>("BelreLorModel.i2tc", "TicketCategory", value);
                }
            }
        }
    
        #endregion
        #region Custom Constructors
    
        public Ticket()
        {
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BelreLorModel", Name="TicketCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TicketCategory : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TicketCategory object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static TicketCategory CreateTicketCategory(global::System.Guid id, global::System.String name)
        {
            TicketCategory ticketCategory = new TicketCategory();
            ticketCategory.id = id;
            ticketCategory.name = name;
            return ticketCategory;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ordinalNum
        {
            get
            {
                return _ordinalNum;
            }
            set
            {
                ReportPropertyChanging("ordinalNum");
                _ordinalNum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ordinalNum");
            }
        }
        private global::System.Nullable<global::System.Int32> _ordinalNum;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "group2tc", "Group")]
        public EntityCollection<Group> Groups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Group>("BelreLorModel.group2tc", "Group");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Group>("BelreLorModel.group2tc", "Group", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "i2tc", "Ticket")]
        public EntityCollection<Ticket> Tickets
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Ticket>("BelreLorModel.i2tc", "Ticket");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Ticket>("BelreLorModel.i2tc", "Ticket", value);
                }
            }
        }
    
        #endregion
        #region Custom Constructors
    
        public TicketCategory()
        {
        }

        #endregion
    }

    #endregion
    
}
