namespace RalviDor.DB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="InstructorsToGroupsLinks")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class InstructorsToGroupsLinks : EntityObject
    {
        /// <summary>
        /// Create a new InstructorsToGroupsLinks object.
        /// </summary>
        /// <param name="groups_id">Initial value of the Groups_id property.</param>
        /// <param name="instructors_id">Initial value of the Instructors_id property.</param>
        /// <param name="id">Initial value of the id property.</param>
        public static InstructorsToGroupsLinks CreateInstructorsToGroupsLinks(global::System.Guid groups_id, global::System.Guid instructors_id, global::System.Guid id)
        {
            InstructorsToGroupsLinks instructorsToGroupsLinks = new InstructorsToGroupsLinks();
            instructorsToGroupsLinks.Groups_id = groups_id;
            instructorsToGroupsLinks.Instructors_id = instructors_id;
            instructorsToGroupsLinks.id = id;
            return instructorsToGroupsLinks;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Groups_id
        {
            get
            {
                return this._Groups_id;
            }
            set
            {
                this.ReportPropertyChanging("Groups_id");
                this._Groups_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Groups_id");
                this.ReportPropertyChanged("Groups_id");
            }
        }
        private global::System.Guid _Groups_id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Instructors_id
        {
            get
            {
                return this._Instructors_id;
            }
            set
            {
                this.ReportPropertyChanging("Instructors_id");
                this._Instructors_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Instructors_id");
                this.ReportPropertyChanged("Instructors_id");
            }
        }
        private global::System.Guid _Instructors_id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.ReportPropertyChanging("id");
                    this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "InsGroup2Groups", "Groups")]
        public Groups Groups
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Groups>("databaseModel.InsGroup2Groups", "Groups").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Groups>("databaseModel.InsGroup2Groups", "Groups").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Groups> GroupsReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Groups>("databaseModel.InsGroup2Groups", "Groups");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Groups>("databaseModel.InsGroup2Groups", "Groups", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "InstGroupToInstructors", "Instructors")]
        public Instructors Instructors
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Instructors>("databaseModel.InstGroupToInstructors", "Instructors").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Instructors>("databaseModel.InstGroupToInstructors", "Instructors").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Instructors> InstructorsReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Instructors>("databaseModel.InstGroupToInstructors", "Instructors");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Instructors>("databaseModel.InstGroupToInstructors", "Instructors", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="QuestionCategories")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class QuestionCategories : EntityObject
    {
        /// <summary>
        /// Create a new QuestionCategories object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="ordinal">Initial value of the ordinal property.</param>
        public static QuestionCategories CreateQuestionCategories(global::System.Guid id, global::System.String name, global::System.Int32 ordinal)
        {
            QuestionCategories questionCategories = new QuestionCategories();
            questionCategories.id = id;
            questionCategories.name = name;
            questionCategories.ordinal = ordinal;
            return questionCategories;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.ReportPropertyChanging("id");
                    this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return this._name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                this._name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "name");
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ordinal
        {
            get
            {
                return this._ordinal;
            }
            set
            {
                this.ReportPropertyChanging("ordinal");
                this._ordinal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ordinal");
                this.ReportPropertyChanged("ordinal");
            }
        }
        private global::System.Int32 _ordinal;
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "i2qc", "Images")]
        public EntityCollection<Images> Images
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Images>("databaseModel.i2qc", "Images");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Images>("databaseModel.i2qc", "Images", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2qc", "Questions")]
        public EntityCollection<Questions> Questions
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Questions>("databaseModel.q2qc", "Questions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Questions>("databaseModel.q2qc", "Questions", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Questions")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class Questions : EntityObject
    {
        /// <summary>
        /// Create a new Questions object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="text">Initial value of the text property.</param>
        /// <param name="isReadOnly">Initial value of the isReadOnly property.</param>
        /// <param name="isArchive">Initial value of the isArchive property.</param>
        public static Questions CreateQuestions(global::System.Guid id, global::System.String text, global::System.Boolean isReadOnly, global::System.Boolean isArchive)
        {
            Questions questions = new Questions();
            questions.id = id;
            questions.text = text;
            questions.isReadOnly = isReadOnly;
            questions.isArchive = isArchive;
            return questions;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.ReportPropertyChanging("id");
                    this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String text
        {
            get
            {
                return this._text;
            }
            set
            {
                this.ReportPropertyChanging("text");
                this._text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "text");
                this.ReportPropertyChanged("text");
            }
        }
        private global::System.String _text;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isReadOnly
        {
            get
            {
                return this._isReadOnly;
            }
            set
            {
                this.ReportPropertyChanging("isReadOnly");
                this._isReadOnly = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "isReadOnly");
                this.ReportPropertyChanged("isReadOnly");
            }
        }
        private global::System.Boolean _isReadOnly;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> categoryId
        {
            get
            {
                return this._categoryId;
            }
            set
            {
                this.ReportPropertyChanging("categoryId");
                this._categoryId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "categoryId");
                this.ReportPropertyChanged("categoryId");
            }
        }
        private Nullable<global::System.Guid> _categoryId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> imageId
        {
            get
            {
                return this._imageId;
            }
            set
            {
                this.ReportPropertyChanging("imageId");
                this._imageId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "imageId");
                this.ReportPropertyChanged("imageId");
            }
        }
        private Nullable<global::System.Guid> _imageId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String comments
        {
            get
            {
                return this._comments;
            }
            set
            {
                this.ReportPropertyChanging("comments");
                this._comments = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "comments");
                this.ReportPropertyChanged("comments");
            }
        }
        private global::System.String _comments;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ticket_id
        {
            get
            {
                return this._ticket_id;
            }
            set
            {
                this.ReportPropertyChanging("ticket_id");
                this._ticket_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ticket_id");
                this.ReportPropertyChanged("ticket_id");
            }
        }
        private Nullable<global::System.Guid> _ticket_id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OriginalNum
        {
            get
            {
                return this._OriginalNum;
            }
            set
            {
                this.ReportPropertyChanging("OriginalNum");
                this._OriginalNum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "OriginalNum");
                this.ReportPropertyChanged("OriginalNum");
            }
        }
        private Nullable<global::System.Int32> _OriginalNum;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastEdited
        {
            get
            {
                return this._LastEdited;
            }
            set
            {
                this.ReportPropertyChanging("LastEdited");
                this._LastEdited = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastEdited");
                this.ReportPropertyChanged("LastEdited");
            }
        }
        private Nullable<global::System.DateTime> _LastEdited;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtcreate
        {
            get
            {
                return this._dtcreate;
            }
            set
            {
                this.ReportPropertyChanging("dtcreate");
                this._dtcreate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "dtcreate");
                this.ReportPropertyChanged("dtcreate");
            }
        }
        private Nullable<global::System.DateTime> _dtcreate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtupdate
        {
            get
            {
                return this._dtupdate;
            }
            set
            {
                this.ReportPropertyChanging("dtupdate");
                this._dtupdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "dtupdate");
                this.ReportPropertyChanged("dtupdate");
            }
        }
        private Nullable<global::System.DateTime> _dtupdate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isArchive
        {
            get
            {
                return this._isArchive;
            }
            set
            {
                this.ReportPropertyChanging("isArchive");
                this._isArchive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "isArchive");
                this.ReportPropertyChanged("isArchive");
            }
        }
        private global::System.Boolean _isArchive;
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "answer2question", "Answers")]
        public EntityCollection<Answers> Answers
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Answers>("databaseModel.answer2question", "Answers");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Answers>("databaseModel.answer2question", "Answers", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2i", "Images")]
        public Images Images
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Images>("databaseModel.q2i", "Images").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Images>("databaseModel.q2i", "Images").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Images> ImagesReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Images>("databaseModel.q2i", "Images");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Images>("databaseModel.q2i", "Images", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2qc", "QuestionCategories")]
        public QuestionCategories QuestionCategories
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<QuestionCategories>("databaseModel.q2qc", "QuestionCategories").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<QuestionCategories>("databaseModel.q2qc", "QuestionCategories").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<QuestionCategories> QuestionCategoriesReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<QuestionCategories>("databaseModel.q2qc", "QuestionCategories");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<QuestionCategories>("databaseModel.q2qc", "QuestionCategories", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2t", "Tickets")]
        public Tickets Tickets
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Tickets>("databaseModel.q2t", "Tickets").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Tickets>("databaseModel.q2t", "Tickets").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Tickets> TicketsReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Tickets>("databaseModel.q2t", "Tickets");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Tickets>("databaseModel.q2t", "Tickets", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2Questons", "TestResults")]
        public EntityCollection<TestResults> TestResults
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TestResults>("databaseModel.tr2Questons", "TestResults");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TestResults>("databaseModel.tr2Questons", "TestResults", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2q", "ExamStudents")]
        public EntityCollection<ExamStudents> ExamStudents
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ExamStudents>("databaseModel.es2q", "ExamStudents");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ExamStudents>("databaseModel.es2q", "ExamStudents", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="School")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class School : EntityObject
    {
        /// <summary>
        /// Create a new School object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static School CreateSchool(global::System.Guid id)
        {
            School school = new School();
            school.id = id;
            return school;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.ReportPropertyChanging("id");
                    this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return this._name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                this._name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "name");
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String inn
        {
            get
            {
                return this._inn;
            }
            set
            {
                this.ReportPropertyChanging("inn");
                this._inn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "inn");
                this.ReportPropertyChanged("inn");
            }
        }
        private global::System.String _inn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String lic
        {
            get
            {
                return this._lic;
            }
            set
            {
                this.ReportPropertyChanging("lic");
                this._lic = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "lic");
                this.ReportPropertyChanged("lic");
            }
        }
        private global::System.String _lic;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lic_dt_begin
        {
            get
            {
                return this._lic_dt_begin;
            }
            set
            {
                this.ReportPropertyChanging("lic_dt_begin");
                this._lic_dt_begin = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "lic_dt_begin");
                this.ReportPropertyChanged("lic_dt_begin");
            }
        }
        private Nullable<global::System.DateTime> _lic_dt_begin;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lic_dt_end
        {
            get
            {
                return this._lic_dt_end;
            }
            set
            {
                this.ReportPropertyChanging("lic_dt_end");
                this._lic_dt_end = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "lic_dt_end");
                this.ReportPropertyChanged("lic_dt_end");
            }
        }
        private Nullable<global::System.DateTime> _lic_dt_end;
    }
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="ShadowAnswer")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class ShadowAnswer : EntityObject
    {
        /// <summary>
        /// Create a new ShadowAnswer object.
        /// </summary>
        /// <param name="ordinalNumber">Initial value of the ordinalNumber property.</param>
        /// <param name="text">Initial value of the text property.</param>
        /// <param name="isCorrect">Initial value of the isCorrect property.</param>
        /// <param name="id">Initial value of the id property.</param>
        public static ShadowAnswer CreateShadowAnswer(global::System.Int32 ordinalNumber, global::System.String text, global::System.Boolean isCorrect, global::System.Guid id)
        {
            ShadowAnswer shadowAnswer = new ShadowAnswer();
            shadowAnswer.ordinalNumber = ordinalNumber;
            shadowAnswer.text = text;
            shadowAnswer.isCorrect = isCorrect;
            shadowAnswer.id = id;
            return shadowAnswer;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ordinalNumber
        {
            get
            {
                return this._ordinalNumber;
            }
            set
            {
                this.ReportPropertyChanging("ordinalNumber");
                this._ordinalNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ordinalNumber");
                this.ReportPropertyChanged("ordinalNumber");
            }
        }
        private global::System.Int32 _ordinalNumber;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String text
        {
            get
            {
                return this._text;
            }
            set
            {
                this.ReportPropertyChanging("text");
                this._text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "text");
                this.ReportPropertyChanged("text");
            }
        }
        private global::System.String _text;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isCorrect
        {
            get
            {
                return this._isCorrect;
            }
            set
            {
                this.ReportPropertyChanging("isCorrect");
                this._isCorrect = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "isCorrect");
                this.ReportPropertyChanged("isCorrect");
            }
        }
        private global::System.Boolean _isCorrect;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.ReportPropertyChanging("id");
                    this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "FK__ShadowAnswers__00000000000001A1", "ExamQuestion")]
        public ExamQuestions ExamQuestion
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ExamQuestions>("databaseModel.FK__ShadowAnswers__00000000000001A1", "ExamQuestion").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ExamQuestions>("databaseModel.FK__ShadowAnswers__00000000000001A1", "ExamQuestion").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ExamQuestions> ExamQuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ExamQuestions>("databaseModel.FK__ShadowAnswers__00000000000001A1", "ExamQuestion");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ExamQuestions>("databaseModel.FK__ShadowAnswers__00000000000001A1", "ExamQuestion", value);
                }
            }
        }
    }
}
