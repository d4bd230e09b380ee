/*
 * Holds one answer row of the NetExamQuestionFullModel as an Entity Framework entity.
 * CreateAnswers fills every required column through the public setters. Each scalar setter
 * brackets its store with ReportPropertyChanging and ReportPropertyChanged, so a context tracking
 * the object records the old value and marks the column modified. The owning question is not held
 * in a field: Questions and QuestionsReference both ask the relationship manager for the same
 * EntityReference by association and role name. questionId is kept as a separate scalar.
 */
namespace RalviDor.DB
{
    /// <summary>
    /// IsReference=true makes the DataContractSerializer write an object once and then refer back
    /// to it. This lets an answer and the question it navigates to be serialized together without
    /// an endless loop. Serializable allows binary serialization as well.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NetExamQuestionFullModel", Name="Answers")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Answers : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Answers object.
        /// </summary>
        /// <param name="questionId">Initial value of the questionId property.</param>
        /// <param name="ordinalNumber">Initial value of the ordinalNumber property.</param>
        /// <param name="text">Initial value of the text property.</param>
        /// <param name="isCorrect">Initial value of the isCorrect property.</param>
        /// <param name="id">Initial value of the id property.</param>
        public static Answers CreateAnswers(global::System.Guid questionId, global::System.Int32 ordinalNumber, global::System.String text, global::System.Boolean isCorrect, global::System.Guid id)
        {
            // Every setter runs, so the checks in SetValidValue apply here: a null text throws a
            // ConstraintException before anything is returned. The returned object is detached, so
            // the assignments only raise events and no tracker records them.
            Answers answers = new Answers();
            answers.questionId = questionId;
            answers.ordinalNumber = ordinalNumber;
            answers.text = text;
            answers.isCorrect = isCorrect;
            answers.id = id;
            return answers;
        }
        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid questionId
        {
            get
            {
                return _questionId;
            }
            set
            {
                // The order matters: the changing call lets a tracker capture the original value,
                // and the changed call marks the property modified. The string must equal the
                // property name, because the tracker looks the member up by it.
                ReportPropertyChanging("questionId");
                _questionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("questionId");
            }
        }
        private global::System.Guid _questionId;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ordinalNumber
        {
            get
            {
                return _ordinalNumber;
            }
            set
            {
                // SetValidValue returns an Int32 unchanged, so no range is kept: 0, negatives and
                // duplicates among one question's answers are all stored as given.
                ReportPropertyChanging("ordinalNumber");
                _ordinalNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ordinalNumber");
            }
        }
        private global::System.Int32 _ordinalNumber;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String text
        {
            get
            {
                return _text;
            }
            set
            {
                ReportPropertyChanging("text");
                // The false argument marks the string as required: null throws a
                // ConstraintException, while an empty string passes.
                _text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("text");
            }
        }
        private global::System.String _text;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean isCorrect
        {
            get
            {
                return _isCorrect;
            }
            set
            {
                ReportPropertyChanging("isCorrect");
                _isCorrect = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isCorrect");
            }
        }
        private global::System.Boolean _isCorrect;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the current key is a no-op that raises no events. A different key on
                // an entity the context already tracks as unchanged or modified is rejected by the
                // change tracker, so the key is normally set once, as CreateAnswers does. Passing
                // Guid.Empty, the default of a new object, raises nothing even there.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
        #endregion
    
        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("NetExamQuestionFullModel", "answer2question", "Questions")]
        public global::RalviDor.DB.Questions Questions
        {
            get
            {
                // The EntityReference is looked up afresh on each access. Value is null when no
                // question is related or it has not been loaded yet, and assigning null removes
                // the relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Questions>("NetExamQuestionFullModel.answer2question", "Questions").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Questions>("NetExamQuestionFullModel.answer2question", "Questions").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Questions in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::RalviDor.DB.Questions> QuestionsReference
        {
            get
            {
                // Returns the same EntityReference the Questions property reads, for Load,
                // IsLoaded or EntityKey access.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Questions>("NetExamQuestionFullModel.answer2question", "Questions");
            }
            set
            {
                // A null value is skipped and the current reference stays; only a non-null
                // reference is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::RalviDor.DB.Questions>("NetExamQuestionFullModel.answer2question", "Questions", value);
                }
            }
        }
        #endregion
    
    }
}
