/*
 * Defines the table_extension entity: a string key, two required strings tableName and tableValue,
 * and twenty optional string columns ext0 through ext19. Each of these is a property the Entity
 * Framework ObjectContext tracks. Every setter reports the change before and after writing the
 * backing field. It also passes the value through StructuralObject.SetValidValue with a flag that
 * matches the IsNullable setting of its EdmScalarProperty attribute. The factory takes the three
 * required values. The ext columns carry no typing here, so whatever string a caller stores is
 * kept as is.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DorlaTo.Model.Database
{
    /// <summary>
    /// IsReference on the data contract writes each entity once per serialized graph and refers
    /// back to it, rather than copying it at every reference.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="UCBook.Common.DBHelper", Name="table_extension")]
    public class table_extension : EntityObject
    {
        /// <summary>
        /// The initializer assigns id, then tableName, then tableValue. A null tableName or
        /// tableValue throws a ConstraintException from its setter. A null id does not, because the
        /// id setter's guard sees null equal to the field's initial null and skips validation.
        /// </summary>
        public static table_extension Createtable_extension(string id, string tableName, string tableValue)
        {
            return new table_extension { id = id, tableName = tableName, tableValue = tableValue };
        }
        private string _id;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only the key setter compares before writing. An equal value is ignored, so
                // re-assigning the current id on an attached entity does not trigger the tracker's
                // refusal of key changes.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                }
            }
        }

        private string _tableName;
        /// <summary>
        /// The order of the two attributes on a property has no effect; several properties in this
        /// class list them the other way round.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string tableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                // ReportPropertyChanging has to come before the assignment so the tracker can
                // capture the original value, and ReportPropertyChanged after it records the new
                // one. Swapping or dropping either call breaks change detection for this column.
                ReportPropertyChanging("tableName");
                // False makes SetValidValue reject null by throwing a ConstraintException, and the
                // field keeps its previous value.
                _tableName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tableName");
            }
        }

        private string _tableValue;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string tableValue
        {
            get
            {
                return _tableValue;
            }
            set
            {
                ReportPropertyChanging("tableValue");
                // tableValue follows the same non-null rule as tableName; together with the key,
                // these are the three columns the factory requires.
                _tableValue = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tableValue");
            }
        }

        private string _ext0;
        /// <summary>
        /// ext0 opens the run of twenty optional columns; each one differs from the others only in
        /// its name and backing field.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext0
        {
            get
            {
                return _ext0;
            }
            set
            {
                ReportPropertyChanging("ext0");
                // True lets null through, so clearing an extension column is just assigning null.
                _ext0 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext0");
            }
        }

        private string _ext1;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext1
        {
            get
            {
                return _ext1;
            }
            set
            {
                // Every assignment is reported, even when the value equals the current one, so the
                // tracker may mark the column modified without a real change.
                ReportPropertyChanging("ext1");
                _ext1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext1");
            }
        }

        private string _ext2;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ext2
        {
            get
            {
                return _ext2;
            }
            set
            {
                ReportPropertyChanging("ext2");
                _ext2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext2");
            }
        }

        private string _ext3;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ext3
        {
            get
            {
                return _ext3;
            }
            set
            {
                // The string passed to both report calls must equal the mapped property name. When
                // copying this block for a new column, update the field, the SetValidValue target
                // and both strings together.
                ReportPropertyChanging("ext3");
                _ext3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext3");
            }
        }

        private string _ext4;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ext4
        {
            get
            {
                return _ext4;
            }
            set
            {
                ReportPropertyChanging("ext4");
                _ext4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext4");
            }
        }

        private string _ext5;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext5
        {
            get
            {
                return _ext5;
            }
            set
            {
                ReportPropertyChanging("ext5");
                _ext5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext5");
            }
        }

        private string _ext6;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext6
        {
            get
            {
                return _ext6;
            }
            set
            {
                ReportPropertyChanging("ext6");
                _ext6 = StructuralObject.SetValidValue(value, true);
                // DataMember is what includes each ext column in data-contract output; a property
                // without it would be left out of that serialization.
                ReportPropertyChanged("ext6");
            }
        }

        private string _ext7;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ext7
        {
            get
            {
                return _ext7;
            }
            set
            {
                ReportPropertyChanging("ext7");
                _ext7 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext7");
            }
        }

        private string _ext8;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext8
        {
            get
            {
                return _ext8;
            }
            set
            {
                ReportPropertyChanging("ext8");
                _ext8 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext8");
            }
        }

        private string _ext9;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ext9
        {
            get
            {
                return _ext9;
            }
            set
            {
                ReportPropertyChanging("ext9");
                _ext9 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext9");
            }
        }

        private string _ext10;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext10
        {
            get
            {
                return _ext10;
            }
            set
            {
                ReportPropertyChanging("ext10");
                // The getter returns the stored field only, with no default substituted, so an
                // unset column reads as null.
                _ext10 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext10");
            }
        }

        private string _ext11;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext11
        {
            get
            {
                return _ext11;
            }
            set
            {
                ReportPropertyChanging("ext11");
                _ext11 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext11");
            }
        }

        private string _ext12;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext12
        {
            get
            {
                return _ext12;
            }
            set
            {
                ReportPropertyChanging("ext12");
                _ext12 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext12");
            }
        }

        private string _ext13;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext13
        {
            get
            {
                return _ext13;
            }
            set
            {
                ReportPropertyChanging("ext13");
                _ext13 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext13");
            }
        }

        private string _ext14;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext14
        {
            get
            {
                return _ext14;
            }
            set
            {
                ReportPropertyChanging("ext14");
                // No length or content check applies in this setter; the string is stored exactly
                // as passed.
                _ext14 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext14");
            }
        }

        private string _ext15;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext15
        {
            get
            {
                return _ext15;
            }
            set
            {
                ReportPropertyChanging("ext15");
                _ext15 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext15");
            }
        }

        private string _ext16;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext16
        {
            get
            {
                return _ext16;
            }
            set
            {
                ReportPropertyChanging("ext16");
                _ext16 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext16");
            }
        }

        private string _ext17;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext17
        {
            get
            {
                return _ext17;
            }
            set
            {
                ReportPropertyChanging("ext17");
                _ext17 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext17");
            }
        }

        private string _ext18;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ext18
        {
            get
            {
                return _ext18;
            }
            set
            {
                ReportPropertyChanging("ext18");
                _ext18 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext18");
            }
        }

        private string _ext19;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext19
        {
            get
            {
                return _ext19;
            }
            set
            {
                ReportPropertyChanging("ext19");
                // ext19 ends the range. The class defines no collection of the ext values, so each
                // one is reached through its own property.
                _ext19 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext19");
            }
        }
    }
}
