namespace RalviDor.DB {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Instructors")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Instructors : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Instructors object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="nick">Initial value of the nick property.</param>
        /// <param name="savepasw">Initial value of the savepasw property.</param>
        /// <param name="userType">Initial value of the UserType property.</param>
        public static Instructors CreateInstructors(global::System.Guid id, string nick, int savepasw, int userType) {
            Instructors instructors = new Instructors();
            instructors.id = id;
            instructors.nick = nick;
            instructors.savepasw = savepasw;
            instructors.UserType = userType;
            return instructors;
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string nick {
            get {
                return _nick;
            }
            set {
                this.ReportPropertyChanging("nick");
                _nick = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "nick");
                this.ReportPropertyChanged("nick");
            }
        }
        private string _nick;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string last_name {
            get {
                return _last_name;
            }
            set {
                this.ReportPropertyChanging("last_name");
                _last_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "last_name");
                this.ReportPropertyChanged("last_name");
            }
        }
        private string _last_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string first_name {
            get {
                return _first_name;
            }
            set {
                this.ReportPropertyChanging("first_name");
                _first_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "first_name");
                this.ReportPropertyChanged("first_name");
            }
        }
        private string _first_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string mid_name {
            get {
                return _mid_name;
            }
            set {
                this.ReportPropertyChanging("mid_name");
                _mid_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "mid_name");
                this.ReportPropertyChanged("mid_name");
            }
        }
        private string _mid_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string password {
            get {
                return _password;
            }
            set {
                this.ReportPropertyChanging("password");
                _password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "password");
                this.ReportPropertyChanged("password");
            }
        }
        private string _password;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int savepasw {
            get {
                return _savepasw;
            }
            set {
                this.ReportPropertyChanging("savepasw");
                _savepasw = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "savepasw");
                this.ReportPropertyChanged("savepasw");
            }
        }
        private int _savepasw;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserType {
            get {
                return _UserType;
            }
            set {
                this.ReportPropertyChanging("UserType");
                _UserType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UserType");
                this.ReportPropertyChanged("UserType");
            }
        }
        private int _UserType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobTitle {
            get {
                return _JobTitle;
            }
            set {
                this.ReportPropertyChanging("JobTitle");
                _JobTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "JobTitle");
                this.ReportPropertyChanged("JobTitle");
            }
        }
        private string _JobTitle;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobStatus {
            get {
                return _JobStatus;
            }
            set {
                this.ReportPropertyChanging("JobStatus");
                _JobStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "JobStatus");
                this.ReportPropertyChanged("JobStatus");
            }
        }
        private string _JobStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkPlace {
            get {
                return _WorkPlace;
            }
            set {
                this.ReportPropertyChanging("WorkPlace");
                _WorkPlace = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "WorkPlace");
                this.ReportPropertyChanged("WorkPlace");
            }
        }
        private string _WorkPlace;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "InstGroupToInstructors", "InstructorsToGroupsLinks")]
        public global::System.Data.Objects.DataClasses.EntityCollection<InstructorsToGroupsLinks> InstructorsToGroupsLinks {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<InstructorsToGroupsLinks>("databaseModel.InstGroupToInstructors", "InstructorsToGroupsLinks");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<InstructorsToGroupsLinks>("databaseModel.InstGroupToInstructors", "InstructorsToGroupsLinks", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "exam2instructors", "Exam")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Exam> Exam {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Exam>("databaseModel.exam2instructors", "Exam");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Exam>("databaseModel.exam2instructors", "Exam", value);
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
        public global::System.Data.Objects.DataClasses.EntityCollection<Tickets> Tickets {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Tickets>("databaseModel.tickets2instructors", "Tickets");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Tickets>("databaseModel.tickets2instructors", "Tickets", value);
                }
            }
        }
    }
}
