/*
 * Maps the databaseModel Student entity, with required name, group id, code, category type and
 * archive flag and several optional document and contact columns. Each scalar setter reports the
 * edit to the change tracker around the write, and string setters enforce nullability through
 * SetValidValue. The ExamStudents and TestResults collections and the Group reference are resolved
 * through the RelationshipManager rather than stored in fields. The groupId scalar and the Group
 * navigation property both describe the student's group.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RalviDor.DB
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="Student")]
    public class Student: EntityObject
    {
        /// <summary>
        /// Creates a detached Student with the six non-nullable columns set. The isArchive argument
        /// goes to the IsArchive property, which is capitalised differently from
        /// Question.isArchive. A null name throws here.
        /// </summary>
        public static Student CreateStudent(global::System.Guid id, global::System.String name, global::System.Guid groupId, global::System.Int32 code, global::System.Int32 category_type, global::System.Boolean isArchive)
        {
            return new Student() {id = id, name = name, groupId = groupId, code = code, category_type = category_type, IsArchive = isArchive};
        }

        private global::System.Guid _id;
        private global::System.String _name;
        private global::System.Guid _groupId;
        private global::System.Int32 _code;
        private global::System.Nullable<global::System.DateTime> _birthday;
        private global::System.String _doc_serial;
        private global::System.String _doc_number;
        private global::System.Nullable<global::System.DateTime> _doc_dt;
        private global::System.String _doc_org;
        private global::System.Int32 _category_type;
        private global::System.String _card_number;
        private global::System.Boolean _IsArchive;
        private global::System.String _jobPlace;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                // Re-assigning the same key does nothing. Another value on a tracked entity is
                // refused by the context as a key change.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // Passing false makes SetValidValue throw on null, matching the non-nullable
                // column.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }

        /// <summary>
        /// Required Guid column. The setter has no equality check, so assigning the same value
        /// still raises notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid groupId
        {
            get
            {
                return _groupId;
            }
            set
            {
                ReportPropertyChanging("groupId");
                _groupId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("groupId");
            }
        }

        /// <summary>
        /// Required integer. The setter stores any Int32 and checks neither range nor uniqueness.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 code
        {
            get
            {
                return _code;
            }
            set
            {
                ReportPropertyChanging("code");
                _code = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("code");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> birthday
        {
            get
            {
                return _birthday;
            }
            set
            {
                ReportPropertyChanging("birthday");
                _birthday = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("birthday");
            }
        }

        /// <summary>
        /// The doc_ columns are each nullable and set independently, so a row can hold a number
        /// without a serial, or the reverse.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String doc_serial
        {
            get
            {
                return _doc_serial;
            }
            set
            {
                ReportPropertyChanging("doc_serial");
                _doc_serial = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("doc_serial");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String doc_number
        {
            get
            {
                return _doc_number;
            }
            set
            {
                ReportPropertyChanging("doc_number");
                _doc_number = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("doc_number");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> doc_dt
        {
            get
            {
                return _doc_dt;
            }
            set
            {
                ReportPropertyChanging("doc_dt");
                _doc_dt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("doc_dt");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String doc_org
        {
            get
            {
                return _doc_org;
            }
            set
            {
                ReportPropertyChanging("doc_org");
                _doc_org = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("doc_org");
            }
        }

        /// <summary>
        /// Required integer kept as a raw Int32. Nothing here limits which values are accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 category_type
        {
            get
            {
                return _category_type;
            }
            set
            {
                ReportPropertyChanging("category_type");
                _category_type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("category_type");
            }
        }

        /// <summary>
        /// Passing true lets card_number be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String card_number
        {
            get
            {
                return _card_number;
            }
            set
            {
                ReportPropertyChanging("card_number");
                _card_number = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("card_number");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsArchive
        {
            get
            {
                return _IsArchive;
            }
            set
            {
                ReportPropertyChanging("IsArchive");
                _IsArchive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsArchive");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String jobPlace
        {
            get
            {
                return _jobPlace;
            }
            set
            {
                ReportPropertyChanging("jobPlace");
                _jobPlace = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("jobPlace");
            }
        }

        /// <summary>
        /// Exam-student rows on the es2s relationship. Question.ExamStudents uses a different
        /// relationship, es2q.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "es2s", "ExamStudents")]
        public EntityCollection<ExamStudent> ExamStudents
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExamStudent>("databaseModel.es2s", "ExamStudents");
            }
            set
            {
                // A null assignment is ignored rather than clearing the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExamStudent>("databaseModel.es2s", "ExamStudents", value);
                }
            }
        }

        /// <summary>
        /// Group on the Student2Group relationship, read and written through the reference's Value.
        /// Assigning null removes the link.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "Student2Group", "Groups")]
        public Group Group
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("databaseModel.Student2Group", "Groups").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("databaseModel.Student2Group", "Groups").Value = value;
            }
        }

        /// <summary>
        /// The EntityReference behind Group, on the same relationship and role, so loading it or
        /// reading its EntityKey affects what Group returns.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Group> GroupReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Group>("databaseModel.Student2Group", "Groups");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Group>("databaseModel.Student2Group", "Groups", value);
                }
            }
        }

        /// <summary>
        /// Test results on tr2s, the student side of results whose question side is
        /// Question.TestResults on tr2Questons.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("databaseModel", "tr2s", "TestResults")]
        public EntityCollection<TestResult> TestResults
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TestResult>("databaseModel.tr2s", "TestResults");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TestResult>("databaseModel.tr2s", "TestResults", value);
                }
            }
        }
    }
}
