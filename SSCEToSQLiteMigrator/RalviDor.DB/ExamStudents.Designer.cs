namespace RalviDor.DB {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="ExamStudents")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ExamStudents : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ExamStudents object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="testing_num">Initial value of the testing_num property.</param>
        /// <param name="isBonus">Initial value of the isBonus property.</param>
        /// <param name="isCorrect">Initial value of the isCorrect property.</param>
        /// <param name="answerNumber">Initial value of the answerNumber property.</param>
        public static ExamStudents CreateExamStudents(global::System.Guid id, int testing_num, bool isBonus, bool isCorrect, string answerNumber) {
            ExamStudents examStudents = new ExamStudents();
            examStudents.id = id;
            examStudents.testing_num = testing_num;
            examStudents.isBonus = isBonus;
            examStudents.isCorrect = isCorrect;
            examStudents.answerNumber = answerNumber;
            return examStudents;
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
        public int testing_num {
            get {
                return _testing_num;
            }
            set {
                this.ReportPropertyChanging("testing_num");
                _testing_num = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "testing_num");
                this.ReportPropertyChanged("testing_num");
            }
        }
        private int _testing_num;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool isBonus {
            get {
                return _isBonus;
            }
            set {
                this.ReportPropertyChanging("isBonus");
                _isBonus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "isBonus");
                this.ReportPropertyChanged("isBonus");
            }
        }
        private bool _isBonus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool isCorrect {
            get {
                return _isCorrect;
            }
            set {
                this.ReportPropertyChanging("isCorrect");
                _isCorrect = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "isCorrect");
                this.ReportPropertyChanged("isCorrect");
            }
        }
        private bool _isCorrect;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string answerNumber {
            get {
                return _answerNumber;
            }
            set {
                this.ReportPropertyChanging("answerNumber");
                _answerNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "answerNumber");
                this.ReportPropertyChanged("answerNumber");
            }
        }
        private string _answerNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2exam", "Exam")]
        public Exam Exam {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Exam>("databaseModel.es2exam", "Exam").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Exam>("databaseModel.es2exam", "Exam").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Exam> ExamReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Exam>("databaseModel.es2exam", "Exam");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Exam>("databaseModel.es2exam", "Exam", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2q", "Questions")]
        public Questions Questions {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Questions>("databaseModel.es2q", "Questions").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Questions>("databaseModel.es2q", "Questions").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Questions> QuestionsReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Questions>("databaseModel.es2q", "Questions");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Questions>("databaseModel.es2q", "Questions", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2s", "Students")]
        public Students Students {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Students>("databaseModel.es2s", "Students").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Students>("databaseModel.es2s", "Students").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Students> StudentsReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Students>("databaseModel.es2s", "Students");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Students>("databaseModel.es2s", "Students", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("databaseModel", "FK__ExamStudents__000000000000018D", "ExamQuestion")]
        public ExamQuestions ExamQuestion {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ExamQuestions>("databaseModel.FK__ExamStudents__000000000000018D", "ExamQuestion").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ExamQuestions>("databaseModel.FK__ExamStudents__000000000000018D", "ExamQuestion").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ExamQuestions> ExamQuestionReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ExamQuestions>("databaseModel.FK__ExamStudents__000000000000018D", "ExamQuestion");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ExamQuestions>("databaseModel.FK__ExamStudents__000000000000018D", "ExamQuestion", value);
                }
            }
        }
    }
}
