using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BelreLor.DB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BelreLorModel", Name="Answer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Answer : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("questionId");
                _questionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("questionId");
            }
        }
        private global::System.Guid _questionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("ordinalNumber");
                _ordinalNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ordinalNumber");
            }
        }
        private global::System.Int32 _ordinalNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("text");
                _text = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("text");
            }
        }
        private global::System.String _text;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("isCorrect");
                _isCorrect = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isCorrect");
            }
        }
        private global::System.Boolean _isCorrect;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BelreLorModel", "answer2question", "Question")]
        public Question Question
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("BelreLorModel.answer2question", "Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("BelreLorModel.answer2question", "Question").Value = value;
            }
        }

        #endregion
    }
}
