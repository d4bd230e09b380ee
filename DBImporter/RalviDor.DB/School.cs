/*
 * Maps the databaseModel School entity: a Guid key plus five optional columns, two strings, a
 * third string and two dates, all nullable. The class has no navigation properties. Every setter
 * reports the change to the context around the write, so edits to a tracked School are picked up
 * on save.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace RalviDor.DB
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="School")]
    public class School: EntityObject
    {
        /// <summary>
        /// Only id is required, so the factory sets nothing else. Every other column stays null
        /// until assigned.
        /// </summary>
        public static School CreateSchool(global::System.Guid id)
        {
            return new School() {id = id};
        }

        private global::System.Guid _id;
        private global::System.String _name;
        private global::System.String _inn;
        private global::System.String _lic;
        private global::System.Nullable<global::System.DateTime> _lic_dt_begin;
        private global::System.Nullable<global::System.DateTime> _lic_dt_end;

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
                // The equality guard makes re-assigning the current id silent. Changing it on a
                // tracked entity is refused by the context as a key change.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // true allows null, so a School can be saved without a name.
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String inn
        {
            get
            {
                return _inn;
            }
            set
            {
                ReportPropertyChanging("inn");
                // Stored as a nullable string. The setter checks nothing about its length or
                // contents.
                _inn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("inn");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String lic
        {
            get
            {
                return _lic;
            }
            set
            {
                ReportPropertyChanging("lic");
                _lic = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("lic");
            }
        }

        /// <summary>
        /// Both license dates are independent nullable values. Either may be null while the other
        /// is set, and the setters compare neither with the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> lic_dt_begin
        {
            get
            {
                return _lic_dt_begin;
            }
            set
            {
                ReportPropertyChanging("lic_dt_begin");
                _lic_dt_begin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lic_dt_begin");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> lic_dt_end
        {
            get
            {
                return _lic_dt_end;
            }
            set
            {
                ReportPropertyChanging("lic_dt_end");
                _lic_dt_end = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lic_dt_end");
            }
        }
    }
}
