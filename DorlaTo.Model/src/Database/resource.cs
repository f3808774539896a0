/*
 * Defines the resource entity, an Entity Framework EntityObject whose scalar properties each wrap
 * a private backing field. Every setter brackets its write with ReportPropertyChanging and
 * ReportPropertyChanged, so the object context's change tracker sees the edit. Each value is
 * routed through StructuralObject.SetValidValue, which enforces the nullability declared in the
 * property's attribute. The strings id, title, format_name and res_format and the long is_def_open
 * are declared non-nullable, and Createresource sets exactly those. Copy uses EmitMapper to pull
 * another resource's values into an existing instance.
 */
using System;
using System.Data.Objects.DataClasses;
using EmitMapper;

namespace DorlaTo.Model.Database
{
    /// <summary>
    /// The attributes tie the class to the EDM entity type named resource and make it both
    /// [Serializable] and a data contract. IsReference = true makes DataContractSerializer keep
    /// object identity: a shared instance is written once and then referred back to.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "UCBook.Common.DBHelper", Name = "resource")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class resource : EntityObject
    {
        /// <summary>
        /// 将转换好的资源赋值给当前资源
        /// </summary>
        /// <param name="res"></param>
        public void Copy(resource res)
        {
            // The mapper is requested for the resource-to-resource type pair from EmitMapper's
            // shared default manager rather than built here.
            ObjectsMapper<resource, resource> mapper
                    = ObjectMapperManager.DefaultInstance.GetMapper<resource, resource>();
            // Map with a destination writes res's values into this existing instance instead of
            // returning a new object, so references already held to this entity see the copied
            // data.
            mapper.Map(res, this);
        }


        #region 基元属性
     
        /// <summary>
        /// Entity key: EntityKeyProperty = true marks id as the identity the object context uses
        /// for this entity. IsNullable = false matches the false passed to SetValidValue in the
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, this one reports and writes only when the value
                // differs. C# string != compares content, so assigning "a" over "a" raises no
                // change notifications at all.
                if (this._id != value)
                {
                    this.ReportPropertyChanging("id");
                    // With isNullable false, SetValidValue throws on null, so id cannot be cleared
                    // through this setter. The Changing notification has already been raised when
                    // that happens.
                    this._id = StructuralObject.SetValidValue(value , false);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Null until the setter or Createresource assigns it, since the bare constructor leaves
        /// every reference field unset.
        /// </summary>
        private string _id;

        /// <summary>
        /// Optional string: IsNullable = true here and SetValidValue(value, true) in the setter, so
        /// null is accepted and clearing the value is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string commidity_id
        {
            get
            {
                return this._commidity_id;
            }
            // From here on, setters have no equality guard: assigning the same value again still
            // raises both notifications.
            set
            {
                // Changing must come before the field is overwritten and Changed after it. The
                // string passed must match the property name, because the tracker resolves the
                // member by that name.
                this.ReportPropertyChanging("commidity_id");
                this._commidity_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("commidity_id");
            }
        }
        private string _commidity_id;
    
        /// <summary>
        /// Optional string with the same pattern as commidity_id; no format is checked, and any
        /// text or null is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string commidity_platform_id
        {
            get
            {
                return this._commidity_platform_id;
            }
            set
            {
                this.ReportPropertyChanging("commidity_platform_id");
                this._commidity_platform_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("commidity_platform_id");
            }
        }
        private string _commidity_platform_id;

        /// <summary>
        /// book_name is optional; no length or content check is applied before storing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string book_name
        {
            get
            {
                return this._book_name;
            }
            set
            {
                this.ReportPropertyChanging("book_name");
                this._book_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("book_name");
            }
        }
        private string _book_name;
       
        /// <summary>
        /// Nullable&lt;long&gt;: the SetValidValue overload for nullable values takes no isNullable
        /// flag, so null is accepted here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> index_id
        {
            get
            {
                return this._index_id;
            }
            set
            {
                this.ReportPropertyChanging("index_id");
                this._index_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("index_id");
            }
        }
        private Nullable<long> _index_id;

        /// <summary>
        /// chapter_id and chapter_name are separate optional strings; setting one does not update
        /// the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string chapter_id
        {
            get
            {
                return this._chapter_id;
            }
            set
            {
                this.ReportPropertyChanging("chapter_id");
                this._chapter_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("chapter_id");
            }
        }
        private string _chapter_id;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string chapter_name
        {
            get
            {
                return this._chapter_name;
            }
            set
            {
                this.ReportPropertyChanging("chapter_name");
                this._chapter_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("chapter_name");
            }
        }
        private string _chapter_name;

        /// <summary>
        /// Required string: with IsNullable = false and SetValidValue(value, false), assigning null
        /// throws. Createresource takes it as a parameter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string title
        {
            get
            {
                return this._title;
            }
            set
            {
                this.ReportPropertyChanging("title");
                this._title = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("title");
            }
        }
        private string _title;

        /// <summary>
        /// Optional string, set independently of path and title.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string filename
        {
            get
            {
                return this._filename;
            }
            set
            {
                this.ReportPropertyChanging("filename");
                this._filename = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("filename");
            }
        }
        private string _filename;
 
        /// <summary>
        /// Required like title: SetValidValue rejects null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string format_name
        {
            get
            {
                return this._format_name;
            }
            set
            {
                this.ReportPropertyChanging("format_name");
                this._format_name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("format_name");
            }
        }
        private string _format_name;

        /// <summary>
        /// Third required string alongside title and format_name; a freshly constructed resource
        /// holds null here until it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string res_format
        {
            get
            {
                return this._res_format;
            }
            set
            {
                this.ReportPropertyChanging("res_format");
                this._res_format = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("res_format");
            }
        }
        private string _res_format;
  
        /// <summary>
        /// size is a Nullable&lt;long&gt;, so a missing size stays null rather than becoming zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> size
        {
            get
            {
                return this._size;
            }
            set
            {
                this.ReportPropertyChanging("size");
                this._size = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("size");
            }
        }
        private Nullable<long> _size;

        /// <summary>
        /// x, y, width, height and rotation are independent Nullable&lt;double&gt; values; each
        /// accepts null or any double, and no range or relation between them is enforced.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> x
        {
            get
            {
                return this._x;
            }
            set
            {
                this.ReportPropertyChanging("x");
                this._x = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("x");
            }
        }
        private Nullable<double> _x;

        /// <summary>
        /// Paired with x, but either may be null while the other is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> y
        {
            get
            {
                return this._y;
            }
            set
            {
                this.ReportPropertyChanging("y");
                this._y = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y");
            }
        }
        private Nullable<double> _y;

        /// <summary>
        /// Nullable&lt;double&gt;, stored without any check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> width
        {
            get
            {
                return this._width;
            }
            set
            {
                this.ReportPropertyChanging("width");
                this._width = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("width");
            }
        }
        private Nullable<double> _width;
     
        /// <summary>
        /// Same shape as width; null means no value was assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> height
        {
            get
            {
                return this._height;
            }
            set
            {
                this.ReportPropertyChanging("height");
                this._height = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("height");
            }
        }
        private Nullable<double> _height;

        /// <summary>
        /// Nullable&lt;double&gt;, stored as given with no normalisation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> rotation
        {
            get
            {
                return this._rotation;
            }
            set
            {
                this.ReportPropertyChanging("rotation");
                this._rotation = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("rotation");
            }
        }
        private Nullable<double> _rotation;

        /// <summary>
        /// layer is a Nullable&lt;long&gt;, not a double like the geometry fields around it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> layer
        {
            get
            {
                return this._layer;
            }
            set
            {
                this.ReportPropertyChanging("layer");
                this._layer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("layer");
            }
        }
        private Nullable<long> _layer;

        /// <summary>
        /// alpha is a Nullable&lt;double&gt; stored unchecked; the setter does not clamp it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> alpha
        {
            get
            {
                return this._alpha;
            }
            set
            {
                this.ReportPropertyChanging("alpha");
                this._alpha = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("alpha");
            }
        }
        private Nullable<double> _alpha;

        /// <summary>
        /// is_locked is a Nullable&lt;long&gt;, so it holds null or any 64-bit value; no bool
        /// conversion happens here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> is_locked
        {
            get
            {
                return this._is_locked;
            }
            set
            {
                this.ReportPropertyChanging("is_locked");
                this._is_locked = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_locked");
            }
        }
        private Nullable<long> _is_locked;

        /// <summary>
        /// is_def_open is a plain long marked IsNullable = false. A new instance starts at 0, and
        /// Createresource overwrites it from its argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long is_def_open
        {
            get
            {
                return this._is_def_open;
            }
            set
            {
                this.ReportPropertyChanging("is_def_open");
                // The long overload of SetValidValue takes no nullability flag, since a long
                // cannot be null.
                this._is_def_open = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_def_open");
            }
        }
        private long _is_def_open;

        /// <summary>
        /// attributes is free text; the entity neither parses nor validates it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string attributes
        {
            get
            {
                return this._attributes;
            }
            set
            {
                this.ReportPropertyChanging("attributes");
                this._attributes = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("attributes");
            }
        }
        private string _attributes;

        /// <summary>
        /// Optional description text; null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                this.ReportPropertyChanging("description");
                this._description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("description");
            }
        }
        private string _description;

        /// <summary>
        /// Nullable&lt;long&gt; like is_locked; both null and any number are accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> is_hotzone
        {
            get
            {
                return this._is_hotzone;
            }
            set
            {
                this.ReportPropertyChanging("is_hotzone");
                this._is_hotzone = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_hotzone");
            }
        }
        private Nullable<long> _is_hotzone;

        /// <summary>
        /// path is an optional string stored as given; it is not combined with filename here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string path
        {
            get
            {
                return this._path;
            }
            set
            {
                this.ReportPropertyChanging("path");
                this._path = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("path");
            }
        }
        private string _path;

        /// <summary>
        /// res_type and res_type_name are two separate strings. Changing one leaves the other as it
        /// was, so callers must set both to keep them in step.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string res_type
        {
            get
            {
                return this._res_type;
            }
            set
            {
                this.ReportPropertyChanging("res_type");
                this._res_type = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("res_type");
            }
        }
        private string _res_type;

        /// <summary>
        /// Companion name string for res_type; optional.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string res_type_name
        {
            get
            {
                return this._res_type_name;
            }
            set
            {
                this.ReportPropertyChanging("res_type_name");
                this._res_type_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("res_type_name");
            }
        }
        private string _res_type_name;

        /// <summary>
        /// create_time is a string, not a DateTime, so no date parsing or validation occurs on
        /// assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string create_time
        {
            get
            {
                return this._create_time;
            }
            set
            {
                this.ReportPropertyChanging("create_time");
                this._create_time = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("create_time");
            }
        }
        private string _create_time;

        /// <summary>
        /// A string-typed time like create_time; any text, including an empty string, is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string last_chage_time
        {
            get
            {
                return this._last_chage_time;
            }
            set
            {
                this.ReportPropertyChanging("last_chage_time");
                this._last_chage_time = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("last_chage_time");
            }
        }
        private string _last_chage_time;

        /// <summary>
        /// Optional string id with no format check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string user_platform_id
        {
            get
            {
                return this._user_platform_id;
            }
            set
            {
                this.ReportPropertyChanging("user_platform_id");
                this._user_platform_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("user_platform_id");
            }
        }
        private string _user_platform_id;

        /// <summary>
        /// res_content_type pairs with res_content_type_name the same way res_type pairs with
        /// res_type_name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string res_content_type
        {
            get
            {
                return this._res_content_type;
            }
            set
            {
                this.ReportPropertyChanging("res_content_type");
                this._res_content_type = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("res_content_type");
            }
        }
        private string _res_content_type;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string res_content_type_name
        {
            get
            {
                return this._res_content_type_name;
            }
            set
            {
                this.ReportPropertyChanging("res_content_type_name");
                this._res_content_type_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("res_content_type_name");
            }
        }
        private string _res_content_type_name;

        /// <summary>
        /// res_media_type and its _name companion follow the same id-plus-name pattern, each set on
        /// its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string res_media_type
        {
            get
            {
                return this._res_media_type;
            }
            set
            {
                this.ReportPropertyChanging("res_media_type");
                this._res_media_type = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("res_media_type");
            }
        }
        private string _res_media_type;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string res_media_type_name
        {
            get
            {
                return this._res_media_type_name;
            }
            set
            {
                this.ReportPropertyChanging("res_media_type_name");
                this._res_media_type_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("res_media_type_name");
            }
        }
        private string _res_media_type_name;

        /// <summary>
        /// parentid is an optional string; null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string parentid
        {
            get
            {
                return this._parentid;
            }
            set
            {
                this.ReportPropertyChanging("parentid");
                this._parentid = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("parentid");
            }
        }
        private string _parentid;

        /// <summary>
        /// Last scalar property; an optional string set through the same notify-then-write pattern.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string adaptive_type
        {
            get
            {
                return this._adaptive_type;
            }
            set
            {
                this.ReportPropertyChanging("adaptive_type");
                this._adaptive_type = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("adaptive_type");
            }
        }
        private string _adaptive_type;

        #endregion



        #region 工厂方法

        /// <summary>
        /// 创建一个新的 resource对象。
        /// </summary>
        /// <param name="id">id 属性的初始值。</param>
        /// <param name="title">title 属性的初始值。</param>
        /// <param name="format_name">format_name 属性的初始值。</param>
        /// <param name="res_format">res_format 属性的初始值。</param>
        /// <param name="is_def_open">is_def_open 属性的初始值。</param>
        public static resource Createresource(string id, string title, string format_name, string res_format, global::System.Int64 is_def_open)
        {
            // Built through the parameterless constructor, so every property not assigned below
            // keeps its default: null for strings and nullable numbers.
            resource resource = new resource();
            // Assignments run in order through the validating setters. Passing null for title, for
            // example, throws after id has already been set, and no resource is returned.
            resource.id = id;
            resource.title = title;
            resource.format_name = format_name;
            resource.res_format = res_format;
            // is_def_open takes the caller's long; passing 0 gives the same value a new instance
            // already had.
            resource.is_def_open = is_def_open;
            // The new resource is returned unattached to any context; attaching it is left to the
            // caller.
            return resource;
        }
        #endregion
    }
}
