/*
 * An attribute that links a property or field to a table name and a field name. Each member may
 * carry at most one.
 */
using System;

namespace DorlaTo.Common.Extension {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class FieldExtensionAttribute : System.Attribute {
        public string TableName {
            get;
            set;
        }

        public string FieldName {
            get;
            set;
        }

        public FieldExtensionAttribute() {
        }

        public FieldExtensionAttribute(string tableName, string fieldName) {
            this.TableName = tableName;
            this.FieldName = fieldName;
        }
    }
}
