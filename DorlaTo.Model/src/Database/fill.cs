/*
 * Entity class for the fill entity set, keyed by a non-null string id, with four nullable Int64
 * columns and a nullable resource_id string. Copy overwrites this instance from another through an
 * EmitMapper mapper, Createfill sets only the key, and each setter reports its change to the
 * tracker around the field write, rejecting null only for id.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EmitMapper;


namespace DorlaTo.Model.Database
{
    /// <summary>
    /// IsReference keeps object identity during data-contract serialization, and the EDM attribute
    /// maps the class to the fill entity type by name.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "DorlaTo.Common.DBHelper", Name = "fill")]
    public class fill : EntityObject
    {
        /// <summary>
        /// 复制信息
        /// </summary>
        /// <param name="comEx"></param>
        public void Copy(fill comEx)
        {
            // The mapper comes from the shared default manager, which caches it per type pair.
            ObjectsMapper<fill, fill> ma = ObjectMapperManager.DefaultInstance.GetMapper<fill, fill>() as ObjectsMapper<fill, fill>;
            // Copies comEx onto this instance through its setters; a differing id on a tracked
            // instance is refused by the change tracker.
            ma.Map(comEx, this);
        }
        #region 工厂方法
        /// <summary>
        /// 创建新的 fill 对象。
        /// </summary>
        /// <param name="id">Id 初始值。</param>
        public static fill Createfill(global::System.String id)
        {
            fill fill = new fill();
            // Setting id through the property applies the null check, so Createfill(null) throws.
            fill.id = id;
            return fill;
        }
        #endregion
        #region 基元属性
        /// <summary>
        /// 无法对以下属性进行有意义的说明: id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String id
        {
            get
            {
                return _id;
            }
            set
            {
                // The equality check avoids change events when the same key is assigned again.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.String _id;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: type
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> type
        {
            get
            {
                return _type;
            }
            set
            {
                // type is a raw Int64; no value is checked, so any number or null is stored.
                ReportPropertyChanging("type");
                _type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("type");
            }
        }
        private Nullable<global::System.Int64> _type;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: direction
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> direction
        {
            get
            {
                return _direction;
            }
            set
            {
                ReportPropertyChanging("direction");
                // direction is likewise unchecked, and null and 0 stay distinct.
                _direction = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("direction");
            }
        }
        private Nullable<global::System.Int64> _direction;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: start_clr
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> start_clr
        {
            get
            {
                return _start_clr;
            }
            set
            {
                // start_clr and end_clr are stored as independent Int64 values; nothing checks one
                // against the other.
                ReportPropertyChanging("start_clr");
                _start_clr = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("start_clr");
            }
        }
        private Nullable<global::System.Int64> _start_clr;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: end_clr
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> end_clr
        {
            get
            {
                return _end_clr;
            }
            set
            {
                ReportPropertyChanging("end_clr");
                _end_clr = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("end_clr");
            }
        }
        private Nullable<global::System.Int64> _end_clr;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: resource_id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String resource_id
        {
            get
            {
                return _resource_id;
            }
            set
            {
                // resource_id is a plain string; nothing here checks that it names an existing
                // resource row.
                ReportPropertyChanging("resource_id");
                _resource_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("resource_id");
            }
        }
        private global::System.String _resource_id;
    
        #endregion
    }
}
