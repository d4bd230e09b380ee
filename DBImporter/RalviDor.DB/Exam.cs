/*
 * Maps an exam session onto the databaseModel Exam entity: its key, an instructor id, a date and
 * time dt, a metodik value, an optional errorCount, a timeLimit and an isRandomAnswersTicket flag.
 * CreateExam sets every non-nullable scalar and leaves errorCount null. Scalar setters report each
 * change to the change tracker around the store. Related rows are reached only through the
 * relationship manager: ExamStudents on the many end of es2exam, whose Exam end ExamStudent
 * declares, and Instructor through exam2instructors.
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
    
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Exam")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Exam : EntityObject
    {
        /// <summary>
        /// Builds a detached Exam whose navigations are empty: ExamStudents starts as an empty
        /// collection and Instructor as null. Setting instructor_id here does not fill the
        /// Instructor reference in this class.
        /// </summary>
        public static Exam CreateExam(global::System.Guid id, global::System.Guid instructor_id, global::System.DateTime dt, global::System.Int32 metodik, global::System.Int32 timeLimit, global::System.Boolean isRandomAnswersTicket)
        {
            Exam exam = new Exam();
            exam.id = id;
            exam.instructor_id = instructor_id;
            exam.dt = dt;
            exam.metodik = metodik;
            exam.timeLimit = timeLimit;
            exam.isRandomAnswersTicket = isRandomAnswersTicket;
            return exam;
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
                // Same key guard as on the other entities: an unchanged id skips both
                // notifications, and only a differing Guid is reported and stored.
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
        public global::System.Guid instructor_id
        {
            get
            {
                return _instructor_id;
            }
            set
            {
                this.ReportPropertyChanging("instructor_id");
                _instructor_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("instructor_id");
            }
        }
        private global::System.Guid _instructor_id;
    
        /// <summary>
        /// This is a value type, so an Exam made with new instead of CreateExam keeps
        /// default(DateTime) here. That default still satisfies the non-null mapping, so nothing in
        /// this class flags it.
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
                this.ReportPropertyChanging("dt");
                _dt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dt");
            }
        }
        private global::System.DateTime _dt;
    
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
                this.ReportPropertyChanging("metodik");
                _metodik = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("metodik");
            }
        }
        private global::System.Int32 _metodik;
    
        /// <summary>
        /// Null is a valid stored value here and differs from zero. CreateExam never sets it, so it
        /// stays null until assigned.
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
                this.ReportPropertyChanging("errorCount");
                _errorCount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("errorCount");
            }
        }
        private Nullable<global::System.Int32> _errorCount;
    
        /// <summary>
        /// No range check is made: zero, negative or very large Int32 values are stored as given.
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
                this.ReportPropertyChanging("timeLimit");
                _timeLimit = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("timeLimit");
            }
        }
        private global::System.Int32 _timeLimit;
    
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
                this.ReportPropertyChanging("isRandomAnswersTicket");
                _isRandomAnswersTicket = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isRandomAnswersTicket");
            }
        }
        private global::System.Boolean _isRandomAnswersTicket;
    
        #region Navigation Properties
    
        /// <summary>
        /// Returns the live related collection for es2exam. Adding or removing an ExamStudent
        /// through it changes that relationship, and each row's Exam reference reflects the change.
        /// The setter only accepts a non-null collection, passing it to
        /// InitializeRelatedCollection; null is ignored.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2exam", "ExamStudents")]
        public EntityCollection<RalviDor.DB.ExamStudent> ExamStudents
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RalviDor.DB.ExamStudent>("databaseModel.es2exam", "ExamStudents");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RalviDor.DB.ExamStudent>("databaseModel.es2exam", "ExamStudents", value);
                }
            }
        }
        
        /// <summary>
        /// Assigning null through this property clears the exam2instructors link. Setting
        /// InstructorReference to null instead is silently ignored.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "exam2instructors", "Instructors")]
        public RalviDor.DB.Instructor Instructor
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Instructor>("databaseModel.exam2instructors", "Instructors").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Instructor>("databaseModel.exam2instructors", "Instructors").Value = value;
            }
        }
        /// <summary>
        /// Gives direct access to the exam2instructors EntityReference for explicit loading or key
        /// inspection. Like the other reference setters, it only passes non-null values on to
        /// InitializeRelatedReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RalviDor.DB.Instructor> InstructorReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Instructor>("databaseModel.exam2instructors", "Instructors");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RalviDor.DB.Instructor>("databaseModel.exam2instructors", "Instructors", value);
                }
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
