using System;

namespace DorlaTo.Model.Database
{
    #region Entities
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="teach_flow_node")]
    public partial class teach_flow_node : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        public void Copy(teach_flow_node comEx)
        {
            global::EmitMapper.ObjectsMapper<teach_flow_node, teach_flow_node> mapper = global::EmitMapper.ObjectMapperManager.DefaultInstance.GetMapper<teach_flow_node, teach_flow_node>();
            mapper.Map(comEx, this);
        }
        /// <summary>
        /// Создать новый объект "teach_flow_node".
        /// </summary>
        /// <param name="id">Исходное значение идентификатора "id".</param>
        /// <param name="name">Исходное значение идентификатора "name".</param>
        /// <param name="node_index">Исходное значение идентификатора "node_index".</param>
        /// <param name="project_id">Исходное значение идентификатора "project_id".</param>
        public static teach_flow_node Createteach_flow_node(global::System.String id, global::System.String name, global::System.Int64 node_index, global::System.String project_id)
        {
            teach_flow_node teach_flow_node = new teach_flow_node();
            teach_flow_node.id = id;
            teach_flow_node.name = name;
            teach_flow_node.node_index = node_index;
            teach_flow_node.project_id = project_id;
            return teach_flow_node;
        }
        #endregion
        #region Simple Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.String _id;
        partial void OnidChanging(global::System.String value);
        partial void OnidChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 node_index
        {
            get
            {
                return _node_index;
            }
            set
            {
                Onnode_indexChanging(value);
                ReportPropertyChanging("node_index");
                _node_index = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("node_index");
                Onnode_indexChanged();
            }
        }
        private global::System.Int64 _node_index;
        partial void Onnode_indexChanging(global::System.Int64 value);
        partial void Onnode_indexChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String project_id
        {
            get
            {
                return _project_id;
            }
            set
            {
                Onproject_idChanging(value);
                ReportPropertyChanging("project_id");
                _project_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("project_id");
                Onproject_idChanged();
            }
        }
        private global::System.String _project_id;
        partial void Onproject_idChanging(global::System.String value);
        partial void Onproject_idChanged();

        #endregion

    }
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="teach_object_property")]
    public partial class teach_object_property : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        public void Copy(teach_object_property obj)
        {
            global::EmitMapper.ObjectsMapper<teach_object_property, teach_object_property> mapper = global::EmitMapper.ObjectMapperManager.DefaultInstance.GetMapper<teach_object_property, teach_object_property>();
            mapper.Map(obj, this);
        }
        /// <summary>
        /// Создать новый объект "teach_object_property".
        /// </summary>
        /// <param name="id">Исходное значение идентификатора "id".</param>
        /// <param name="res_id">Исходное значение идентификатора "res_id".</param>
        /// <param name="name">Исходное значение идентификатора "name".</param>
        public static teach_object_property Createteach_object_property(global::System.String id, global::System.String res_id, global::System.String name)
        {
            teach_object_property teach_object_property = new teach_object_property();
            teach_object_property.id = id;
            teach_object_property.res_id = res_id;
            teach_object_property.name = name;
            return teach_object_property;
        }
        #endregion
        #region Simple Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.String _id;
        partial void OnidChanging(global::System.String value);
        partial void OnidChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String res_id
        {
            get
            {
                return _res_id;
            }
            set
            {
                Onres_idChanging(value);
                ReportPropertyChanging("res_id");
                _res_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("res_id");
                Onres_idChanged();
            }
        }
        private global::System.String _res_id;
        partial void Onres_idChanging(global::System.String value);
        partial void Onres_idChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String the_value
        {
            get
            {
                return _the_value;
            }
            set
            {
                Onthe_valueChanging(value);
                ReportPropertyChanging("the_value");
                _the_value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("the_value");
                Onthe_valueChanged();
            }
        }
        private global::System.String _the_value;
        partial void Onthe_valueChanging(global::System.String value);
        partial void Onthe_valueChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String description
        {
            get
            {
                return _description;
            }
            set
            {
                OndescriptionChanging(value);
                ReportPropertyChanging("description");
                _description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("description");
                OndescriptionChanged();
            }
        }
        private global::System.String _description;
        partial void OndescriptionChanging(global::System.String value);
        partial void OndescriptionChanged();

        #endregion

    }
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="teach_page")]
    public partial class teach_page : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        public void Copy(teach_page comEx)
        {
            global::EmitMapper.ObjectsMapper<teach_page, teach_page> mapper = global::EmitMapper.ObjectMapperManager.DefaultInstance.GetMapper<teach_page, teach_page>();
            mapper.Map(comEx, this);
        }
        /// <summary>
        /// Создать новый объект "teach_page".
        /// </summary>
        /// <param name="id">Исходное значение идентификатора "id".</param>
        /// <param name="name">Исходное значение идентификатора "name".</param>
        public static teach_page Createteach_page(global::System.String id, global::System.String name)
        {
            teach_page teach_page = new teach_page();
            teach_page.id = id;
            teach_page.name = name;
            return teach_page;
        }
        #endregion
        #region Simple Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.String _id;
        partial void OnidChanging(global::System.String value);
        partial void OnidChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> page_index
        {
            get
            {
                return _page_index;
            }
            set
            {
                Onpage_indexChanging(value);
                ReportPropertyChanging("page_index");
                _page_index = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("page_index");
                Onpage_indexChanged();
            }
        }
        private Nullable<global::System.Int64> _page_index;
        partial void Onpage_indexChanging(Nullable<global::System.Int64> value);
        partial void Onpage_indexChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String back_fill_id
        {
            get
            {
                return _back_fill_id;
            }
            set
            {
                Onback_fill_idChanging(value);
                ReportPropertyChanging("back_fill_id");
                _back_fill_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("back_fill_id");
                Onback_fill_idChanged();
            }
        }
        private global::System.String _back_fill_id;
        partial void Onback_fill_idChanging(global::System.String value);
        partial void Onback_fill_idChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> x
        {
            get
            {
                return _x;
            }
            set
            {
                OnxChanging(value);
                ReportPropertyChanging("x");
                _x = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("x");
                OnxChanged();
            }
        }
        private Nullable<global::System.Int64> _x;
        partial void OnxChanging(Nullable<global::System.Int64> value);
        partial void OnxChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> y
        {
            get
            {
                return _y;
            }
            set
            {
                OnyChanging(value);
                ReportPropertyChanging("y");
                _y = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y");
                OnyChanged();
            }
        }
        private Nullable<global::System.Int64> _y;
        partial void OnyChanging(Nullable<global::System.Int64> value);
        partial void OnyChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> width
        {
            get
            {
                return _width;
            }
            set
            {
                OnwidthChanging(value);
                ReportPropertyChanging("width");
                _width = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("width");
                OnwidthChanged();
            }
        }
        private Nullable<global::System.Int64> _width;
        partial void OnwidthChanging(Nullable<global::System.Int64> value);
        partial void OnwidthChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> height
        {
            get
            {
                return _height;
            }
            set
            {
                OnheightChanging(value);
                ReportPropertyChanging("height");
                _height = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("height");
                OnheightChanged();
            }
        }
        private Nullable<global::System.Int64> _height;
        partial void OnheightChanging(Nullable<global::System.Int64> value);
        partial void OnheightChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String thumbFileName
        {
            get
            {
                return _thumbFileName;
            }
            set
            {
                OnthumbFileNameChanging(value);
                ReportPropertyChanging("thumbFileName");
                _thumbFileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("thumbFileName");
                OnthumbFileNameChanged();
            }
        }
        private global::System.String _thumbFileName;
        partial void OnthumbFileNameChanging(global::System.String value);
        partial void OnthumbFileNameChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String flow_node_id
        {
            get
            {
                return _flow_node_id;
            }
            set
            {
                Onflow_node_idChanging(value);
                ReportPropertyChanging("flow_node_id");
                _flow_node_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("flow_node_id");
                Onflow_node_idChanged();
            }
        }
        private global::System.String _flow_node_id;
        partial void Onflow_node_idChanging(global::System.String value);
        partial void Onflow_node_idChanged();

        #endregion

    }
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="teach_project")]
    public partial class teach_project : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        public void Copy(teach_project comEx)
        {
            global::EmitMapper.ObjectsMapper<teach_project, teach_project> mapper = global::EmitMapper.ObjectMapperManager.DefaultInstance.GetMapper<teach_project, teach_project>();
            mapper.Map(comEx, this);
        }
        /// <summary>
        /// Создать новый объект "teach_project".
        /// </summary>
        /// <param name="id">Исходное значение идентификатора "id".</param>
        /// <param name="tag">Исходное значение идентификатора "tag".</param>
        public static teach_project Createteach_project(global::System.String id, global::System.String tag)
        {
            teach_project teach_project = new teach_project();
            teach_project.id = id;
            teach_project.tag = tag;
            return teach_project;
        }
        #endregion
        #region Simple Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.String _id;
        partial void OnidChanging(global::System.String value);
        partial void OnidChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String tag
        {
            get
            {
                return _tag;
            }
            set
            {
                OntagChanging(value);
                ReportPropertyChanging("tag");
                _tag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tag");
                OntagChanged();
            }
        }
        private global::System.String _tag;
        partial void OntagChanging(global::System.String value);
        partial void OntagChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> clr_screen
        {
            get
            {
                return _clr_screen;
            }
            set
            {
                Onclr_screenChanging(value);
                ReportPropertyChanging("clr_screen");
                _clr_screen = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("clr_screen");
                Onclr_screenChanged();
            }
        }
        private Nullable<global::System.Int64> _clr_screen;
        partial void Onclr_screenChanging(Nullable<global::System.Int64> value);
        partial void Onclr_screenChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String page_prefix
        {
            get
            {
                return _page_prefix;
            }
            set
            {
                Onpage_prefixChanging(value);
                ReportPropertyChanging("page_prefix");
                _page_prefix = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("page_prefix");
                Onpage_prefixChanged();
            }
        }
        private global::System.String _page_prefix;
        partial void Onpage_prefixChanging(global::System.String value);
        partial void Onpage_prefixChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String def_page_fill_id
        {
            get
            {
                return _def_page_fill_id;
            }
            set
            {
                Ondef_page_fill_idChanging(value);
                ReportPropertyChanging("def_page_fill_id");
                _def_page_fill_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("def_page_fill_id");
                Ondef_page_fill_idChanged();
            }
        }
        private global::System.String _def_page_fill_id;
        partial void Ondef_page_fill_idChanging(global::System.String value);
        partial void Ondef_page_fill_idChanged();

        #endregion

    }
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="app_class")]
    public partial class app_class : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Создать новый объект "app_class".
        /// </summary>
        /// <param name="id">Исходное значение идентификатора "id".</param>
        public static app_class Createapp_class(global::System.Int64 id)
        {
            app_class app_class = new app_class();
            app_class.id = id;
            return app_class;
        }
        #endregion
        #region Simple Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int64 _id;
        partial void OnidChanging(global::System.Int64 value);
        partial void OnidChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String class_name
        {
            get
            {
                return _class_name;
            }
            set
            {
                Onclass_nameChanging(value);
                ReportPropertyChanging("class_name");
                _class_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("class_name");
                Onclass_nameChanged();
            }
        }
        private global::System.String _class_name;
        partial void Onclass_nameChanging(global::System.String value);
        partial void Onclass_nameChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String class_num
        {
            get
            {
                return _class_num;
            }
            set
            {
                Onclass_numChanging(value);
                ReportPropertyChanging("class_num");
                _class_num = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("class_num");
                Onclass_numChanged();
            }
        }
        private global::System.String _class_num;
        partial void Onclass_numChanging(global::System.String value);
        partial void Onclass_numChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String s_create_id
        {
            get
            {
                return _s_create_id;
            }
            set
            {
                Ons_create_idChanging(value);
                ReportPropertyChanging("s_create_id");
                _s_create_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("s_create_id");
                Ons_create_idChanged();
            }
        }
        private global::System.String _s_create_id;
        partial void Ons_create_idChanging(global::System.String value);
        partial void Ons_create_idChanged();

        #endregion

    }
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="app_user_config")]
    public partial class app_user_config : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Создать новый объект "app_user_config".
        /// </summary>
        /// <param name="id">Исходное значение идентификатора "id".</param>
        public static app_user_config Createapp_user_config(global::System.String id)
        {
            app_user_config app_user_config = new app_user_config();
            app_user_config.id = id;
            return app_user_config;
        }
        #endregion
        #region Simple Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.String _id;
        partial void OnidChanging(global::System.String value);
        partial void OnidChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String value
        {
            get
            {
                return _value;
            }
            set
            {
                OnvalueChanging(value);
                ReportPropertyChanging("value");
                _value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("value");
                OnvalueChanged();
            }
        }
        private global::System.String _value;
        partial void OnvalueChanging(global::System.String value);
        partial void OnvalueChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String group
        {
            get
            {
                return _group;
            }
            set
            {
                OngroupChanging(value);
                ReportPropertyChanging("group");
                _group = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("group");
                OngroupChanged();
            }
        }
        private global::System.String _group;
        partial void OngroupChanging(global::System.String value);
        partial void OngroupChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String user_id
        {
            get
            {
                return _user_id;
            }
            set
            {
                Onuser_idChanging(value);
                ReportPropertyChanging("user_id");
                _user_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("user_id");
                Onuser_idChanged();
            }
        }
        private global::System.String _user_id;
        partial void Onuser_idChanging(global::System.String value);
        partial void Onuser_idChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String tag1
        {
            get
            {
                return _tag1;
            }
            set
            {
                Ontag1Changing(value);
                ReportPropertyChanging("tag1");
                _tag1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tag1");
                Ontag1Changed();
            }
        }
        private global::System.String _tag1;
        partial void Ontag1Changing(global::System.String value);
        partial void Ontag1Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tag2
        {
            get
            {
                return _tag2;
            }
            set
            {
                Ontag2Changing(value);
                ReportPropertyChanging("tag2");
                _tag2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tag2");
                Ontag2Changed();
            }
        }
        private global::System.String _tag2;
        partial void Ontag2Changing(global::System.String value);
        partial void Ontag2Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tag3
        {
            get
            {
                return _tag3;
            }
            set
            {
                Ontag3Changing(value);
                ReportPropertyChanging("tag3");
                _tag3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tag3");
                Ontag3Changed();
            }
        }
        private global::System.String _tag3;
        partial void Ontag3Changing(global::System.String value);
        partial void Ontag3Changed();

        #endregion

    }
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="book_mark")]
    public partial class book_mark : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Создать новый объект "book_mark".
        /// </summary>
        /// <param name="id">Исходное значение идентификатора "id".</param>
        public static book_mark Createbook_mark(global::System.String id)
        {
            book_mark book_mark = new book_mark();
            book_mark.id = id;
            return book_mark;
        }
        #endregion
        #region Simple Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.String _id;
        partial void OnidChanging(global::System.String value);
        partial void OnidChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String commdity_id
        {
            get
            {
                return _commdity_id;
            }
            set
            {
                Oncommdity_idChanging(value);
                ReportPropertyChanging("commdity_id");
                _commdity_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("commdity_id");
                Oncommdity_idChanged();
            }
        }
        private global::System.String _commdity_id;
        partial void Oncommdity_idChanging(global::System.String value);
        partial void Oncommdity_idChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String commdity_platform_id
        {
            get
            {
                return _commdity_platform_id;
            }
            set
            {
                Oncommdity_platform_idChanging(value);
                ReportPropertyChanging("commdity_platform_id");
                _commdity_platform_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("commdity_platform_id");
                Oncommdity_platform_idChanged();
            }
        }
        private global::System.String _commdity_platform_id;
        partial void Oncommdity_platform_idChanging(global::System.String value);
        partial void Oncommdity_platform_idChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> page_index
        {
            get
            {
                return _page_index;
            }
            set
            {
                Onpage_indexChanging(value);
                ReportPropertyChanging("page_index");
                _page_index = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("page_index");
                Onpage_indexChanged();
            }
        }
        private Nullable<global::System.Int64> _page_index;
        partial void Onpage_indexChanging(Nullable<global::System.Int64> value);
        partial void Onpage_indexChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String label
        {
            get
            {
                return _label;
            }
            set
            {
                OnlabelChanging(value);
                ReportPropertyChanging("label");
                _label = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("label");
                OnlabelChanged();
            }
        }
        private global::System.String _label;
        partial void OnlabelChanging(global::System.String value);
        partial void OnlabelChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String user_platform_id
        {
            get
            {
                return _user_platform_id;
            }
            set
            {
                Onuser_platform_idChanging(value);
                ReportPropertyChanging("user_platform_id");
                _user_platform_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("user_platform_id");
                Onuser_platform_idChanged();
            }
        }
        private global::System.String _user_platform_id;
        partial void Onuser_platform_idChanging(global::System.String value);
        partial void Onuser_platform_idChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> data_status
        {
            get
            {
                return _data_status;
            }
            set
            {
                Ondata_statusChanging(value);
                ReportPropertyChanging("data_status");
                _data_status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_status");
                Ondata_statusChanged();
            }
        }
        private Nullable<global::System.Int64> _data_status;
        partial void Ondata_statusChanging(Nullable<global::System.Int64> value);
        partial void Ondata_statusChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String create_time
        {
            get
            {
                return _create_time;
            }
            set
            {
                Oncreate_timeChanging(value);
                ReportPropertyChanging("create_time");
                _create_time = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("create_time");
                Oncreate_timeChanged();
            }
        }
        private global::System.String _create_time;
        partial void Oncreate_timeChanging(global::System.String value);
        partial void Oncreate_timeChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String last_change_time
        {
            get
            {
                return _last_change_time;
            }
            set
            {
                Onlast_change_timeChanging(value);
                ReportPropertyChanging("last_change_time");
                _last_change_time = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("last_change_time");
                Onlast_change_timeChanged();
            }
        }
        private global::System.String _last_change_time;
        partial void Onlast_change_timeChanging(global::System.String value);
        partial void Onlast_change_timeChanged();

        #endregion

    }
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="browserhistory")]
    public partial class browserhistory : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Создать новый объект "browserhistory".
        /// </summary>
        /// <param name="id">Исходное значение идентификатора "id".</param>
        /// <param name="platform_id">Исходное значение идентификатора "platform_id".</param>
        /// <param name="user_id">Исходное значение идентификатора "user_id".</param>
        /// <param name="html">Исходное значение идентификатора "html".</param>
        public static browserhistory Createbrowserhistory(global::System.String id, global::System.String platform_id, global::System.String user_id, global::System.String html)
        {
            browserhistory browserhistory = new browserhistory();
            browserhistory.id = id;
            browserhistory.platform_id = platform_id;
            browserhistory.user_id = user_id;
            browserhistory.html = html;
            return browserhistory;
        }
        #endregion
        #region Simple Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.String _id;
        partial void OnidChanging(global::System.String value);
        partial void OnidChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String platform_id
        {
            get
            {
                return _platform_id;
            }
            set
            {
                Onplatform_idChanging(value);
                ReportPropertyChanging("platform_id");
                _platform_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("platform_id");
                Onplatform_idChanged();
            }
        }
        private global::System.String _platform_id;
        partial void Onplatform_idChanging(global::System.String value);
        partial void Onplatform_idChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String user_id
        {
            get
            {
                return _user_id;
            }
            set
            {
                Onuser_idChanging(value);
                ReportPropertyChanging("user_id");
                _user_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("user_id");
                Onuser_idChanged();
            }
        }
        private global::System.String _user_id;
        partial void Onuser_idChanging(global::System.String value);
        partial void Onuser_idChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String html
        {
            get
            {
                return _html;
            }
            set
            {
                OnhtmlChanging(value);
                ReportPropertyChanging("html");
                _html = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("html");
                OnhtmlChanged();
            }
        }
        private global::System.String _html;
        partial void OnhtmlChanging(global::System.String value);
        partial void OnhtmlChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String browsertime
        {
            get
            {
                return _browsertime;
            }
            set
            {
                OnbrowsertimeChanging(value);
                ReportPropertyChanging("browsertime");
                _browsertime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("browsertime");
                OnbrowsertimeChanged();
            }
        }
        private global::System.String _browsertime;
        partial void OnbrowsertimeChanging(global::System.String value);
        partial void OnbrowsertimeChanged();

        #endregion

    }
    #endregion

}
