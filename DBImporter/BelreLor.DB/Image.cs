using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BelreLor.DB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BelreLorModel", Name="Image")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Image : EntityObject
    {
        #region Primitive Properties
    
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] bigImage
        {
            get
            {
                return StructuralObject.GetValidValue(_bigImage);
            }
            set
            {
                ReportPropertyChanging("bigImage");
                _bigImage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bigImage");
            }
        }
        private global::System.Byte[] _bigImage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] smallImage
        {
            get
            {
                return StructuralObject.GetValidValue(_smallImage);
            }
            set
            {
                ReportPropertyChanging("smallImage");
                _smallImage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("smallImage");
            }
        }
        private global::System.Byte[] _smallImage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid categoryId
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
        private global::System.Guid _categoryId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsUserOwner
        {
            get
            {
                return _IsUserOwner;
            }
            set
            {
                ReportPropertyChanging("IsUserOwner");
                _IsUserOwner = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsUserOwner");
            }
        }
        private global::System.Boolean _IsUserOwner;

        #endregion
    }
}
