/*
 * Maps a question record onto the databaseModel ExamQuestion entity. The record holds its own
 * Text, an IsReadOnly flag and a CreationTime, and points at another question only by the
 * OriginalQuestionId Guid. CategoryId, ImageId, Comments, Ticket_id and OriginalNum are nullable.
 * CreateExamQuestion sets the required members and leaves those five null. Setters report each
 * change to the change tracker. ExamStudents lists the ExamStudent rows linked through the
 * FK__ExamStudents__000000000000018F association, whose ExamQuestion end ExamStudent declares.
 */
#pragma warning disable 1591

namespace RalviDor.DB
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="ExamQuestion")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExamQuestion : EntityObject
    {
        /// <summary>
        /// Returns a detached ExamQuestion with the five required values set. A null text throws
        /// ConstraintException from the Text setter. OriginalQuestionId is stored as a bare Guid
        /// because this class has no navigation property to a question object.
        /// </summary>
        public static ExamQuestion CreateExamQuestion(global::System.Guid id, global::System.String text, global::System.Boolean isReadOnly, global::System.DateTime creationTime, global::System.Guid originalQuestionId)
        {
            ExamQuestion examQuestion = new ExamQuestion();
            examQuestion.id = id;
            examQuestion.Text = text;
            examQuestion.IsReadOnly = isReadOnly;
            examQuestion.CreationTime = creationTime;
            examQuestion.OriginalQuestionId = originalQuestionId;
            return examQuestion;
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
                // Assigning the current key again skips notification; only a differing Guid goes
                // through the tracked path.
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
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                this.ReportPropertyChanging("Text");
                // The false argument makes null illegal, so assigning null throws
                // ConstraintException once ReportPropertyChanging has run. Empty text is allowed.
                _Text = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Text");
            }
        }
        private global::System.String _Text;
    
        /// <summary>
        /// Only a stored flag: nothing in this class reads it, so Text and every other setter still
        /// accept changes when it is true.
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
                this.ReportPropertyChanging("IsReadOnly");
                _IsReadOnly = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsReadOnly");
            }
        }
        private global::System.Boolean _IsReadOnly;
    
        /// <summary>
        /// CategoryId, ImageId and Ticket_id are plain nullable Guids. No navigation property in
        /// this class resolves them, so a value is kept without any lookup.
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
                this.ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CategoryId");
            }
        }
        private Nullable<global::System.Guid> _CategoryId;
    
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
                this.ReportPropertyChanging("ImageId");
                _ImageId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImageId");
            }
        }
        private Nullable<global::System.Guid> _ImageId;
    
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
                this.ReportPropertyChanging("Comments");
                // Passing true makes null an accepted value, matching IsNullable=true on the
                // attribute. This is unlike Text, where null throws.
                _Comments = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Comments");
            }
        }
        private global::System.String _Comments;
    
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
                this.ReportPropertyChanging("Ticket_id");
                _Ticket_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ticket_id");
            }
        }
        private Nullable<global::System.Guid> _Ticket_id;
    
        /// <summary>
        /// Nullable and never set by the factory, so a new record has no number until one is
        /// assigned.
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
                this.ReportPropertyChanging("OriginalNum");
                _OriginalNum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OriginalNum");
            }
        }
        private Nullable<global::System.Int32> _OriginalNum;
    
        /// <summary>
        /// Not filled automatically: the value passed to CreateExamQuestion, or default(DateTime)
        /// after a bare new, is what is stored.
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
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
        /// <summary>
        /// Required on every record, yet stored only as a Guid. Changing it swaps which question
        /// this record points at, while Text stays as it was.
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
                this.ReportPropertyChanging("OriginalQuestionId");
                _OriginalQuestionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OriginalQuestionId");
            }
        }
        private global::System.Guid _OriginalQuestionId;
    
        #region Navigation Properties
    
        /// <summary>
        /// Live collection for the FK__ExamStudents__000000000000018F association. Add and Remove
        /// on it change which ExamStudent rows point here. The setter takes only a non-null
        /// collection; null is ignored.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "FK__ExamStudents__000000000000018F", "ExamStudents")]
        public EntityCollection<RalviDor.DB.ExamStudent> ExamStudents
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RalviDor.DB.ExamStudent>("databaseModel.FK__ExamStudents__000000000000018F", "ExamStudents");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RalviDor.DB.ExamStudent>("databaseModel.FK__ExamStudents__000000000000018F", "ExamStudents", value);
                }
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
