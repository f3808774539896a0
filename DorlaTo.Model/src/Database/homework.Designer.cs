namespace DorlaTo.Model.Database
{

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="homework")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class homework : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 homework 对象。
        /// </summary>
        /// <param name="id">id 属性的初始值。</param>
        public static homework Createhomework(string id)
        {
            homework homework = new homework();
            homework.id = id;
            return homework;
        }
        #endregion
        #region 标量属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                }
            }
        }
        private string _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string homework_id
        {
            get
            {
                return _homework_id;
            }
            set
            {
                ReportPropertyChanging("homework_id");
                _homework_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homework_id");
            }
        }
        private string _homework_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string subject_id
        {
            get
            {
                return _subject_id;
            }
            set
            {
                ReportPropertyChanging("subject_id");
                _subject_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("subject_id");
            }
        }
        private string _subject_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string subject
        {
            get
            {
                return _subject;
            }
            set
            {
                ReportPropertyChanging("subject");
                _subject = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("subject");
            }
        }
        private string _subject;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string title
        {
            get
            {
                return _title;
            }
            set
            {
                ReportPropertyChanging("title");
                _title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("title");
            }
        }
        private string _title;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string memo
        {
            get
            {
                return _memo;
            }
            set
            {
                ReportPropertyChanging("memo");
                _memo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("memo");
            }
        }
        private string _memo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> topics_count
        {
            get
            {
                return _topics_count;
            }
            set
            {
                ReportPropertyChanging("topics_count");
                _topics_count = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("topics_count");
            }
        }
        private global::System.Nullable<long> _topics_count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string create_time
        {
            get
            {
                return _create_time;
            }
            set
            {
                ReportPropertyChanging("create_time");
                _create_time = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("create_time");
            }
        }
        private string _create_time;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string publish_time
        {
            get
            {
                return _publish_time;
            }
            set
            {
                ReportPropertyChanging("publish_time");
                _publish_time = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("publish_time");
            }
        }
        private string _publish_time;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string dead_line
        {
            get
            {
                return _dead_line;
            }
            set
            {
                ReportPropertyChanging("dead_line");
                _dead_line = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dead_line");
            }
        }
        private string _dead_line;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> state
        {
            get
            {
                return _state;
            }
            set
            {
                ReportPropertyChanging("state");
                _state = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("state");
            }
        }
        private global::System.Nullable<long> _state;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string teacher_id
        {
            get
            {
                return _teacher_id;
            }
            set
            {
                ReportPropertyChanging("teacher_id");
                _teacher_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("teacher_id");
            }
        }
        private string _teacher_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string teacher_name
        {
            get
            {
                return _teacher_name;
            }
            set
            {
                ReportPropertyChanging("teacher_name");
                _teacher_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("teacher_name");
            }
        }
        private string _teacher_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string class_id
        {
            get
            {
                return _class_id;
            }
            set
            {
                ReportPropertyChanging("class_id");
                _class_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("class_id");
            }
        }
        private string _class_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string class_name
        {
            get
            {
                return _class_name;
            }
            set
            {
                ReportPropertyChanging("class_name");
                _class_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("class_name");
            }
        }
        private string _class_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> class_number
        {
            get
            {
                return _class_number;
            }
            set
            {
                ReportPropertyChanging("class_number");
                _class_number = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("class_number");
            }
        }
        private global::System.Nullable<long> _class_number;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> class_correct_rate
        {
            get
            {
                return _class_correct_rate;
            }
            set
            {
                ReportPropertyChanging("class_correct_rate");
                _class_correct_rate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("class_correct_rate");
            }
        }
        private global::System.Nullable<double> _class_correct_rate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> unfinished_number
        {
            get
            {
                return _unfinished_number;
            }
            set
            {
                ReportPropertyChanging("unfinished_number");
                _unfinished_number = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("unfinished_number");
            }
        }
        private global::System.Nullable<long> _unfinished_number;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string unfinished_name
        {
            get
            {
                return _unfinished_name;
            }
            set
            {
                ReportPropertyChanging("unfinished_name");
                _unfinished_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("unfinished_name");
            }
        }
        private string _unfinished_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> finished_number
        {
            get
            {
                return _finished_number;
            }
            set
            {
                ReportPropertyChanging("finished_number");
                _finished_number = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("finished_number");
            }
        }
        private global::System.Nullable<long> _finished_number;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string finished_name
        {
            get
            {
                return _finished_name;
            }
            set
            {
                ReportPropertyChanging("finished_name");
                _finished_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("finished_name");
            }
        }
        private string _finished_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> a_count
        {
            get
            {
                return _a_count;
            }
            set
            {
                ReportPropertyChanging("a_count");
                _a_count = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("a_count");
            }
        }
        private global::System.Nullable<long> _a_count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> b_count
        {
            get
            {
                return _b_count;
            }
            set
            {
                ReportPropertyChanging("b_count");
                _b_count = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("b_count");
            }
        }
        private global::System.Nullable<long> _b_count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> c_count
        {
            get
            {
                return _c_count;
            }
            set
            {
                ReportPropertyChanging("c_count");
                _c_count = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("c_count");
            }
        }
        private global::System.Nullable<long> _c_count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> d_count
        {
            get
            {
                return _d_count;
            }
            set
            {
                ReportPropertyChanging("d_count");
                _d_count = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("d_count");
            }
        }
        private global::System.Nullable<long> _d_count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string filePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                ReportPropertyChanging("filePath");
                _filePath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("filePath");
            }
        }
        private string _filePath;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string user_id
        {
            get
            {
                return _user_id;
            }
            set
            {
                ReportPropertyChanging("user_id");
                _user_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("user_id");
            }
        }
        private string _user_id;

        #endregion
    }

}
