namespace RalviDor.DB {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Images")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Images : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Images object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="categoryId">Initial value of the categoryId property.</param>
        /// <param name="isUserOwner">Initial value of the IsUserOwner property.</param>
        public static Images CreateImages(global::System.Guid id, global::System.Guid categoryId, bool isUserOwner) {
            Images images = new Images();
            images.id = id;
            images.categoryId = categoryId;
            images.IsUserOwner = isUserOwner;
            return images;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid id {
            get {
                return _id;
            }
            set {
                if ((_id != value)) {
                    this.ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] bigImage {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_bigImage);
            }
            set {
                this.ReportPropertyChanging("bigImage");
                _bigImage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "bigImage");
                this.ReportPropertyChanged("bigImage");
            }
        }
        private byte[] _bigImage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] smallImage {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_smallImage);
            }
            set {
                this.ReportPropertyChanging("smallImage");
                _smallImage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "smallImage");
                this.ReportPropertyChanged("smallImage");
            }
        }
        private byte[] _smallImage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return _name;
            }
            set {
                this.ReportPropertyChanging("name");
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "name");
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid categoryId {
            get {
                return _categoryId;
            }
            set {
                this.ReportPropertyChanging("categoryId");
                _categoryId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "categoryId");
                this.ReportPropertyChanged("categoryId");
            }
        }
        private global::System.Guid _categoryId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUserOwner {
            get {
                return _IsUserOwner;
            }
            set {
                this.ReportPropertyChanging("IsUserOwner");
                _IsUserOwner = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsUserOwner");
                this.ReportPropertyChanged("IsUserOwner");
            }
        }
        private bool _IsUserOwner;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2i", "Questions")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Questions> Questions {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Questions>("databaseModel.q2i", "Questions");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Questions>("databaseModel.q2i", "Questions", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "i2qc", "QuestionCategories")]
        public QuestionCategories QuestionCategories {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<QuestionCategories>("databaseModel.i2qc", "QuestionCategories").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<QuestionCategories>("databaseModel.i2qc", "QuestionCategories").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<QuestionCategories> QuestionCategoriesReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<QuestionCategories>("databaseModel.i2qc", "QuestionCategories");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<QuestionCategories>("databaseModel.i2qc", "QuestionCategories", value);
                }
            }
        }
    }
}
