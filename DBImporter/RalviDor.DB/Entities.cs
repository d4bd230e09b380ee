using System;

namespace RalviDor.DB
{

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Group")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Group : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Создать новый объект Group.
        /// </summary>
        /// <param name="id">Исходное значение свойства id.</param>
        /// <param name="name">Исходное значение свойства name.</param>
        /// <param name="created">Исходное значение свойства created.</param>
        /// <param name="isArchive">Исходное значение свойства IsArchive.</param>
        public static Group CreateGroup(global::System.Guid id, global::System.String name, global::System.DateTime created, global::System.Boolean isArchive)
        {
            // Only the four non-nullable members are set here; fromDate, toDate and
            // TicketCategories_id stay null, no related objects are attached, and the new Group
            // belongs to no context until a caller adds it.
            Group group = new Group();
            // A fresh Group already holds Guid.Empty, so passing Guid.Empty makes the id setter's
            // inequality test fail and no change is reported; any other Guid goes through the full
            // notification sequence.
            group.id = id;
            // The name setter rejects null through SetValidValue(value, false), so CreateGroup
            // throws before returning if name is null and no partly built Group escapes.
            group.name = name;
            // The DateTime is stored as given; no check on its Kind or range happens in this
            // setter.
            group.created = created;
            group.IsArchive = isArchive;
            // The returned object is detached; the caller must add it to an object context for it
            // to be saved.
            return group;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid id
        {
            // Reads return the backing field directly; all validation happens on write.
            get
            {
                return _id;
            }
            set
            {
                // Only the key property compares old and new values first: assigning the same Guid
                // again skips the hooks and change reports, while the other setters in this class
                // report a change even when the value is unchanged.
                if (_id != value)
                {
                    // The hook runs before the change tracker is told anything, so an
                    // implementation that throws here leaves _id and the tracked state untouched.
                    OnidChanging(value);
                    // ReportPropertyChanging must come before the assignment so that the change
                    // tracker and PropertyChanging listeners still see the old key value.
                    ReportPropertyChanging("id");
                    // For a Guid, SetValidValue hands the value back unchanged; the call keeps
                    // every setter in the same shape.
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Reported after the field is written, so PropertyChanged listeners and the
                    // tracker observe the new key; reversing this order with the previous line
                    // would expose the old value.
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Backing field of the entity key; EntityKeyProperty=true on the property is what makes id
        /// the key in the model.
        /// </summary>
        private global::System.Guid _id;
        /// <summary>
        /// Partial hooks: if no other part of Group implements them, the calls in the setter do
        /// nothing; an implementation can observe or veto key changes.
        /// </summary>
        partial void OnidChanging(global::System.Guid value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String name
        {
            // Plain read of the stored string, which may still be null on an object built with new
            // Group() rather than CreateGroup.
            get
            {
                return _name;
            }
            set
            {
                // Unlike the key setter there is no equality test, so writing the same name again
                // still marks the property as modified when the object is tracked.
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // The second argument false declares the value non-nullable, so SetValidValue
                // throws a ConstraintException for null; the field keeps its old value, though the
                // Changing hook and report have already run.
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // On a tracked Group this marks name as modified so the next save writes it.
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        /// <summary>
        /// Holds the required name; the attribute IsNullable=false matches the false passed to
        /// SetValidValue above.
        /// </summary>
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime created
        {
            // Returns the stored DateTime; a Group made with new Group() reports DateTime.MinValue
            // until created is set.
            get
            {
                return _created;
            }
            set
            {
                // The hook sees the incoming value while _created still holds the previous one.
                OncreatedChanging(value);
                ReportPropertyChanging("created");
                // DateTime is a value type, so SetValidValue has no null to reject and returns it
                // as is.
                _created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("created");
                OncreatedChanged();
            }
        }
        /// <summary>
        /// Non-nullable field, paired with IsNullable=false on the property.
        /// </summary>
        private global::System.DateTime _created;
        partial void OncreatedChanging(global::System.DateTime value);
        partial void OncreatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> fromDate
        {
            // Returns null when no start date was ever assigned; CreateGroup does not set it.
            get
            {
                return _fromDate;
            }
            set
            {
                // No same-value test, so reassigning the current date still raises the change
                // events.
                OnfromDateChanging(value);
                ReportPropertyChanging("fromDate");
                // The nullable overload of SetValidValue accepts null, so clearing fromDate is
                // allowed.
                _fromDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fromDate");
                OnfromDateChanged();
            }
        }
        /// <summary>
        /// Nullable backing field; null and a real date are both valid stored states.
        /// </summary>
        private Nullable<global::System.DateTime> _fromDate;
        partial void OnfromDateChanging(Nullable<global::System.DateTime> value);
        partial void OnfromDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> toDate
        {
            // Returns null when no end date was set.
            get
            {
                return _toDate;
            }
            set
            {
                // Nothing in this setter compares toDate with fromDate, so any pair of values,
                // including an end before the start, is stored as assigned.
                OntoDateChanging(value);
                ReportPropertyChanging("toDate");
                // Null passes through, matching IsNullable=true on the property.
                _toDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("toDate");
                OntoDateChanged();
            }
        }
        /// <summary>
        /// Nullable backing field for the end date.
        /// </summary>
        private Nullable<global::System.DateTime> _toDate;
        partial void OntoDateChanging(Nullable<global::System.DateTime> value);
        partial void OntoDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> TicketCategories_id
        {
            // Returns the stored Guid or null; this scalar is read from its own field, not from
            // the TicketCategory navigation property below.
            get
            {
                return _TicketCategories_id;
            }
            set
            {
                // Hook runs before the value changes, with the new Guid or null as its argument.
                OnTicketCategories_idChanging(value);
                ReportPropertyChanging("TicketCategories_id");
                // Null is accepted, so a Group may hold no TicketCategories_id value at all.
                _TicketCategories_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TicketCategories_id");
                OnTicketCategories_idChanged();
            }
        }
        /// <summary>
        /// Nullable Guid field; CreateGroup leaves it null.
        /// </summary>
        private Nullable<global::System.Guid> _TicketCategories_id;
        partial void OnTicketCategories_idChanging(Nullable<global::System.Guid> value);
        partial void OnTicketCategories_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsArchive
        {
            // Returns false for a Group created with new Group() until the flag is set.
            get
            {
                return _IsArchive;
            }
            set
            {
                // Every assignment, even of the current value, runs the hooks and both reports.
                OnIsArchiveChanging(value);
                ReportPropertyChanging("IsArchive");
                // A Boolean cannot be null, so SetValidValue passes it through unchanged.
                _IsArchive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsArchive");
                OnIsArchiveChanged();
            }
        }
        /// <summary>
        /// Non-nullable flag that CreateGroup always sets from its isArchive argument.
        /// </summary>
        private global::System.Boolean _IsArchive;
        partial void OnIsArchiveChanging(global::System.Boolean value);
        partial void OnIsArchiveChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "group2tc", "TicketCategories")]
        public global::RalviDor.DB.TicketCategory TicketCategory
        {
            // No field backs this property; each read looks up the EntityReference for
            // relationship "databaseModel.group2tc" and target role "TicketCategories" in the
            // RelationshipManager.
            get
            {
                // Value is the single related TicketCategory, or null when none is related or
                // loaded into the reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.TicketCategory>("databaseModel.group2tc", "TicketCategories").Value;
            }
            // Writing Value replaces the related TicketCategory on the shared reference, and
            // assigning null removes the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.TicketCategory>("databaseModel.group2tc", "TicketCategories").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::RalviDor.DB.TicketCategory> TicketCategoryReference
        {
            // Exposes the EntityReference itself, so callers can work with the reference object
            // rather than only its Value.
            get
            {
                // Uses the same relationship name and role as TicketCategory above, so both
                // properties read and write one shared reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.TicketCategory>("databaseModel.group2tc", "TicketCategories");
            }
            // Used mainly when a reference built elsewhere must be attached to this Group.
            set
            {
                // A null assignment is ignored and the existing reference stays in place, so this
                // setter cannot clear the relationship; set TicketCategory to null instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::RalviDor.DB.TicketCategory>("databaseModel.group2tc", "TicketCategories", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "InsGroup2Groups", "InstructorsToGroupsLinks")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::RalviDor.DB.InstructorsToGroupsLink> InstructorsToGroupsLinks
        {
            // Returns the live collection of InstructorsToGroupsLink objects for the
            // "InsGroup2Groups" relationship; adding to or removing from it changes relationships
            // in the tracked graph.
            get
            {
                // The same EntityCollection instance comes back from the RelationshipManager each
                // time for this entity, so changes made through one read are visible through the
                // next.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::RalviDor.DB.InstructorsToGroupsLink>("databaseModel.InsGroup2Groups", "InstructorsToGroupsLinks");
            }
            // Replacing the collection is only meaningful for attaching an existing collection
            // object, such as one produced by deserialization.
            set
            {
                // Null is ignored, so assigning null leaves the current links collection
                // unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::RalviDor.DB.InstructorsToGroupsLink>("databaseModel.InsGroup2Groups", "InstructorsToGroupsLinks", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "Student2Group", "Students")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::RalviDor.DB.Student> Students
        {
            // Returns the Students related through "databaseModel.Student2Group"; the collection
            // may be empty until related students are loaded or added.
            get
            {
                // Role name "Students" must match the model exactly; a mismatch would make the
                // RelationshipManager fail to find the relationship end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::RalviDor.DB.Student>("databaseModel.Student2Group", "Students");
            }
            // Setter exists to attach a prebuilt collection rather than to clear the relationship.
            set
            {
                // A null value is skipped, leaving the existing Students collection in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::RalviDor.DB.Student>("databaseModel.Student2Group", "Students", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Image")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Image : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Создать новый объект Image.
        /// </summary>
        /// <param name="id">Исходное значение свойства id.</param>
        /// <param name="categoryId">Исходное значение свойства categoryId.</param>
        /// <param name="isUserOwner">Исходное значение свойства IsUserOwner.</param>
        public static Image CreateImage(global::System.Guid id, global::System.Guid categoryId, global::System.Boolean isUserOwner)
        {
            // CreateImage sets only id, categoryId and IsUserOwner; bigImage, smallImage and name
            // remain null on the returned object.
            Image image = new Image();
            // Passing Guid.Empty leaves the id unchanged without notifications, since the new
            // object already holds Guid.Empty.
            image.id = id;
            // categoryId is a required Guid set here; the QuestionCategory navigation property is
            // not filled by this factory.
            image.categoryId = categoryId;
            image.IsUserOwner = isUserOwner;
            // The new Image is detached from any context until a caller adds it.
            return image;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid id
        {
            // Returns the key straight from the field.
            get
            {
                return _id;
            }
            set
            {
                // Same guard as the other keys: an unchanged id skips the hooks and both change
                // reports.
                if (_id != value)
                {
                    OnidChanging(value);
                    // Must precede the write so listeners and the tracker see the old key.
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // After this call, listeners read the new key value.
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Backing field of the Image key, marked by EntityKeyProperty=true.
        /// </summary>
        private global::System.Guid _id;
        partial void OnidChanging(global::System.Guid value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] bigImage
        {
            // Unlike the Guid and string getters, this one passes the stored array through
            // StructuralObject.GetValidValue instead of returning the field itself.
            get
            {
                // Returns null when no large image has been stored.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_bigImage);
            }
            set
            {
                // No equality test on the array, so every assignment counts as a change.
                OnbigImageChanging(value);
                ReportPropertyChanging("bigImage");
                // The argument true marks the column nullable, so null is accepted and clears the
                // stored image.
                _bigImage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bigImage");
                OnbigImageChanged();
            }
        }
        /// <summary>
        /// Nullable byte array field; CreateImage does not set it.
        /// </summary>
        private global::System.Byte[] _bigImage;
        partial void OnbigImageChanging(global::System.Byte[] value);
        partial void OnbigImageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] smallImage
        {
            // Same read path as bigImage, through GetValidValue.
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_smallImage);
            }
            set
            {
                OnsmallImageChanging(value);
                ReportPropertyChanging("smallImage");
                // Null accepted, matching IsNullable=true on the property.
                _smallImage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("smallImage");
                OnsmallImageChanged();
            }
        }
        /// <summary>
        /// Nullable byte array field for the small image.
        /// </summary>
        private global::System.Byte[] _smallImage;
        partial void OnsmallImageChanging(global::System.Byte[] value);
        partial void OnsmallImageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String name
        {
            // Returns the stored name, which may be null.
            get
            {
                return _name;
            }
            set
            {
                // Hook runs with the incoming name before anything changes.
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // Here the second argument is true, so unlike Group.name a null Image name is
                // allowed.
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        /// <summary>
        /// Optional name field; CreateImage does not set it.
        /// </summary>
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid categoryId
        {
            // Returns the stored Guid, read from its own field rather than from the
            // QuestionCategory reference.
            get
            {
                return _categoryId;
            }
            set
            {
                // No same-value test, so writing the current categoryId still raises change
                // notifications.
                OncategoryIdChanging(value);
                ReportPropertyChanging("categoryId");
                // Guid is a value type; SetValidValue returns it unchanged.
                _categoryId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("categoryId");
                OncategoryIdChanged();
            }
        }
        /// <summary>
        /// Required Guid that CreateImage always fills from its categoryId argument.
        /// </summary>
        private global::System.Guid _categoryId;
        partial void OncategoryIdChanging(global::System.Guid value);
        partial void OncategoryIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsUserOwner
        {
            // Returns false for an Image built with new Image() until set.
            get
            {
                return _IsUserOwner;
            }
            set
            {
                // Every write runs the hooks, even when the flag keeps its value.
                OnIsUserOwnerChanging(value);
                ReportPropertyChanging("IsUserOwner");
                // Boolean cannot be null, so SetValidValue only passes it through.
                _IsUserOwner = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsUserOwner");
                OnIsUserOwnerChanged();
            }
        }
        /// <summary>
        /// Required flag set by CreateImage from isUserOwner.
        /// </summary>
        private global::System.Boolean _IsUserOwner;
        partial void OnIsUserOwnerChanging(global::System.Boolean value);
        partial void OnIsUserOwnerChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "i2qc", "QuestionCategories")]
        public global::RalviDor.DB.QuestionCategory QuestionCategory
        {
            // Reads the QuestionCategory through relationship "databaseModel.i2qc" and role
            // "QuestionCategories"; no field on Image stores it.
            get
            {
                // Yields null when no related QuestionCategory is set or loaded into the
                // reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.QuestionCategory>("databaseModel.i2qc", "QuestionCategories").Value;
            }
            // Assigning a QuestionCategory replaces the current relation; assigning null removes
            // it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.QuestionCategory>("databaseModel.i2qc", "QuestionCategories").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::RalviDor.DB.QuestionCategory> QuestionCategoryReference
        {
            // Exposes the underlying EntityReference that QuestionCategory reads and writes.
            get
            {
                // Same relationship name and role as QuestionCategory, so both views share one
                // reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.QuestionCategory>("databaseModel.i2qc", "QuestionCategories");
            }
            // Intended for attaching an existing reference object, not for clearing the relation.
            set
            {
                // Null is ignored here, so the relationship stays as it was.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::RalviDor.DB.QuestionCategory>("databaseModel.i2qc", "QuestionCategories", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2i", "Questions")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::RalviDor.DB.Question> Questions
        {
            // Live collection of Questions related through "databaseModel.q2i"; changes to it
            // alter the relationship in the tracked graph.
            get
            {
                // The role name "Questions" must match the model for the lookup to succeed.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::RalviDor.DB.Question>("databaseModel.q2i", "Questions");
            }
            // Setter attaches a collection built elsewhere, such as after deserialization.
            set
            {
                // A null assignment is skipped and the existing Questions collection remains.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::RalviDor.DB.Question>("databaseModel.q2i", "Questions", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Instructor")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Instructor : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Создать новый объект Instructor.
        /// </summary>
        /// <param name="id">Исходное значение свойства id.</param>
        /// <param name="nick">Исходное значение свойства nick.</param>
        /// <param name="savepasw">Исходное значение свойства savepasw.</param>
        /// <param name="userType">Исходное значение свойства UserType.</param>
        public static Instructor CreateInstructor(global::System.Guid id, global::System.String nick, global::System.Int32 savepasw, global::System.Int32 userType)
        {
            // Sets only id, nick, savepasw and UserType; all name, password and job fields stay
            // null on the returned Instructor.
            Instructor instructor = new Instructor();
            // Guid.Empty leaves the id untouched without notifications, since it equals the
            // default value.
            instructor.id = id;
            // nick is non-nullable, so a null nick makes the setter throw and CreateInstructor
            // never returns.
            instructor.nick = nick;
            // Any Int32 is accepted; the setter applies no range check to savepasw.
            instructor.savepasw = savepasw;
            // UserType is stored as a raw Int32 with no check against a set of known values.
            instructor.UserType = userType;
            // The Instructor is returned detached from any context.
            return instructor;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid id
        {
            // Returns the key from its backing field.
            get
            {
                return _id;
            }
            set
            {
                // The equality guard means re-assigning the same id reports nothing, unlike the
                // other Instructor setters.
                if (_id != value)
                {
                    OnidChanging(value);
                    // Precedes the write so that listeners and the tracker still see the old key.
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // After this report listeners observe the new id.
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the Instructor key.
        /// </summary>
        private global::System.Guid _id;
        partial void OnidChanging(global::System.Guid value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String nick
        {
            // Returns the stored nick, null only on an object not built through CreateInstructor
            // or not yet assigned.
            get
            {
                return _nick;
            }
            set
            {
                // Hook sees the incoming nick before validation; a null value still reaches it
                // before SetValidValue throws.
                OnnickChanging(value);
                ReportPropertyChanging("nick");
                // false marks nick as required, so SetValidValue throws for null.
                _nick = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nick");
                OnnickChanged();
            }
        }
        /// <summary>
        /// Required string field paired with IsNullable=false.
        /// </summary>
        private global::System.String _nick;
        partial void OnnickChanging(global::System.String value);
        partial void OnnickChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String last_name
        {
            // Returns the stored last name or null.
            get
            {
                return _last_name;
            }
            set
            {
                Onlast_nameChanging(value);
                ReportPropertyChanging("last_name");
                // true allows null, so the last name can be cleared.
                _last_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("last_name");
                Onlast_nameChanged();
            }
        }
        /// <summary>
        /// Optional string field, left null by CreateInstructor.
        /// </summary>
        private global::System.String _last_name;
        partial void Onlast_nameChanging(global::System.String value);
        partial void Onlast_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String first_name
        {
            // Returns the stored first name or null.
            get
            {
                return _first_name;
            }
            set
            {
                Onfirst_nameChanging(value);
                ReportPropertyChanging("first_name");
                // Nullable, so null is stored as given.
                _first_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("first_name");
                Onfirst_nameChanged();
            }
        }
        /// <summary>
        /// Optional string field, left null by CreateInstructor.
        /// </summary>
        private global::System.String _first_name;
        partial void Onfirst_nameChanging(global::System.String value);
        partial void Onfirst_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String mid_name
        {
            // Returns the stored middle name or null.
            get
            {
                return _mid_name;
            }
            set
            {
                Onmid_nameChanging(value);
                ReportPropertyChanging("mid_name");
                // Nullable, so an Instructor may have no middle name.
                _mid_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mid_name");
                Onmid_nameChanged();
            }
        }
        /// <summary>
        /// Optional string field for mid_name.
        /// </summary>
        private global::System.String _mid_name;
        partial void Onmid_nameChanging(global::System.String value);
        partial void Onmid_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String password
        {
            // Returns the stored password string, which may be null.
            get
            {
                return _password;
            }
            set
            {
                // Runs on every assignment, with no check for an unchanged value.
                OnpasswordChanging(value);
                ReportPropertyChanging("password");
                // true marks the column nullable, so null is accepted.
                _password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("password");
                OnpasswordChanged();
            }
        }
        /// <summary>
        /// Optional string field, left null by CreateInstructor.
        /// </summary>
        private global::System.String _password;
        partial void OnpasswordChanging(global::System.String value);
        partial void OnpasswordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 savepasw
        {
            // Returns 0 for an Instructor built with new Instructor() until set.
            get
            {
                return _savepasw;
            }
            set
            {
                // Every write, even of the same number, runs the hooks and change reports.
                OnsavepaswChanging(value);
                ReportPropertyChanging("savepasw");
                // An Int32 cannot be null, so SetValidValue returns it unchanged.
                _savepasw = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("savepasw");
                OnsavepaswChanged();
            }
        }
        /// <summary>
        /// Required integer set by CreateInstructor from its savepasw argument.
        /// </summary>
        private global::System.Int32 _savepasw;
        partial void OnsavepaswChanging(global::System.Int32 value);
        partial void OnsavepaswChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserType
        {
            // Returns the stored UserType as a raw integer.
            get
            {
                return _UserType;
            }
            set
            {
                // No equality guard, so repeated writes of one value still mark the property
                // modified.
                OnUserTypeChanging(value);
                ReportPropertyChanging("UserType");
                // Value type passes through SetValidValue unchanged; no range is enforced.
                _UserType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserType");
                OnUserTypeChanged();
            }
        }
        /// <summary>
        /// Required integer set by CreateInstructor from userType.
        /// </summary>
        private global::System.Int32 _UserType;
        partial void OnUserTypeChanging(global::System.Int32 value);
        partial void OnUserTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JobTitle
        {
            // Returns the stored job title or null.
            get
            {
                return _JobTitle;
            }
            set
            {
                OnJobTitleChanging(value);
                ReportPropertyChanging("JobTitle");
                // Nullable string, so null clears the title.
                _JobTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JobTitle");
                OnJobTitleChanged();
            }
        }
        /// <summary>
        /// Optional field, not set by CreateInstructor.
        /// </summary>
        private global::System.String _JobTitle;
        partial void OnJobTitleChanging(global::System.String value);
        partial void OnJobTitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JobStatus
        {
            // Returns the stored job status or null.
            get
            {
                return _JobStatus;
            }
            set
            {
                OnJobStatusChanging(value);
                ReportPropertyChanging("JobStatus");
                // Nullable string, so any value including null is stored.
                _JobStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JobStatus");
                OnJobStatusChanged();
            }
        }
        /// <summary>
        /// Optional field, not set by CreateInstructor.
        /// </summary>
        private global::System.String _JobStatus;
        partial void OnJobStatusChanging(global::System.String value);
        partial void OnJobStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WorkPlace
        {
            // Returns the stored workplace or null.
            get
            {
                return _WorkPlace;
            }
            set
            {
                OnWorkPlaceChanging(value);
                ReportPropertyChanging("WorkPlace");
                // Nullable string accepted as is.
                _WorkPlace = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkPlace");
                OnWorkPlaceChanged();
            }
        }
        /// <summary>
        /// Optional field, not set by CreateInstructor.
        /// </summary>
        private global::System.String _WorkPlace;
        partial void OnWorkPlaceChanging(global::System.String value);
        partial void OnWorkPlaceChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "exam2instructors", "Exam")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::RalviDor.DB.Exam> Exams
        {
            // Collection of Exams reached through "databaseModel.exam2instructors"; the role name
            // passed is "Exam" though the property is named Exams.
            get
            {
                // The lookup string must match the model role "Exam" exactly for the
                // RelationshipManager to find the end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::RalviDor.DB.Exam>("databaseModel.exam2instructors", "Exam");
            }
            // Setter attaches a prebuilt collection rather than clearing the relationship.
            set
            {
                // A null assignment is ignored and the existing collection stays.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::RalviDor.DB.Exam>("databaseModel.exam2instructors", "Exam", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "InstGroupToInstructors", "InstructorsToGroupsLinks")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::RalviDor.DB.InstructorsToGroupsLink> InstructorsToGroupsLinks
        {
            // Uses the "InstGroupToInstructors" association, a different one from the
            // "InsGroup2Groups" association that Group uses for its own InstructorsToGroupsLinks.
            get
            {
                // Returns the live link collection; adding a link here relates it to this
                // Instructor.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::RalviDor.DB.InstructorsToGroupsLink>("databaseModel.InstGroupToInstructors", "InstructorsToGroupsLinks");
            }
            // Only meaningful for attaching an existing collection object.
            set
            {
                // Null is skipped, leaving the current links in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::RalviDor.DB.InstructorsToGroupsLink>("databaseModel.InstGroupToInstructors", "InstructorsToGroupsLinks", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "tickets2instructors", "Tickets")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::RalviDor.DB.Ticket> Tickets
        {
            // Live collection of Tickets related through "databaseModel.tickets2instructors".
            get
            {
                // Role "Tickets" names the far end of that relationship in the model.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::RalviDor.DB.Ticket>("databaseModel.tickets2instructors", "Tickets");
            }
            // Setter attaches an externally built collection, such as one from deserialization.
            set
            {
                // Null is ignored, so the Tickets collection cannot be cleared this way.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::RalviDor.DB.Ticket>("databaseModel.tickets2instructors", "Tickets", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="InstructorsToGroupsLink")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class InstructorsToGroupsLink : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Создать новый объект InstructorsToGroupsLink.
        /// </summary>
        /// <param name="groups_id">Исходное значение свойства Groups_id.</param>
        /// <param name="instructors_id">Исходное значение свойства Instructors_id.</param>
        /// <param name="id">Исходное значение свойства id.</param>
        public static InstructorsToGroupsLink CreateInstructorsToGroupsLink(global::System.Guid groups_id, global::System.Guid instructors_id, global::System.Guid id)
        {
            // The arguments come in the order groups_id, instructors_id, id, all Guids, so
            // swapping two of them compiles without error; for example passing the link id first
            // would store it as Groups_id.
            InstructorsToGroupsLink instructorsToGroupsLink = new InstructorsToGroupsLink();
            // Groups_id is a plain non-key scalar with no equality guard; it is stored from its
            // own field, separate from the Group navigation reference.
            instructorsToGroupsLink.Groups_id = groups_id;
            // Instructors_id is stored the same way, separate from the Instructor navigation
            // reference.
            instructorsToGroupsLink.Instructors_id = instructors_id;
            // The key is set last; as with the other factories, Guid.Empty leaves it at its
            // default without notifications.
            instructorsToGroupsLink.id = id;
            // The link is returned detached from any context.
            return instructorsToGroupsLink;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Groups_id
        {
            // Returns the stored group Guid from its own field.
            get
            {
                return _Groups_id;
            }
            set
            {
                // No same-value test, so each write raises the change notifications.
                OnGroups_idChanging(value);
                ReportPropertyChanging("Groups_id");
                // Guid passes through SetValidValue unchanged.
                _Groups_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Groups_id");
                OnGroups_idChanged();
            }
        }
        /// <summary>
        /// Required Guid set by the factory from groups_id.
        /// </summary>
        private global::System.Guid _Groups_id;
        partial void OnGroups_idChanging(global::System.Guid value);
        partial void OnGroups_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Instructors_id
        {
            // Returns the stored instructor Guid from its own field.
            get
            {
                return _Instructors_id;
            }
            set
            {
                // Each assignment, even unchanged, runs the hooks and both reports.
                OnInstructors_idChanging(value);
                ReportPropertyChanging("Instructors_id");
                // Guid value type, returned unchanged by SetValidValue.
                _Instructors_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Instructors_id");
                OnInstructors_idChanged();
            }
        }
        /// <summary>
        /// Required Guid set by the factory from instructors_id.
        /// </summary>
        private global::System.Guid _Instructors_id;
        partial void OnInstructors_idChanging(global::System.Guid value);
        partial void OnInstructors_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid id
        {
            // Returns the link's key from its field.
            get
            {
                return _id;
            }
            set
            {
                // Only the key setter skips work when the value is unchanged.
                if (_id != value)
                {
                    OnidChanging(value);
                    // Precedes the write so listeners and the tracker still see the old key.
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // After this report listeners observe the new key.
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the link key, marked by EntityKeyProperty=true.
        /// </summary>
        private global::System.Guid _id;
        partial void OnidChanging(global::System.Guid value);
        partial void OnidChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "InsGroup2Groups", "Groups")]
        public global::RalviDor.DB.Group Group
        {
            // Reads the Group end of "databaseModel.InsGroup2Groups", the same association whose
            // other end is Group.InstructorsToGroupsLinks.
            get
            {
                // Null when no Group is related or loaded into this reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Group>("databaseModel.InsGroup2Groups", "Groups").Value;
            }
            // Assigning a Group relates this link to it; assigning null removes the relation.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Group>("databaseModel.InsGroup2Groups", "Groups").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::RalviDor.DB.Group> GroupReference
        {
            // Exposes the EntityReference that the Group property reads and writes.
            get
            {
                // Same relationship name and role as the Group property, so both share one
                // reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Group>("databaseModel.InsGroup2Groups", "Groups");
            }
            // For attaching a reference built elsewhere, not for clearing it.
            set
            {
                // Null is ignored and the current reference stays in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::RalviDor.DB.Group>("databaseModel.InsGroup2Groups", "Groups", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "InstGroupToInstructors", "Instructors")]
        public global::RalviDor.DB.Instructor Instructor
        {
            // Reads the Instructor end of "databaseModel.InstGroupToInstructors", whose other end
            // is Instructor.InstructorsToGroupsLinks.
            get
            {
                // Null when no Instructor is related or loaded into this reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Instructor>("databaseModel.InstGroupToInstructors", "Instructors").Value;
            }
            // Assigning an Instructor relates this link to it; null removes the relation.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Instructor>("databaseModel.InstGroupToInstructors", "Instructors").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::RalviDor.DB.Instructor> InstructorReference
        {
            // Exposes the EntityReference shared with the Instructor property.
            get
            {
                // Same relationship name and role as the Instructor property above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Instructor>("databaseModel.InstGroupToInstructors", "Instructors");
            }
            // For attaching an existing reference object, such as after deserialization.
            set
            {
                // Null assignments are skipped, so this setter never clears the reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::RalviDor.DB.Instructor>("databaseModel.InstGroupToInstructors", "Instructors", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
