/*
 * Entity class for the commidity_book entity set, mapped by its EDM attributes to the entity type
 * of that name, with id as its string key. Every property setter brackets the field write with
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker records the edit, and
 * SetValidValue enforces nullability, where only id rejects null. Copy overwrites this instance
 * with another's values through an EmitMapper mapper, and Createcommidity_book builds an instance
 * with only the key set. The Int64 properties are nullable, so an absent value stays null instead
 * of becoming zero.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EmitMapper;

namespace DorlaTo.Model.Database
{
    /// <summary>
    /// IsReference = true makes the data-contract serializer keep object identity, so an entity
    /// reached twice in a graph is written once and references to it are restored on reading.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "DorlaTo.Common.DBHelper", Name = "commidity_book")]
    public class commidity_book : EntityObject
    {
        /// <summary>
        /// 复制信息
        /// </summary>
        /// <param name="comEx"></param>
        public void Copy(commidity_book comEx)
        {
            // GetMapper hands back the default manager's mapper for this type pair, which
            // EmitMapper builds once and caches, so repeated copies don't regenerate it.
            ObjectsMapper<commidity_book, commidity_book> ma = ObjectMapperManager.DefaultInstance.GetMapper<commidity_book, commidity_book>() as ObjectsMapper<commidity_book, commidity_book>;
            // Map writes comEx's values into this existing instance instead of returning a new
            // one, so each setter runs and reports its change to any tracker holding this entity.
            ma.Map(comEx, this);
        }
        #region 工厂方法
        /// <summary>
        /// 创建新的 commidity_book 对象。
        /// </summary>
        /// <param name="id">Id 初始值。</param>
        public static commidity_book Createcommidity_book(global::System.String id)
        {
            // Every other property is left null: strings default to null and the Int64 properties
            // are Nullable.
            commidity_book commidity_book = new commidity_book();
            // Assigning through the property rather than the field runs the null check on id, so a
            // null argument throws here.
            commidity_book.id = id;
            return commidity_book;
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
                // Equal values skip both notifications, so re-assigning the current key, as Copy
                // does between instances with the same id, leaves the tracker alone; a different
                // id on a tracked entity is rejected by the change tracker because key properties
                // may not change.
                if (_id != value)
                {
                    // Changing must come before the field write so the tracker can capture the old
                    // value; Changed follows once the new one is stored.
                    ReportPropertyChanging("id");
                    // Passing false makes SetValidValue throw a ConstraintException on null, so id
                    // can never be set to null.
                    _id = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; within this class it is written only through the setter, so
        /// the notifications and the null check always apply.
        /// </summary>
        private global::System.String _id;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: platform_id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String platform_id
        {
            get
            {
                return _platform_id;
            }
            set
            {
                // Unlike id there is no equality check, so assigning the same value still reports
                // a change to the tracker.
                ReportPropertyChanging("platform_id");
                // Passing true lets null through, matching IsNullable = true on the attribute.
                _platform_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("platform_id");
            }
        }
        private global::System.String _platform_id;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: isbn
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String isbn
        {
            // DataMember serializes each property under its own name, so renaming a property
            // changes the serialized contract as well as the model mapping.
            get
            {
                return _isbn;
            }
            set
            {
                // No format or length check is made on isbn; any string, including an empty one,
                // is stored.
                ReportPropertyChanging("isbn");
                _isbn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("isbn");
            }
        }
        private global::System.String _isbn;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: publisher_book_description
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String publisher_book_description
        {
            get
            {
                return _publisher_book_description;
            }
            set
            {
                ReportPropertyChanging("publisher_book_description");
                _publisher_book_description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("publisher_book_description");
            }
        }
        private global::System.String _publisher_book_description;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: printed_time
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> printed_time
        {
            get
            {
                return _printed_time;
            }
            set
            {
                ReportPropertyChanging("printed_time");
                // The Nullable Int64 overload returns the value unchanged, so null stays null and
                // is never turned into 0.
                _printed_time = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("printed_time");
            }
        }
        private Nullable<global::System.Int64> _printed_time;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: printedinfo
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String printedinfo
        {
            get
            {
                return _printedinfo;
            }
            set
            {
                ReportPropertyChanging("printedinfo");
                // printedinfo and printedinfo_id are independent strings; setting one does not
                // touch the other, so keeping them consistent is left to the caller.
                _printedinfo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("printedinfo");
            }
        }
        private global::System.String _printedinfo;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: printedinfo_id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String printedinfo_id
        {
            get
            {
                return _printedinfo_id;
            }
            set
            {
                ReportPropertyChanging("printedinfo_id");
                _printedinfo_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("printedinfo_id");
            }
        }
        private global::System.String _printedinfo_id;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: main_creator
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String main_creator
        {
            get
            {
                return _main_creator;
            }
            set
            {
                ReportPropertyChanging("main_creator");
                _main_creator = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("main_creator");
            }
        }
        private global::System.String _main_creator;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: language
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String language
        {
            get
            {
                return _language;
            }
            set
            {
                ReportPropertyChanging("language");
                // language is stored exactly as given; nothing here normalizes case or form.
                _language = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("language");
            }
        }
        private global::System.String _language;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: title
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String title
        {
            get
            {
                return _title;
            }
            set
            {
                ReportPropertyChanging("title");
                // ReportPropertyChanging and ReportPropertyChanged also raise the PropertyChanging
                // and PropertyChanged events, so listeners hear of each assignment even when title
                // is set to its current value.
                _title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("title");
            }
        }
        private global::System.String _title;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: rightinfo
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String rightinfo
        {
            get
            {
                return _rightinfo;
            }
            set
            {
                // rightinfo accepts null, and null is stored as is rather than replaced by an
                // empty string.
                ReportPropertyChanging("rightinfo");
                _rightinfo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("rightinfo");
            }
        }
        private global::System.String _rightinfo;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: pagesize
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String pagesize
        {
            get
            {
                return _pagesize;
            }
            set
            {
                ReportPropertyChanging("pagesize");
                // pagesize is kept as a string, so sizes compare and sort as text, not as numbers.
                _pagesize = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pagesize");
            }
        }
        private global::System.String _pagesize;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: pagecount
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> pagecount
        {
            get
            {
                return _pagecount;
            }
            set
            {
                ReportPropertyChanging("pagecount");
                // pagecount has no range check; negative or zero values are stored as given, and
                // null is kept distinct from 0.
                _pagecount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pagecount");
            }
        }
        private Nullable<global::System.Int64> _pagecount;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: def_page_index
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> def_page_index
        {
            get
            {
                return _def_page_index;
            }
            set
            {
                ReportPropertyChanging("def_page_index");
                // Neither page index is checked against pagecount; a value beyond it is accepted.
                _def_page_index = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("def_page_index");
            }
        }
        private Nullable<global::System.Int64> _def_page_index;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: content_page_index
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> content_page_index
        {
            get
            {
                return _content_page_index;
            }
            set
            {
                ReportPropertyChanging("content_page_index");
                _content_page_index = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("content_page_index");
            }
        }
        private Nullable<global::System.Int64> _content_page_index;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: has_version
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String has_version
        {
            get
            {
                return _has_version;
            }
            set
            {
                ReportPropertyChanging("has_version");
                // has_version, replaced_by, replaces and version_of are plain strings; nothing
                // here links them to other commidity_book rows or checks that those exist.
                _has_version = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("has_version");
            }
        }
        private global::System.String _has_version;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: replaced_by
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String replaced_by
        {
            get
            {
                return _replaced_by;
            }
            set
            {
                ReportPropertyChanging("replaced_by");
                _replaced_by = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("replaced_by");
            }
        }
        private global::System.String _replaced_by;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: replaces
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String replaces
        {
            get
            {
                return _replaces;
            }
            set
            {
                ReportPropertyChanging("replaces");
                _replaces = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("replaces");
            }
        }
        private global::System.String _replaces;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: version_of
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String version_of
        {
            get
            {
                return _version_of;
            }
            set
            {
                ReportPropertyChanging("version_of");
                _version_of = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("version_of");
            }
        }
        private global::System.String _version_of;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: leaner
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String leaner
        {
            get
            {
                return _leaner;
            }
            set
            {
                ReportPropertyChanging("leaner");
                // leaner must keep this exact name, because the EDM attribute ties the property to
                // the conceptual property of the same name.
                _leaner = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("leaner");
            }
        }
        private global::System.String _leaner;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: uri
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String uri
        {
            get
            {
                return _uri;
            }
            set
            {
                ReportPropertyChanging("uri");
                // uri is stored as a string without parsing, so any text is accepted.
                _uri = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("uri");
            }
        }
        private global::System.String _uri;
    
        #endregion
    }
}
