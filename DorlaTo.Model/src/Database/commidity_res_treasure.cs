/*
 * Entity class for the commidity_res_treasure entity set, keyed by a string id and also requiring
 * platform_id: both setters pass false to SetValidValue and throw on null. The factory sets those
 * two together, Copy overwrites this instance from another through an EmitMapper mapper, and every
 * setter reports the change to the tracker around the field write.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EmitMapper;

namespace DorlaTo.Model.Database
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "DorlaTo.Common.DBHelper", Name = "commidity_res_treasure")]
    public class commidity_res_treasure : EntityObject
    {
        /// <summary>
        /// 复制信息
        /// </summary>
        /// <param name="comEx"></param>
        public void Copy(commidity_res_treasure comEx)
        {
            // The mapper for this type pair comes from the default manager, which builds it once
            // and reuses it.
            ObjectsMapper<commidity_res_treasure, commidity_res_treasure> ma = ObjectMapperManager.DefaultInstance.GetMapper<commidity_res_treasure, commidity_res_treasure>() as ObjectsMapper<commidity_res_treasure, commidity_res_treasure>;
            // comEx's values overwrite this instance's through its setters; if this instance is
            // tracked and comEx carries a different id, the key change is rejected.
            ma.Map(comEx, this);
        }
        #region 工厂方法
        /// <summary>
        /// 创建新的 commidity_res_treasure 对象。
        /// </summary>
        /// <param name="id">Id 初始值。</param>
        /// <param name="platform_id">Platform_id 初始值。</param>
        public static commidity_res_treasure Createcommidity_res_treasure(global::System.String id, global::System.String platform_id)
        {
            // Both required values are taken here because neither setter accepts null; passing
            // null for either throws before the object is returned.
            commidity_res_treasure commidity_res_treasure = new commidity_res_treasure();
            commidity_res_treasure.id = id;
            commidity_res_treasure.platform_id = platform_id;
            return commidity_res_treasure;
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
                // Equal ids skip the notifications, so re-assigning the key of an attached entity
                // is harmless.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; only the setter writes it, so the null rule holds.
        /// </summary>
        private global::System.String _id;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: platform_id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String platform_id
        {
            get
            {
                return _platform_id;
            }
            set
            {
                // platform_id has no equality check, unlike id, but still refuses null through the
                // false flag below.
                ReportPropertyChanging("platform_id");
                _platform_id = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("platform_id");
            }
        }
        private global::System.String _platform_id;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: source
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String source
        {
            get
            {
                return _source;
            }
            set
            {
                ReportPropertyChanging("source");
                _source = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("source");
            }
        }
        private global::System.String _source;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: year
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> year
        {
            get
            {
                return _year;
            }
            set
            {
                ReportPropertyChanging("year");
                // year is an Int64 with no range check; null stays null.
                _year = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("year");
            }
        }
        private Nullable<global::System.Int64> _year;
    
        /// <summary>
        /// 无法对以下属性进行有意义的说明: book_edtion
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String book_edtion
        {
            get
            {
                return _book_edtion;
            }
            set
            {
                ReportPropertyChanging("book_edtion");
                // book_edtion keeps this exact name because the EDM attribute maps by property
                // name.
                _book_edtion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("book_edtion");
            }
        }
        private global::System.String _book_edtion;
    
        #endregion
    }
}
