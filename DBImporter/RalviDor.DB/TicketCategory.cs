/*
 * Holds one ticket-category row of the databaseModel with a required key and name and an optional
 * ordinal. Scalars are stored through SetValidValue between change reports. Two collection
 * navigations, Groups over group2tc and Tickets over i2tc, come from the relationship manager.
 * Tickets is the collection end of the association whose reference end is Ticket.TicketCategory.
 */
namespace RalviDor.DB
{
    /// <summary>
    /// IsReference=true keeps the cycle between a category and its tickets from looping during
    /// DataContract serialization.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="TicketCategory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TicketCategory : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TicketCategory object.
        /// </summary>
        /// <param name="id">Initial value of id.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static TicketCategory CreateTicketCategory(global::System.Guid id, global::System.String name)
        {
            // Both required columns go through their setters, so a null name throws a
            // ConstraintException; ordinalNum stays null.
            TicketCategory ticketCategory = new TicketCategory();
            ticketCategory.id = id;
            ticketCategory.name = name;
            return ticketCategory;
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
                // Same key rule as the other entities: an equal key raises nothing, and a
                // different key on a tracked, unchanged or modified category is refused by the
                // change tracker.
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
                // Nulls are refused; empty strings are accepted.
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
    
        /// <summary>
        /// An optional ordinal: nothing here orders categories by it or keeps it unique, and null
        /// is allowed.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ordinalNum
        {
            get
            {
                return _ordinalNum;
            }
            set
            {
                ReportPropertyChanging("ordinalNum");
                _ordinalNum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ordinalNum");
            }
        }
        private global::System.Nullable<int> _ordinalNum;
        #endregion
    
        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "group2tc", "Groups")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::RalviDor.DB.Group> Groups
        {
            get
            {
                // Returns the live EntityCollection for the group2tc end. Adding or removing Group
                // objects changes the relationships the context will save, and an unloaded
                // collection reads as empty, not null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::RalviDor.DB.Group>("databaseModel.group2tc", "Groups");
            }
            set
            {
                // A null assignment is ignored; a non-null collection object goes to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::RalviDor.DB.Group>("databaseModel.group2tc", "Groups", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "i2tc", "Tickets")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::RalviDor.DB.Ticket> Tickets
        {
            get
            {
                // Adding a Ticket here sets that ticket's TicketCategory through the shared
                // association, and setting a ticket's TicketCategory adds it here.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::RalviDor.DB.Ticket>("databaseModel.i2tc", "Tickets");
            }
            set
            {
                // Null is skipped, as for Groups.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::RalviDor.DB.Ticket>("databaseModel.i2tc", "Tickets", value);
                }
            }
        }
        #endregion
    }
}
