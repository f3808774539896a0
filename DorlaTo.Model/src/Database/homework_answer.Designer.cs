namespace DorlaTo.Model.Database
{
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="homework_answer")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class homework_answer : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 homework_answer 对象。
        /// </summary>
        /// <param name="id">id 属性的初始值。</param>
        public static homework_answer Createhomework_answer(string id)
        {
            homework_answer homework_answer = new homework_answer();
            homework_answer.id = id;
            return homework_answer;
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
        public string homework_classId
        {
            get
            {
                return _homework_classId;
            }
            set
            {
                ReportPropertyChanging("homework_classId");
                _homework_classId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homework_classId");
            }
        }
        private string _homework_classId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string homework_distributeId
        {
            get
            {
                return _homework_distributeId;
            }
            set
            {
                ReportPropertyChanging("homework_distributeId");
                _homework_distributeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homework_distributeId");
            }
        }
        private string _homework_distributeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string student_id
        {
            get
            {
                return _student_id;
            }
            set
            {
                ReportPropertyChanging("student_id");
                _student_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("student_id");
            }
        }
        private string _student_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string student_name
        {
            get
            {
                return _student_name;
            }
            set
            {
                ReportPropertyChanging("student_name");
                _student_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("student_name");
            }
        }
        private string _student_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> used_times
        {
            get
            {
                return _used_times;
            }
            set
            {
                ReportPropertyChanging("used_times");
                _used_times = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("used_times");
            }
        }
        private global::System.Nullable<long> _used_times;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string content
        {
            get
            {
                return _content;
            }
            set
            {
                ReportPropertyChanging("content");
                _content = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("content");
            }
        }
        private string _content;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> c_status
        {
            get
            {
                return _c_status;
            }
            set
            {
                ReportPropertyChanging("c_status");
                _c_status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("c_status");
            }
        }
        private global::System.Nullable<long> _c_status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> error_count
        {
            get
            {
                return _error_count;
            }
            set
            {
                ReportPropertyChanging("error_count");
                _error_count = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("error_count");
            }
        }
        private global::System.Nullable<long> _error_count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> correct_count
        {
            get
            {
                return _correct_count;
            }
            set
            {
                ReportPropertyChanging("correct_count");
                _correct_count = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("correct_count");
            }
        }
        private global::System.Nullable<long> _correct_count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> correctRate
        {
            get
            {
                return _correctRate;
            }
            set
            {
                ReportPropertyChanging("correctRate");
                _correctRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("correctRate");
            }
        }
        private global::System.Nullable<double> _correctRate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> objective_error_count
        {
            get
            {
                return _objective_error_count;
            }
            set
            {
                ReportPropertyChanging("objective_error_count");
                _objective_error_count = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("objective_error_count");
            }
        }
        private global::System.Nullable<long> _objective_error_count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> subjective_error_count
        {
            get
            {
                return _subjective_error_count;
            }
            set
            {
                ReportPropertyChanging("subjective_error_count");
                _subjective_error_count = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("subjective_error_count");
            }
        }
        private global::System.Nullable<long> _subjective_error_count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> star_level
        {
            get
            {
                return _star_level;
            }
            set
            {
                ReportPropertyChanging("star_level");
                _star_level = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("star_level");
            }
        }
        private global::System.Nullable<long> _star_level;
    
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string homework_completeId
        {
            get
            {
                return _homework_completeId;
            }
            set
            {
                ReportPropertyChanging("homework_completeId");
                _homework_completeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homework_completeId");
            }
        }
        private string _homework_completeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string topicId
        {
            get
            {
                return _topicId;
            }
            set
            {
                ReportPropertyChanging("topicId");
                _topicId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("topicId");
            }
        }
        private string _topicId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string topicResult
        {
            get
            {
                return _topicResult;
            }
            set
            {
                ReportPropertyChanging("topicResult");
                _topicResult = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("topicResult");
            }
        }
        private string _topicResult;

        #endregion
    }

}
