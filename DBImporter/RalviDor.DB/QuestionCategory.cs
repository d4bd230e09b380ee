/*
 * Maps the databaseModel QuestionCategory entity: a Guid key, a required name and an integer
 * ordinal. The category holds no related rows itself; its Images and Questions collections come
 * from the RelationshipManager. Questions is the other end of the q2qc relationship that
 * Question.QuestionCategory reads, so the two views stay consistent through the context's
 * relationship fix-up.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace RalviDor.DB
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="QuestionCategory")]
    public class QuestionCategory: EntityObject
    {
        /// <summary>
        /// Creates a detached category with all three columns set; a null name throws, because name
        /// rejects null.
        /// </summary>
        public static QuestionCategory CreateQuestionCategory(global::System.Guid id, global::System.String name, global::System.Int32 ordinal)
        {
            return new QuestionCategory() {id = id, name = name, ordinal = ordinal};
        }

        private global::System.Guid _id;
        private global::System.String _name;
        private global::System.Int32 _ordinal;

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
                // Re-assigning the same key is a no-op. A different key is reported as a key
                // change, which the context refuses on a tracked entity.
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
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // false makes SetValidValue throw on null, matching IsNullable=false.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }

        /// <summary>
        /// Plain integer; the setter accepts any value, including negatives and duplicates of other
        /// categories' ordinals.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ordinal
        {
            get
            {
                return _ordinal;
            }
            set
            {
                ReportPropertyChanging("ordinal");
                _ordinal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ordinal");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "i2qc", "Images")]
        public EntityCollection<Image> Images
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Image>("databaseModel.i2qc", "Images");
            }
            set
            {
                // Null is ignored; only a non-null collection is adopted through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Image>("databaseModel.i2qc", "Images", value);
                }
            }
        }

        /// <summary>
        /// Same relationship name and role names as Question.QuestionCategory, seen from the
        /// category side.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2qc", "Questions")]
        public EntityCollection<Question> Questions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Question>("databaseModel.q2qc", "Questions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Question>("databaseModel.q2qc", "Questions", value);
                }
            }
        }
    }
}
