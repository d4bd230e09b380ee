/*
 * Maps one answer option of a question onto the databaseModel Answer entity, so an Entity
 * Framework object context can track, save and serialize it. CreateAnswer assigns every
 * non-nullable column through the public setters. Each scalar setter brackets its store with
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker records the old and new
 * value. The Question navigation and QuestionReference both work on the same answer2question
 * reference, which the relationship manager holds rather than a field.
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
    
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Answer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Answer : EntityObject
    {
        /// <summary>
        /// Returns a detached Answer with all five required values set through their setters, so
        /// the same null check applies as on later edits. A null text therefore throws here. The
        /// Question navigation is left unset.
        /// </summary>
        public static Answer CreateAnswer(global::System.Guid questionId, global::System.Int32 ordinalNumber, global::System.String text, global::System.Boolean isCorrect, global::System.Guid id)
        {
            Answer answer = new Answer();
            answer.questionId = questionId;
            answer.ordinalNumber = ordinalNumber;
            answer.text = text;
            answer.isCorrect = isCorrect;
            answer.id = id;
            return answer;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid questionId
        {
            get
            {
                return _questionId;
            }
            set
            {
                this.ReportPropertyChanging("questionId");
                _questionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("questionId");
            }
        }
        private global::System.Guid _questionId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ordinalNumber
        {
            get
            {
                return _ordinalNumber;
            }
            set
            {
                this.ReportPropertyChanging("ordinalNumber");
                _ordinalNumber = StructuralObject.SetValidValue(value);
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
                return _text;
            }
            set
            {
                this.ReportPropertyChanging("text");
                // Passing false declares the column non-nullable: a null value throws
                // ConstraintException after ReportPropertyChanging has already fired but before
                // _text changes. An empty string is accepted.
                _text = StructuralObject.SetValidValue(value, false);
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
                // Comparing first means assigning the current key again raises no notification.
                // Entity Framework refuses a real change to a key on an attached entity, so this
                // guard keeps harmless re-assignments from reaching that check.
                if (_id != value)
                {
                    this.ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        #region Navigation Properties
    
        /// <summary>
        /// No field backs this property; each get asks the relationship manager for the
        /// answer2question reference. XmlIgnore and SoapIgnore keep XML and SOAP serializers from
        /// following it into the question graph, while DataMember keeps it in data-contract output.
        /// IsReference on the class lets cycles survive that output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "answer2question", "Questions")]
        public RalviDor.DB.Question Question
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Question>("databaseModel.answer2question", "Questions").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Question>("databaseModel.answer2question", "Questions").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can load it or read its EntityKey. The
        /// setter only accepts a non-null value and hands it to InitializeRelatedReference;
        /// assigning null is silently ignored and leaves the relationship as it was.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RalviDor.DB.Question> QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalviDor.DB.Question>("databaseModel.answer2question", "Questions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RalviDor.DB.Question>("databaseModel.answer2question", "Questions", value);
                }
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
