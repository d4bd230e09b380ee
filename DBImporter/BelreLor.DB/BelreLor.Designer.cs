#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BelreLor.DB {
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BelreLorModel", Name="InstructorsToGroupsLink")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class InstructorsToGroupsLink : EntityObject {
        /// <summary>
        /// Create a new InstructorsToGroupsLink object.
        /// </summary>
        /// <param name="groups_id">Initial value of the Groups_id property.</param>
        /// <param name="instructors_id">Initial value of the Instructors_id property.</param>
        /// <param name="id">Initial value of the id property.</param>
        public static InstructorsToGroupsLink CreateInstructorsToGroupsLink(global::System.Guid groups_id, global::System.Guid instructors_id, global::System.Guid id) {
            InstructorsToGroupsLink instructorsToGroupsLink = new InstructorsToGroupsLink();
            instructorsToGroupsLink.Groups_id = groups_id;
            instructorsToGroupsLink.Instructors_id = instructors_id;
            instructorsToGroupsLink.id = id;
            return instructorsToGroupsLink;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Groups_id {
            get {
                return _Groups_id;
            }
            set {
                this.ReportPropertyChanging("Groups_id");
                this._Groups_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Groups_id");
            }
        }
        private global::System.Guid _Groups_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Instructors_id {
            get {
                return _Instructors_id;
            }
            set {
                this.ReportPropertyChanging("Instructors_id");
                this._Instructors_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Instructors_id");
            }
        }
        private global::System.Guid _Instructors_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id {
            get {
                return _id;
            }
            set {
                if ((this._id != value)) {
                    this.ReportPropertyChanging("id");
                    this._id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "InsGroup2Groups", "Group")]
        public Group Group {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("BelreLorModel.InsGroup2Groups", "Group").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("BelreLorModel.InsGroup2Groups", "Group").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Group> GroupReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("BelreLorModel.InsGroup2Groups", "Group");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Group>("BelreLorModel.InsGroup2Groups", "Group", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "InstGroupToInstructors", "Instructor")]
        public Instructor Instructor {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instructor>("BelreLorModel.InstGroupToInstructors", "Instructor").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instructor>("BelreLorModel.InstGroupToInstructors", "Instructor").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Instructor> InstructorReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instructor>("BelreLorModel.InstGroupToInstructors", "Instructor");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Instructor>("BelreLorModel.InstGroupToInstructors", "Instructor", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BelreLorModel", Name="Question")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Question : EntityObject {
        /// <summary>
        /// Create a new Question object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="isReadOnly">Initial value of the isReadOnly property.</param>
        /// <param name="isArchive">Initial value of the isArchive property.</param>
        public static Question CreateQuestion(global::System.Guid id, global::System.Boolean isReadOnly, global::System.Boolean isArchive) {
            Question question = new Question();
            question.id = id;
            question.isReadOnly = isReadOnly;
            question.isArchive = isArchive;
            return question;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id {
            get {
                return _id;
            }
            set {
                if ((this._id != value)) {
                    this.ReportPropertyChanging("id");
                    this._id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String text {
            get {
                return _text;
            }
            set {
                this.ReportPropertyChanging("text");
                this._text = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("text");
            }
        }
        private global::System.String _text;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isReadOnly {
            get {
                return _isReadOnly;
            }
            set {
                this.ReportPropertyChanging("isReadOnly");
                this._isReadOnly = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isReadOnly");
            }
        }
        private global::System.Boolean _isReadOnly;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> categoryId {
            get {
                return _categoryId;
            }
            set {
                this.ReportPropertyChanging("categoryId");
                this._categoryId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("categoryId");
            }
        }
        private Nullable<global::System.Guid> _categoryId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> imageId {
            get {
                return _imageId;
            }
            set {
                this.ReportPropertyChanging("imageId");
                this._imageId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("imageId");
            }
        }
        private Nullable<global::System.Guid> _imageId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String comments {
            get {
                return _comments;
            }
            set {
                this.ReportPropertyChanging("comments");
                this._comments = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("comments");
            }
        }
        private global::System.String _comments;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ticket_id {
            get {
                return _ticket_id;
            }
            set {
                this.ReportPropertyChanging("ticket_id");
                this._ticket_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ticket_id");
            }
        }
        private Nullable<global::System.Guid> _ticket_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OriginalNum {
            get {
                return _OriginalNum;
            }
            set {
                this.ReportPropertyChanging("OriginalNum");
                this._OriginalNum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OriginalNum");
            }
        }
        private Nullable<global::System.Int32> _OriginalNum;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isArchive {
            get {
                return _isArchive;
            }
            set {
                this.ReportPropertyChanging("isArchive");
                this._isArchive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isArchive");
            }
        }
        private global::System.Boolean _isArchive;

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "answer2question", "Answer")]
        public EntityCollection<Answer> Answers {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Answer>("BelreLorModel.answer2question", "Answer");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Answer>("BelreLorModel.answer2question", "Answer", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "q2i", "Image")]
        public Image Image {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Image>("BelreLorModel.q2i", "Image").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Image>("BelreLorModel.q2i", "Image").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Image> ImageReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Image>("BelreLorModel.q2i", "Image");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Image>("BelreLorModel.q2i", "Image", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "q2qc", "QuestionCategory")]
        public QuestionCategory QuestionCategory {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("BelreLorModel.q2qc", "QuestionCategory").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("BelreLorModel.q2qc", "QuestionCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<QuestionCategory> QuestionCategoryReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("BelreLorModel.q2qc", "QuestionCategory");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<QuestionCategory>("BelreLorModel.q2qc", "QuestionCategory", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "q2t", "Ticket")]
        public Ticket Ticket {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ticket>("BelreLorModel.q2t", "Ticket").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ticket>("BelreLorModel.q2t", "Ticket").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Ticket> TicketReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ticket>("BelreLorModel.q2t", "Ticket");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ticket>("BelreLorModel.q2t", "Ticket", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "tr2Questons", "TestResult")]
        public EntityCollection<TestResult> TestResults {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TestResult>("BelreLorModel.tr2Questons", "TestResult");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TestResult>("BelreLorModel.tr2Questons", "TestResult", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BelreLorModel", Name="QuestionCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class QuestionCategory : EntityObject {
        /// <summary>
        /// Create a new QuestionCategory object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="ordinal">Initial value of the ordinal property.</param>
        public static QuestionCategory CreateQuestionCategory(global::System.Guid id, global::System.String name, global::System.Int32 ordinal) {
            QuestionCategory questionCategory = new QuestionCategory();
            questionCategory.id = id;
            questionCategory.name = name;
            questionCategory.ordinal = ordinal;
            return questionCategory;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id {
            get {
                return _id;
            }
            set {
                if ((this._id != value)) {
                    this.ReportPropertyChanging("id");
                    this._id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name {
            get {
                return _name;
            }
            set {
                this.ReportPropertyChanging("name");
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ordinal {
            get {
                return _ordinal;
            }
            set {
                this.ReportPropertyChanging("ordinal");
                this._ordinal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ordinal");
            }
        }
        private global::System.Int32 _ordinal;

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "i2qc", "Image")]
        public EntityCollection<Image> Images {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Image>("BelreLorModel.i2qc", "Image");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Image>("BelreLorModel.i2qc", "Image", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "q2qc", "Question")]
        public EntityCollection<Question> Questions {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Question>("BelreLorModel.q2qc", "Question");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Question>("BelreLorModel.q2qc", "Question", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BelreLorModel", Name="Student")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Student : EntityObject {
        /// <summary>
        /// Create a new Student object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="groupId">Initial value of the groupId property.</param>
        /// <param name="code">Initial value of the code property.</param>
        public static Student CreateStudent(global::System.Guid id, global::System.String name, global::System.Guid groupId, global::System.Int32 code) {
            Student student = new Student();
            student.id = id;
            student.name = name;
            student.groupId = groupId;
            student.code = code;
            return student;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id {
            get {
                return _id;
            }
            set {
                if ((this._id != value)) {
                    this.ReportPropertyChanging("id");
                    this._id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name {
            get {
                return _name;
            }
            set {
                this.ReportPropertyChanging("name");
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid groupId {
            get {
                return _groupId;
            }
            set {
                this.ReportPropertyChanging("groupId");
                this._groupId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("groupId");
            }
        }
        private global::System.Guid _groupId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 code {
            get {
                return _code;
            }
            set {
                this.ReportPropertyChanging("code");
                this._code = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("code");
            }
        }
        private global::System.Int32 _code;

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "Student2Group", "Group")]
        public Group Group {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("BelreLorModel.Student2Group", "Group").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("BelreLorModel.Student2Group", "Group").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Group> GroupReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("BelreLorModel.Student2Group", "Group");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Group>("BelreLorModel.Student2Group", "Group", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "tr2s", "TestResult")]
        public EntityCollection<TestResult> TestResults {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TestResult>("BelreLorModel.tr2s", "TestResult");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TestResult>("BelreLorModel.tr2s", "TestResult", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BelreLorModel", Name="SystemRegistry")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SystemRegistry : EntityObject {
        /// <summary>
        /// Create a new SystemRegistry object.
        /// </summary>
        /// <param name="kEY">Initial value of the KEY property.</param>
        public static SystemRegistry CreateSystemRegistry(global::System.String kEY) {
            SystemRegistry systemRegistry = new SystemRegistry();
            systemRegistry.KEY = kEY;
            return systemRegistry;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KEY {
            get {
                return _KEY;
            }
            set {
                if ((this._KEY != value)) {
                    this.ReportPropertyChanging("KEY");
                    this._KEY = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("KEY");
                }
            }
        }
        private global::System.String _KEY;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VALUE {
            get {
                return _VALUE;
            }
            set {
                this.ReportPropertyChanging("VALUE");
                this._VALUE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VALUE");
            }
        }
        private global::System.String _VALUE;
    }
}
#pragma warning restore 1591
