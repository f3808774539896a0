/*
 * Defines an Entity Framework entity for the teach_object table, with one change-tracked scalar
 * property per column. Every write goes through a setter, and each setter reports the property
 * name to the base class before and after the write. The string setters pass a nullability flag to
 * StructuralObject.SetValidValue, which refuses null for a required column. Createteach_object
 * fills the required columns through those same setters, so change notifications are raised while
 * the object is built. angle, resource_zoom_type and page_id stay null until assigned.
 */
namespace DorlaTo.Model.Database {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write object identities, so an entity
    /// reached twice in one graph is written once and referenced afterwards. Serializable allows
    /// binary serialization. EdmEntityTypeAttribute ties the class to the conceptual entity named
    /// teach_object, and both names must match the model metadata.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="teach_object")]
    public class teach_object : EntityObject {
        /// <summary>
        /// Create a new teach_object object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="order_num">Initial value of the order_num property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="type">Initial value of the type property.</param>
        /// <param name="x">Initial value of the x property.</param>
        /// <param name="y">Initial value of the y property.</param>
        /// <param name="width">Initial value of the width property.</param>
        /// <param name="height">Initial value of the height property.</param>
        /// <param name="render_flag">Initial value of the render_flag property.</param>
        /// <param name="resource_id">Initial value of the resource_id property.</param>
        public static teach_object Createteach_object(string id, global::System.Int64 order_num, string name, string type, global::System.Int64 x, global::System.Int64 y, global::System.Int64 width, global::System.Int64 height, global::System.Int64 render_flag, string resource_id) {
            // The factory assigns through the property setters rather than the fields, so the
            // required-value checks run here as well. A null name, type or resource_id throws
            // inside SetValidValue. A null id does not throw, because the id setter skips a value
            // equal to the current one and _id starts out null.
            teach_object teach_object = new teach_object();
            teach_object.id = id;
            teach_object.order_num = order_num;
            teach_object.name = name;
            teach_object.type = type;
            teach_object.x = x;
            teach_object.y = y;
            teach_object.width = width;
            teach_object.height = height;
            teach_object.render_flag = render_flag;
            teach_object.resource_id = resource_id;
            return teach_object;
        }
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string id {
            get {
                return this._id;
            }
            set {
                // Only the key setter skips a write of an equal value, so assigning the current id
                // raises no notifications. Every other setter reports a change even when the value
                // is unchanged. Because _id starts null, assigning null to a fresh object also
                // skips the null check below.
                if ((this._id != value)) {
                    this.ReportPropertyChanging("id");
                    // Passing false makes SetValidValue throw on null, so any differing id that is
                    // assigned must be non-null. The Changing/Changed pair around the write lets
                    // the state manager capture the original value before it is replaced.
                    this._id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private string _id;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 order_num {
            get {
                return this._order_num;
            }
            set {
                // There is no equality check here, unlike id. Writing the same number still raises
                // both notifications, so change-tracking listeners hear of it.
                this.ReportPropertyChanging("order_num");
                this._order_num = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("order_num");
            }
        }
        private global::System.Int64 _order_num;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                this.ReportPropertyChanging("name");
                // name is a required column, so SetValidValue(value, false) throws when null is
                // assigned. Any non-null text is stored as given.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string type {
            get {
                return this._type;
            }
            set {
                this.ReportPropertyChanging("type");
                // type follows the same required-string rule as name.
                this._type = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("type");
            }
        }
        private string _type;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 x {
            get {
                return this._x;
            }
            set {
                // x, y, width and height are plain Int64 columns with no range check. Negative or
                // zero values are stored exactly as given.
                this.ReportPropertyChanging("x");
                this._x = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("x");
            }
        }
        private global::System.Int64 _x;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 y {
            get {
                return this._y;
            }
            set {
                this.ReportPropertyChanging("y");
                this._y = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y");
            }
        }
        private global::System.Int64 _y;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 width {
            get {
                return this._width;
            }
            set {
                this.ReportPropertyChanging("width");
                this._width = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("width");
            }
        }
        private global::System.Int64 _width;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 height {
            get {
                return this._height;
            }
            set {
                this.ReportPropertyChanging("height");
                this._height = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("height");
            }
        }
        private global::System.Int64 _height;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> angle {
            get {
                return this._angle;
            }
            set {
                // angle is nullable in both the EDM attribute and the CLR type, so assigning null
                // clears it. Createteach_object never sets it, which leaves it null on new
                // objects.
                this.ReportPropertyChanging("angle");
                this._angle = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("angle");
            }
        }
        private Nullable<global::System.Int64> _angle;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 render_flag {
            get {
                return this._render_flag;
            }
            set {
                this.ReportPropertyChanging("render_flag");
                // render_flag is required but is a value type, so it can never be null. The
                // factory takes it as a mandatory argument.
                this._render_flag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("render_flag");
            }
        }
        private global::System.Int64 _render_flag;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string resource_id {
            get {
                return this._resource_id;
            }
            set {
                this.ReportPropertyChanging("resource_id");
                // resource_id is required like name, so assigning null throws.
                this._resource_id = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("resource_id");
            }
        }
        private string _resource_id;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> resource_zoom_type {
            get {
                return this._resource_zoom_type;
            }
            set {
                this.ReportPropertyChanging("resource_zoom_type");
                // resource_zoom_type, like angle, accepts null and starts out null.
                this._resource_zoom_type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("resource_zoom_type");
            }
        }
        private Nullable<global::System.Int64> _resource_zoom_type;
        /// <summary>
        /// DM自定义属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string page_id {
            get {
                return this._page_id;
            }
            set {
                this.ReportPropertyChanging("page_id");
                // Among the string setters, only this one passes true, matching IsNullable=true
                // above. page_id is therefore the only string that may be set to null. The factory
                // does not take it.
                this._page_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("page_id");
            }
        }
        private string _page_id;
    }
}
