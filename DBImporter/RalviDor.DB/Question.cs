/*
 * Maps one row of the databaseModel Question entity set onto an Entity Framework EntityObject.
 * Every scalar setter wraps the write in ReportPropertyChanging and ReportPropertyChanged, so the
 * object context's change tracker and any PropertyChanged listeners see the edit. Each setter also
 * passes the value through StructuralObject.SetValidValue, which enforces the column's
 * nullability. The navigation properties have no backing fields. They ask the entity's
 * RelationshipManager for the collection or reference named by a relationship and role, so related
 * answers, exam students, test results, the image, the category and the ticket live in
 * relationship state rather than in this class.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RalviDor.DB
{
    /// <summary>
    /// Serializable and DataContract let binary and data-contract serializers copy the entity.
    /// IsReference=true makes the data-contract serializer write each Question once and refer back
    /// to it afterwards, which stops cycles such as Question to QuestionCategory.Questions and back
    /// from recursing.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Question")]
    public class Question: EntityObject
    {
        /// <summary>
        /// Builds a detached Question with only the four non-nullable columns filled in; every
        /// nullable column starts as null and no relationship is set. The values go through the
        /// property setters, so a null text throws here rather than when the context saves.
        /// </summary>
        public static Question CreateQuestion(global::System.Guid id, global::System.String text, global::System.Boolean isReadOnly, global::System.Boolean isArchive)
        {
            return new Question() {id = id, text = text, isReadOnly = isReadOnly, isArchive = isArchive};
        }

        /// <summary>
        /// Backing fields for the scalar columns. Only the properties below write them; writing a
        /// field directly would skip change notification.
        /// </summary>
        private global::System.Guid _id;
        private global::System.String _text;
        private global::System.Boolean _isReadOnly;
        private global::System.Nullable<global::System.Guid> _categoryId;
        private global::System.Nullable<global::System.Guid> _imageId;
        private global::System.String _comments;
        private global::System.Nullable<global::System.Guid> _ticket_id;
        private global::System.Nullable<global::System.Int32> _OriginalNum;
        private global::System.Nullable<global::System.DateTime> _LastEdited;
        private global::System.Boolean _isArchive;

        /// <summary>
        /// Entity key of the row. The equality check makes re-assigning the current id a no-op that
        /// raises no notifications. Any other value is reported as a change to a key property,
        /// which the object context refuses for an entity it is tracking.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String text
        {
            get
            {
                return _text;
            }
            // Unlike id, there is no equality check, so assigning the same text still raises both
            // notifications.
            set
            {
                ReportPropertyChanging("text");
                // Passing false makes SetValidValue throw on null, matching the IsNullable=false
                // column.
                _text = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("text");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        /// <summary>
        /// Nullable Guid, so a question can be stored without a category id; null is written
        /// through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Guid> categoryId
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Guid> imageId
        {
            get
            {
                return _imageId;
            }
            set
            {
                ReportPropertyChanging("imageId");
                _imageId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imageId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String comments
        {
            get
            {
                return _comments;
            }
            set
            {
                ReportPropertyChanging("comments");
                // Passing true lets comments be null, unlike text.
                _comments = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("comments");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Guid> ticket_id
        {
            get
            {
                return _ticket_id;
            }
            set
            {
                ReportPropertyChanging("ticket_id");
                _ticket_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ticket_id");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> OriginalNum
        {
            get
            {
                return _OriginalNum;
            }
            set
            {
                ReportPropertyChanging("OriginalNum");
                _OriginalNum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OriginalNum");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> LastEdited
        {
            get
            {
                return _LastEdited;
            }
            set
            {
                ReportPropertyChanging("LastEdited");
                _LastEdited = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastEdited");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        /// <summary>
        /// Answers on the answer2question relationship, fetched from the RelationshipManager on
        /// each read, so callers always get the live EntityCollection the context fills and fixes
        /// up. XmlIgnore and SoapIgnore keep the collection out of XML and SOAP output, while
        /// DataMember keeps it in data-contract output.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "answer2question", "Answers")]
        public EntityCollection<Answer> Answers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Answer>("databaseModel.answer2question", "Answers");
            }
            set
            {
                // A null assignment is ignored: it neither clears the answers nor throws. A
                // non-null collection goes to InitializeRelatedCollection, which adopts a
                // collection built apart from this entity, for example by a deserializer.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Answer>("databaseModel.answer2question", "Answers", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2q", "ExamStudents")]
        public EntityCollection<ExamStudent> ExamStudents
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExamStudent>("databaseModel.es2q", "ExamStudents");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExamStudent>("databaseModel.es2q", "ExamStudents", value);
                }
            }
        }

        /// <summary>
        /// Single related Image on the q2i relationship, role Images. Reading returns the
        /// reference's Value, which is null when the reference holds no Image. Assigning sets
        /// Value, so assigning null removes the relationship.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2i", "Images")]
        public Image Image
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Image>("databaseModel.q2i", "Images").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Image>("databaseModel.q2i", "Images").Value = value;
            }
        }

        /// <summary>
        /// Returns the same EntityReference that Image reads and writes, same relationship and
        /// role, so Load or EntityKey used here act on that one link. Browsable(false) hides it
        /// from design-time property grids; unlike Image it carries no XmlIgnore.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Image> ImageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Image>("databaseModel.q2i", "Images");
            }
            set
            {
                // As with the collections, null is ignored and only a non-null reference is
                // adopted.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Image>("databaseModel.q2i", "Images", value);
                }
            }
        }

        /// <summary>
        /// Category of the question on the q2qc relationship. The other end of that relationship is
        /// QuestionCategory.Questions, so setting this changes which category's Questions
        /// collection the question appears in.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2qc", "QuestionCategories")]
        public QuestionCategory QuestionCategory
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("databaseModel.q2qc", "QuestionCategories").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("databaseModel.q2qc", "QuestionCategories").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<QuestionCategory> QuestionCategoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("databaseModel.q2qc", "QuestionCategories");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<QuestionCategory>("databaseModel.q2qc", "QuestionCategories", value);
                }
            }
        }

        /// <summary>
        /// Related Ticket on q2t. Its getter and setter work the same way as Image, through the
        /// reference that TicketReference exposes.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2t", "Tickets")]
        public Ticket Ticket
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ticket>("databaseModel.q2t", "Tickets").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ticket>("databaseModel.q2t", "Tickets").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Ticket> TicketReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ticket>("databaseModel.q2t", "Tickets");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ticket>("databaseModel.q2t", "Tickets", value);
                }
            }
        }

        /// <summary>
        /// The relationship name is tr2Questons exactly as written here. It must match the model's
        /// association name, or the RelationshipManager cannot resolve the collection.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2Questons", "TestResults")]
        public EntityCollection<TestResult> TestResults
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TestResult>("databaseModel.tr2Questons", "TestResults");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TestResult>("databaseModel.tr2Questons", "TestResults", value);
                }
            }
        }
    }
}
