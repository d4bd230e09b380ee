/*
 * Records, for one exam, student and question, a testing_num, an answerNumber string, an isCorrect
 * flag and an isBonus flag, mapped onto the databaseModel ExamStudent entity. Four navigation
 * references lead from each row: Exam through es2exam, ExamQuestion through
 * FK__ExamStudents__000000000000018F, Question through es2q and Student through es2s. Each
 * reference is paired with a ...Reference property for loading or attaching. The scalar ids and
 * the navigation references are separate members; in this class, setting one never assigns the
 * other. CreateExamStudent sets every required scalar but none of the references.
 */
#pragma warning disable 1591

namespace RalviDor.DB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="ExamStudent")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExamStudent : EntityObject
    {
        /// <summary>
        /// Returns a detached row with the seven required scalars plus the key set, leaving
        /// ExamQuestionId null and all four references unset. A null answerNumber throws
        /// ConstraintException from its setter; an empty string passes.
        /// </summary>
        public static ExamStudent CreateExamStudent(global::System.Guid id, global::System.Guid exam_id, global::System.Int32 testing_num, global::System.Guid student_id, global::System.Guid question_id, global::System.Boolean isBonus, global::System.Boolean isCorrect, global::System.String answerNumber)
        {
            ExamStudent examStudent = new ExamStudent();
            examStudent.id = id;
            examStudent.exam_id = exam_id;
            examStudent.testing_num = testing_num;
            examStudent.student_id = student_id;
            examStudent.question_id = question_id;
            examStudent.isBonus = isBonus;
            examStudent.isCorrect = isCorrect;
            examStudent.answerNumber = answerNumber;
            return examStudent;
        }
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
                // An unchanged key skips both notifications. This keeps re-assigning the same id
                // on a tracked row from being treated as a key change.
                if (_id != value)
                {
                    this.ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid exam_id
        {
            get
            {
                return _exam_id;
            }
            set
            {
                this.ReportPropertyChanging("exam_id");
                _exam_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("exam_id");
            }
        }
        private global::System.Guid _exam_id;
    
        /// <summary>
        /// Any Int32 is accepted, and no check ties the number to other rows of the same exam or
        /// student.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 testing_num
        {
            get
            {
                return _testing_num;
            }
            set
            {
                this.ReportPropertyChanging("testing_num");
                _testing_num = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("testing_num");
            }
        }
        private global::System.Int32 _testing_num;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid student_id
        {
            get
            {
                return _student_id;
            }
            set
            {
                this.ReportPropertyChanging("student_id");
                _student_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("student_id");
            }
        }
        private global::System.Guid _student_id;
    
        /// <summary>
        /// Unlike ExamQuestionId below, this id is required, so every row names a question even
        /// when it has no ExamQuestion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid question_id
        {
            get
            {
                return _question_id;
            }
            set
            {
                this.ReportPropertyChanging("question_id");
                _question_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("question_id");
            }
        }
        private global::System.Guid _question_id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isBonus
        {
            get
            {
                return _isBonus;
            }
            set
            {
                this.ReportPropertyChanging("isBonus");
                _isBonus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isBonus");
            }
        }
        private global::System.Boolean _isBonus;
    
        /// <summary>
        /// A stored flag only: nothing here compares answerNumber with an Answer's isCorrect to
        /// derive it, so callers must keep the two consistent.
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
                this.ReportPropertyChanging("isCorrect");
                _isCorrect = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isCorrect");
            }
        }
        private global::System.Boolean _isCorrect;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String answerNumber
        {
            get
            {
                return _answerNumber;
            }
            set
            {
                this.ReportPropertyChanging("answerNumber");
                // The column is non-nullable, so null throws ConstraintException after the
                // changing notification. The value is kept as text and is neither parsed nor
                // range-checked.
                _answerNumber = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("answerNumber");
            }
        }
        private global::System.String _answerNumber;
    
        /// <summary>
        /// Nullable, so a row may exist without an ExamQuestion. The factory never sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ExamQuestionId
        {
            get
            {
                return _ExamQuestionId;
            }
            set
            {
                this.ReportPropertyChanging("ExamQuestionId");
                _ExamQuestionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExamQuestionId");
            }
        }
        private Nullable<global::System.Guid> _ExamQuestionId;
    
        #region Navigation Properties
    
        /// <summary>
        /// Opposite end of Exam.ExamStudents. Setting Exam here and adding this row to an exam's
        /// collection describe the same es2exam relationship, and assigning null removes it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2exam", "Exam")]
        public RalviDor.DB.Exam Exam
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Exam>("databaseModel.es2exam", "Exam").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Exam>("databaseModel.es2exam", "Exam").Value = value;
            }
        }
        /// <summary>
        /// Direct access to the es2exam reference for explicit loading. A null assignment is
        /// dropped, and a non-null one goes to InitializeRelatedReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RalviDor.DB.Exam> ExamReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Exam>("databaseModel.es2exam", "Exam");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RalviDor.DB.Exam>("databaseModel.es2exam", "Exam", value);
                }
            }
        }
        
        /// <summary>
        /// Opposite end of ExamQuestion.ExamStudents through FK__ExamStudents__000000000000018F.
        /// Assigning null clears that link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "FK__ExamStudents__000000000000018F", "ExamQuestion")]
        public RalviDor.DB.ExamQuestion ExamQuestion
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.ExamQuestion>("databaseModel.FK__ExamStudents__000000000000018F", "ExamQuestion").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.ExamQuestion>("databaseModel.FK__ExamStudents__000000000000018F", "ExamQuestion").Value = value;
            }
        }
        /// <summary>
        /// Exposes the FK__ExamStudents__000000000000018F reference itself. Its setter ignores null
        /// in the same way as the other reference setters.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RalviDor.DB.ExamQuestion> ExamQuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.ExamQuestion>("databaseModel.FK__ExamStudents__000000000000018F", "ExamQuestion");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RalviDor.DB.ExamQuestion>("databaseModel.FK__ExamStudents__000000000000018F", "ExamQuestion", value);
                }
            }
        }
        
        /// <summary>
        /// Uses es2q, a different association from Answer.Question's answer2question, although both
        /// name the Questions role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2q", "Questions")]
        public RalviDor.DB.Question Question
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Question>("databaseModel.es2q", "Questions").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Question>("databaseModel.es2q", "Questions").Value = value;
            }
        }
        /// <summary>
        /// Direct access to the es2q reference for loading or reading its key. Only non-null values
        /// reach InitializeRelatedReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RalviDor.DB.Question> QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Question>("databaseModel.es2q", "Questions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RalviDor.DB.Question>("databaseModel.es2q", "Questions", value);
                }
            }
        }
        
        /// <summary>
        /// Student reached through es2s. Assigning null here removes the relationship, whereas
        /// setting StudentReference to null changes nothing.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2s", "Students")]
        public RalviDor.DB.Student Student
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Student>("databaseModel.es2s", "Students").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Student>("databaseModel.es2s", "Students").Value = value;
            }
        }
        /// <summary>
        /// Last of the four reference wrappers. It returns the es2s EntityReference and, on set,
        /// initializes it only from a non-null value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RalviDor.DB.Student> StudentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Student>("databaseModel.es2s", "Students");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RalviDor.DB.Student>("databaseModel.es2s", "Students", value);
                }
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
