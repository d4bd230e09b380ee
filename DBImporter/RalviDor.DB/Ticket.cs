/*
 * Holds one ticket row of the databaseModel. CreateTicket fills the key, name, category key and
 * the read-only and archive flags, while instructors_id and TestKind are optional. Scalars go
 * through SetValidValue between change reports. Links go through the relationship manager, as
 * single references to Instructor and TicketCategory and as collections of Question and
 * TestResult. TicketCategory and TestResults are each one end of an association whose other end is
 * TicketCategory.Tickets or TestResult.Ticket, so a change made from either side shows on both
 * once the relationship manager fixes them up.
 */
namespace RalviDor.DB
{
    /// <summary>
    /// The IsReference data contract lets the serializer follow the cycles these navigations form,
    /// such as ticket to test result and back, without looping.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Ticket")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Ticket : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Ticket object.
        /// </summary>
        /// <param name="id">Initial value of id.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="categoryId">Initial value of the categoryId property.</param>
        /// <param name="isReadOnly">Initial value of the isReadOnly property.</param>
        /// <param name="isArchive">Initial value of the isArchive property.</param>
        public static Ticket CreateTicket(global::System.Guid id, global::System.String name, global::System.Guid categoryId, global::System.Boolean isReadOnly, global::System.Boolean isArchive)
        {
            // Name passes SetValidValue with nulls refused, so CreateTicket(id, null, ...) throws
            // a ConstraintException after id is already set on the discarded object. The optional
            // columns stay null.
            Ticket ticket = new Ticket();
            ticket.id = id;
            ticket.name = name;
            ticket.categoryId = categoryId;
            ticket.isReadOnly = isReadOnly;
            ticket.isArchive = isArchive;
            return ticket;
        }
        #endregion
        #region Primitive Properties
    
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
                // Equal keys raise no events, and a changed key on a tracked, unchanged or
                // modified ticket is refused by the tracker. The factory sets the key once, before
                // anything else.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // Required string: null throws a ConstraintException, while the empty string is
                // accepted.
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        /// <summary>
        /// categoryId is a scalar beside the TicketCategory navigation; this class does not keep
        /// the two in step.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid categoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                ReportPropertyChanging("categoryId");
                _categoryId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("categoryId");
            }
        }
        private global::System.Guid _categoryId;

        /// <summary>
        /// The flag is only stored: no setter in this class checks it, so a read-only ticket can
        /// still be changed through these properties.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean isReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                ReportPropertyChanging("isReadOnly");
                _isReadOnly = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isReadOnly");
            }
        }
        private global::System.Boolean _isReadOnly;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> instructors_id
        {
            get
            {
                return _instructors_id;
            }
            set
            {
                ReportPropertyChanging("instructors_id");
                // Null is allowed, matching IsNullable=true; in this class the value is
                // independent of the Instructor navigation.
                _instructors_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("instructors_id");
            }
        }
        private global::System.Nullable<global::System.Guid> _instructors_id;

        /// <summary>
        /// A nullable int with no range or set of values enforced here. It is null until assigned,
        /// since the factory does not take it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TestKind
        {
            get
            {
                return _TestKind;
            }
            set
            {
                ReportPropertyChanging("TestKind");
                _TestKind = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TestKind");
            }
        }
        private global::System.Nullable<int> _TestKind;

        /// <summary>
        /// Like isReadOnly, this is stored only; nothing in this class hides or protects an
        /// archived ticket.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean isArchive
        {
            get
            {
                return _isArchive;
            }
            set
            {
                ReportPropertyChanging("isArchive");
                _isArchive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isArchive");
            }
        }
        private global::System.Boolean _isArchive;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// A single reference through association tickets2instructors, role Instructors; the
        /// strings must match the model.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "tickets2instructors", "Instructors")]
        public global::RalviDor.DB.Instructor Instructor
        {
            get
            {
                // Looked up on each read; null when no Instructor is related or loaded. Assigning
                // null removes the link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Instructor>("databaseModel.tickets2instructors", "Instructors").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Instructor>("databaseModel.tickets2instructors", "Instructors").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Instructors in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::RalviDor.DB.Instructor> InstructorReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.Instructor>("databaseModel.tickets2instructors", "Instructors");
            }
            set
            {
                // Null leaves the reference as it is; only non-null values reach
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::RalviDor.DB.Instructor>("databaseModel.tickets2instructors", "Instructors", value);
                }
            }
        }
    
        /// <summary>
        /// A collection end of association q2t. The getter returns the live EntityCollection, so
        /// adding to it or removing from it changes the relationships the context will save.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "q2t", "Questions")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::RalviDor.DB.Question> Questions
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::RalviDor.DB.Question>("databaseModel.q2t", "Questions");
            }
            set
            {
                // Setting null is ignored; a non-null collection object is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::RalviDor.DB.Question>("databaseModel.q2t", "Questions", value);
                }
            }
        }
    
        /// <summary>
        /// The other end of the tr2t association, whose single end is TestResult.Ticket. Adding a
        /// TestResult here sets that result's Ticket, and setting its Ticket adds it here.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2t", "TestResults")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::RalviDor.DB.TestResult> TestResults
        {
            get
            {
                // Each read returns the manager's collection for this end. If it has not been
                // loaded and lazy loading does not run, it is empty rather than null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::RalviDor.DB.TestResult>("databaseModel.tr2t", "TestResults");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::RalviDor.DB.TestResult>("databaseModel.tr2t", "TestResults", value);
                }
            }
        }
    
        /// <summary>
        /// A single reference over association i2tc; TicketCategory.Tickets is the collection end
        /// of the same association.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "i2tc", "TicketCategories")]
        public global::RalviDor.DB.TicketCategory TicketCategory
        {
            get
            {
                // Null when no category is related or loaded. Assigning null drops the link, and
                // assigning a category also puts this ticket into its Tickets collection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.TicketCategory>("databaseModel.i2tc", "TicketCategories").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.TicketCategory>("databaseModel.i2tc", "TicketCategories").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for TicketCategories in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::RalviDor.DB.TicketCategory> TicketCategoryReference
        {
            get
            {
                // The same EntityReference the TicketCategory property reads, exposed for explicit
                // loading or key access.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::RalviDor.DB.TicketCategory>("databaseModel.i2tc", "TicketCategories");
            }
            set
            {
                // Null is skipped, as for every reference setter here.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::RalviDor.DB.TicketCategory>("databaseModel.i2tc", "TicketCategories", value);
                }
            }
        }
        #endregion
    }
}
