namespace RalviDor.DB {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Students")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Students : EntityObject {


        public static Students CreateStudents(global::System.Guid id, global::System.String name, global::System.Guid groupId, global::System.Int32 code, global::System.Int32 category_type, global::System.Boolean isArchive)
        {
            Students students = new Students();
            students.id = id;
            students.name = name;
            students.groupId = groupId;
            students.code = code;
            students.category_type = category_type;
            students.IsArchive = isArchive;
            return students;
        }

        private global::System.Guid _id;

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
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _groupId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid groupId
        {
            get
            {
                return _groupId;
            }
            set
            {
                ReportPropertyChanging("groupId");
                _groupId = StructuralObject.SetValidValue(value, "groupId");
                ReportPropertyChanged("groupId");
            }
        }

        private global::System.String _name;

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
                _name = StructuralObject.SetValidValue(value, false, "name");
                ReportPropertyChanged("name");
            }
        }
        private global::System.DateTime? _birthday;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? birthday
        {
            get
            {
                return _birthday;
            }
            set
            {
                ReportPropertyChanging("birthday");
                _birthday = StructuralObject.SetValidValue(value, "birthday");
                ReportPropertyChanged("birthday");
            }
        }
        private global::System.String _doc_serial;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String doc_serial
        {
            get
            {
                return _doc_serial;
            }
            set
            {
                ReportPropertyChanging("doc_serial");
                _doc_serial = StructuralObject.SetValidValue(value, true, "doc_serial");
                ReportPropertyChanged("doc_serial");
            }
        }
        private global::System.String _doc_number;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String doc_number
        {
            get
            {
                return _doc_number;
            }
            set
            {
                ReportPropertyChanging("doc_number");
                _doc_number = StructuralObject.SetValidValue(value, true, "doc_number");
                ReportPropertyChanged("doc_number");
            }
        }
        private global::System.DateTime? _doc_dt;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? doc_dt
        {
            get
            {
                return _doc_dt;
            }
            set
            {
                ReportPropertyChanging("doc_dt");
                _doc_dt = StructuralObject.SetValidValue(value, "doc_dt");
                ReportPropertyChanged("doc_dt");
            }
        }
        private global::System.String _doc_org;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String doc_org
        {
            get
            {
                return _doc_org;
            }
            set
            {
                ReportPropertyChanging("doc_org");
                _doc_org = StructuralObject.SetValidValue(value, true, "doc_org");
                ReportPropertyChanged("doc_org");
            }
        }
        private global::System.Int32 _category_type;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 category_type
        {
            get
            {
                return _category_type;
            }
            set
            {
                ReportPropertyChanging("category_type");
                _category_type = StructuralObject.SetValidValue(value, "category_type");
                ReportPropertyChanged("category_type");
            }
        }
        private global::System.String _card_number;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String card_number
        {
            get
            {
                return _card_number;
            }
            set
            {
                ReportPropertyChanging("card_number");
                _card_number = StructuralObject.SetValidValue(value, true, "card_number");
                ReportPropertyChanged("card_number");
            }
        }
        private global::System.Int32 _code;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 code
        {
            get
            {
                return _code;
            }
            set
            {
                ReportPropertyChanging("code");
                _code = StructuralObject.SetValidValue(value, "code");
                ReportPropertyChanged("code");
            }
        }
        private global::System.Boolean _IsArchive;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsArchive
        {
            get
            {
                return _IsArchive;
            }
            set
            {
                ReportPropertyChanging("IsArchive");
                _IsArchive = StructuralObject.SetValidValue(value, "IsArchive");
                ReportPropertyChanged("IsArchive");
            }
        }
        private global::System.String _jobPlace;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String jobPlace
        {
            get
            {
                return _jobPlace;
            }
            set
            {
                ReportPropertyChanging("jobPlace");
                _jobPlace = StructuralObject.SetValidValue(value, true, "jobPlace");
                ReportPropertyChanged("jobPlace");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "Student2Group", "Groups")]
        public Groups Groups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Groups>("databaseModel.Student2Group", "Groups").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Groups>("databaseModel.Student2Group", "Groups").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Groups> GroupsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Groups>("databaseModel.Student2Group", "Groups");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Groups>("databaseModel.Student2Group", "Groups", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2s", "TestResults")]
        public EntityCollection<TestResults> TestResults
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TestResults>("databaseModel.tr2s", "TestResults");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TestResults>("databaseModel.tr2s", "TestResults", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2s", "ExamStudents")]
        public EntityCollection<ExamStudents> ExamStudents
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExamStudents>("databaseModel.es2s", "ExamStudents");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExamStudents>("databaseModel.es2s", "ExamStudents", value);
                }
            }
        }
    }

    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="TestResults")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TestResults : EntityObject {


        public static TestResults CreateTestResults(global::System.Guid id, global::System.Guid question_Id, global::System.Guid student_id, global::System.Int32 anwserNumber, global::System.Int32 isRightAnswer, global::System.DateTime test_dt)
        {
            TestResults testResults = new TestResults();
            testResults.id = id;
            testResults.Question_Id = question_Id;
            testResults.Student_id = student_id;
            testResults.AnwserNumber = anwserNumber;
            testResults.isRightAnswer = isRightAnswer;
            testResults.test_dt = test_dt;
            return testResults;
        }

        private global::System.Guid _id;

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
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                }
            }
        }
        private Nullable<global::System.Guid> _Ticket_id;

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
        private global::System.Guid _Question_Id;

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
                _Question_Id = StructuralObject.SetValidValue(value, "Question_Id");
                ReportPropertyChanged("Question_Id");
            }
        }
        private global::System.Guid _Student_id;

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
                _Student_id = StructuralObject.SetValidValue(value, "Student_id");
                ReportPropertyChanged("Student_id");
            }
        }
        private global::System.Int32 _AnwserNumber;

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
                _AnwserNumber = StructuralObject.SetValidValue(value, "AnwserNumber");
                ReportPropertyChanged("AnwserNumber");
            }
        }
        private global::System.Int32 _isRightAnswer;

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
                _isRightAnswer = StructuralObject.SetValidValue(value, "isRightAnswer");
                ReportPropertyChanged("isRightAnswer");
            }
        }
        private global::System.DateTime _test_dt;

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
                _test_dt = StructuralObject.SetValidValue(value, "test_dt");
                ReportPropertyChanged("test_dt");
            }
        }
        private Nullable<global::System.Int32> _AnswerTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AnswerTime
        {
            get
            {
                return _AnswerTime;
            }
            set
            {
                ReportPropertyChanging("AnswerTime");
                _AnswerTime = StructuralObject.SetValidValue(value, "AnswerTime");
                ReportPropertyChanged("AnswerTime");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2Questons", "Questions")]
        public Questions Questions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Questions>("databaseModel.tr2Questons", "Questions").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Questions>("databaseModel.tr2Questons", "Questions").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Questions> QuestionsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Questions>("databaseModel.tr2Questons", "Questions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Questions>("databaseModel.tr2Questons", "Questions", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2s", "Students")]
        public Students Students
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Students>("databaseModel.tr2s", "Students").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Students>("databaseModel.tr2s", "Students").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Students> StudentsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Students>("databaseModel.tr2s", "Students");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Students>("databaseModel.tr2s", "Students", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2t", "Tickets")]
        public Tickets Tickets
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tickets>("databaseModel.tr2t", "Tickets").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tickets>("databaseModel.tr2t", "Tickets").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Tickets> TicketsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tickets>("databaseModel.tr2t", "Tickets");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Tickets>("databaseModel.tr2t", "Tickets", value);
                }
            }
        }
    }

    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="TicketCategories")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TicketCategories : EntityObject {


        public static TicketCategories CreateTicketCategories(global::System.Guid id, global::System.String name)
        {
            TicketCategories ticketCategories = new TicketCategories();
            ticketCategories.id = id;
            ticketCategories.name = name;
            return ticketCategories;
        }

        private global::System.Guid _id;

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
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.String _name;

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
                _name = StructuralObject.SetValidValue(value, false, "name");
                ReportPropertyChanged("name");
            }
        }
        private Nullable<global::System.Int32> _ordinalNum;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ordinalNum
        {
            get
            {
                return _ordinalNum;
            }
            set
            {
                ReportPropertyChanging("ordinalNum");
                _ordinalNum = StructuralObject.SetValidValue(value, "ordinalNum");
                ReportPropertyChanged("ordinalNum");
            }
        }
        private global::System.String _description;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String description
        {
            get
            {
                return _description;
            }
            set
            {
                ReportPropertyChanging("description");
                _description = StructuralObject.SetValidValue(value, true, "description");
                ReportPropertyChanged("description");
            }
        }
        private Nullable<global::System.Boolean> _legacy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> legacy
        {
            get
            {
                return _legacy;
            }
            set
            {
                ReportPropertyChanging("legacy");
                _legacy = StructuralObject.SetValidValue(value, "legacy");
                ReportPropertyChanged("legacy");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "group2tc", "Groups")]
        public EntityCollection<Groups> Groups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Groups>("databaseModel.group2tc", "Groups");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Groups>("databaseModel.group2tc", "Groups", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "i2tc", "Tickets")]
        public EntityCollection<Tickets> Tickets
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Tickets>("databaseModel.i2tc", "Tickets");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Tickets>("databaseModel.i2tc", "Tickets", value);
                }
            }
        }
    }
}
