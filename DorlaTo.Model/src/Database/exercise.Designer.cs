namespace DorlaTo.Model.Database
{
    #region 实体

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="exercise")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class exercise : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 exercise 对象。
        /// </summary>
        /// <param name="id">id 属性的初始值。</param>
        public static exercise Createexercise(string id)
        {
            exercise exercise = new exercise();
            exercise.id = id;
            return exercise;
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
        public string book_id
        {
            get
            {
                return _book_id;
            }
            set
            {
                ReportPropertyChanging("book_id");
                _book_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("book_id");
            }
        }
        private string _book_id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string chapterId
        {
            get
            {
                return _chapterId;
            }
            set
            {
                ReportPropertyChanging("chapterId");
                _chapterId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chapterId");
            }
        }
        private string _chapterId;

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
        public string result
        {
            get
            {
                return _result;
            }
            set
            {
                ReportPropertyChanging("result");
                _result = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("result");
            }
        }
        private string _result;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> total_topics
        {
            get
            {
                return _total_topics;
            }
            set
            {
                ReportPropertyChanging("total_topics");
                _total_topics = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("total_topics");
            }
        }
        private global::System.Nullable<long> _total_topics;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> error_topics
        {
            get
            {
                return _error_topics;
            }
            set
            {
                ReportPropertyChanging("error_topics");
                _error_topics = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("error_topics");
            }
        }
        private global::System.Nullable<long> _error_topics;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> correctRate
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
        private global::System.Nullable<long> _correctRate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string saved_time
        {
            get
            {
                return _saved_time;
            }
            set
            {
                ReportPropertyChanging("saved_time");
                _saved_time = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("saved_time");
            }
        }
        private string _saved_time;

        #endregion
    
    }

    #endregion
    
}
