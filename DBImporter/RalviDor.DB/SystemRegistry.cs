/*
 * Maps the databaseModel SystemRegistry entity, a key/value pair with a string key and an optional
 * string value. The key setter skips unchanged values and rejects null through SetValidValue.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace RalviDor.DB
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="databaseModel", Name="SystemRegistry")]
    public class SystemRegistry: EntityObject
    {
        public static SystemRegistry CreateSystemRegistry(global::System.String kEY)
        {
            return new SystemRegistry() {KEY = kEY};
        }

        private global::System.String _KEY;
        private global::System.String _VALUE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String KEY
        {
            get
            {
                return _KEY;
            }
            set
            {
                // String != compares contents, so assigning an equal key is a no-op. Assigning
                // null when the key is already null also skips the check, but null over a non-null
                // key reaches SetValidValue and throws.
                if (_KEY != value)
                {
                    ReportPropertyChanging("KEY");
                    _KEY = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("KEY");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String VALUE
        {
            get
            {
                return _VALUE;
            }
            // Passing true lets VALUE be null. There is no equality check, so every assignment
            // raises change notifications.
            set
            {
                ReportPropertyChanging("VALUE");
                _VALUE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VALUE");
            }
        }
    }
}
