/*
 * Defines the schedule_course entity, an Entity Framework EntityObject mapped to the EDM type of
 * that name. Each scalar setter raises ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue, then raises ReportPropertyChanged. id and app_student_id are the
 * only non-nullable members, and they are the two values Createschedule_course takes. The class
 * also carries a Bitmap, CourseImage, alongside the course_image_path string.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Drawing;

namespace DorlaTo.Model.Database
{
    /// <summary>
    /// The attributes register the EDM type and the serialization contracts. CourseImage has
    /// neither EdmScalarProperty nor DataMember, so it is outside the entity mapping and
    /// DataContractSerializer skips it.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "UCBook.Common.DBHelper", Name = "schedule_course")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class schedule_course : EntityObject
    {
        /// <summary>
        /// 课程图片
        /// </summary>
        public Bitmap CourseImage { get; set; }

        #region 工厂方法

        /// <summary>
        /// 创建一个新的 schedule_course 对象。
        /// </summary>
        /// <param name="id">id 属性的初始值。</param>
        /// <param name="app_student_id">app_student_id 属性的初始值。</param>
        public static schedule_course Createschedule_course(string id, string app_student_id)
        {
            // Uses the parameterless constructor, so every other property starts null, including
            // CourseImage.
            schedule_course schedule_course = new schedule_course();
            // Both assignments go through validating setters; a null id or app_student_id throws,
            // and no object is returned.
            schedule_course.id = id;
            schedule_course.app_student_id = app_student_id;
            return schedule_course;
        }
        #endregion

        #region 基元属性
     
        /// <summary>
        /// Entity key, declared non-nullable.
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
                // As in the resource entity, only the key setter skips work when the new value
                // equals the old one by string content.
                if (this._id != value)
                {
                    this.ReportPropertyChanging("id");
                    // With isNullable false, SetValidValue rejects null here.
                    this._id = StructuralObject.SetValidValue(value , false);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private string _id;

        /// <summary>
        /// schedule_date_str and schedule_date are both optional strings with no link in code;
        /// setting one never updates the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string schedule_date_str
        {
            get
            {
                return this._schedule_date_str;
            }
            set
            {
                this.ReportPropertyChanging("schedule_date_str");
                this._schedule_date_str = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("schedule_date_str");
            }
        }
        private string _schedule_date_str;

        /// <summary>
        /// course_name is optional text, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string course_name
        {
            get
            {
                return this._course_name;
            }
            set
            {
                this.ReportPropertyChanging("course_name");
                this._course_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("course_name");
            }
        }
        private string _course_name;

        /// <summary>
        /// book_ref, course_ware_ref, resourse_ref and other_ref are Nullable&lt;long&gt; values;
        /// the nullable overload of SetValidValue accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> book_ref
        {
            get
            {
                return this._book_ref;
            }
            set
            {
                this.ReportPropertyChanging("book_ref");
                this._book_ref = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("book_ref");
            }
        }
        private Nullable<long> _book_ref;

        /// <summary>
        /// Same Nullable&lt;long&gt; pattern as book_ref; the setter only stores the number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> course_ware_ref
        {
            get
            {
                return this._course_ware_ref;
            }
            set
            {
                this.ReportPropertyChanging("course_ware_ref");
                this._course_ware_ref = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("course_ware_ref");
            }
        }
        private Nullable<long> _course_ware_ref;

        /// <summary>
        /// The property name and the strings passed to both notifications must stay identical, so a
        /// rename has to change all three together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> resourse_ref
        {
            get
            {
                return this._resourse_ref;
            }
            set
            {
                this.ReportPropertyChanging("resourse_ref");
                this._resourse_ref = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("resourse_ref");
            }
        }
        private Nullable<long> _resourse_ref;
        
        /// <summary>
        /// other_ref is a Nullable&lt;long&gt; with no range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> other_ref
        {
            get
            {
                return this._other_ref;
            }
            set
            {
                this.ReportPropertyChanging("other_ref");
                this._other_ref = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("other_ref");
            }
        }
        private Nullable<long> _other_ref;

        /// <summary>
        /// schedule_date is a string rather than a date type, so any text is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string schedule_date
        {
            get
            {
                return this._schedule_date;
            }
            set
            {
                this.ReportPropertyChanging("schedule_date");
                this._schedule_date = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("schedule_date");
            }
        }
        private string _schedule_date;

        /// <summary>
        /// Second required member: declared IsNullable = false and validated with
        /// SetValidValue(value, false), so null throws. Unlike id, it notifies even when the value
        /// is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string app_student_id
        {
            get
            {
                return this._app_student_id;
            }
            set
            {
                this.ReportPropertyChanging("app_student_id");
                this._app_student_id = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("app_student_id");
            }
        }
        private string _app_student_id;

        /// <summary>
        /// course_image_path holds only a string; assigning it does not load or change CourseImage,
        /// which must be set separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string course_image_path
        {
            get
            {
                return this._course_image_path;
            }
            set
            {
                this.ReportPropertyChanging("course_image_path");
                this._course_image_path = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("course_image_path");
            }
        }
        private string _course_image_path;

        /// <summary>
        /// courseid is an optional string, independent of id, the entity key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string courseid
        {
            get
            {
                return this._courseid;
            }
            set
            {
                this.ReportPropertyChanging("courseid");
                this._courseid = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("courseid");
            }
        }
        private string _courseid;

        #endregion
    }
}
