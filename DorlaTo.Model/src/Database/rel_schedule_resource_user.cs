/*
 * Represents a rel_schedule_resource_user entity as an EntityObject whose edits the ObjectContext
 * tracks. Each setter calls ReportPropertyChanging, then StructuralObject.SetValidValue, then
 * ReportPropertyChanged, in that order. This lets the tracker see the old value before it is
 * replaced and the new one afterwards. Only the string key id is required, and the factory sets it
 * alone. The remaining nine columns, eight strings and one Nullable<long>, accept null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DorlaTo.Model.Database
{
    /// <summary>
    /// DataMember on each property selects what data-contract serialization writes. IsReference on
    /// the class preserves object identity across the serialized graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="UCBook.Common.DBHelper", Name="rel_schedule_resource_user")]
    public class rel_schedule_resource_user : EntityObject
    {
        /// <summary>
        /// Callers must set every other column themselves after creation. With a null argument the
        /// id setter's guard compares null to null and skips validation, so the object is created
        /// with a null key and no exception.
        /// </summary>
        public static rel_schedule_resource_user Createrel_schedule_resource_user(string id)
        {
            return new rel_schedule_resource_user { id = id };
        }
        private string _id;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                // Skipping equal values matters for the key, because the tracker rejects key
                // changes on attached entities. Without this check, even re-assigning the current
                // id would be reported as a change.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                }
            }
        }

        private string _app_student_id;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string app_student_id
        {
            get
            {
                return _app_student_id;
            }
            set
            {
                // The name passed to both report calls must match the mapped property name, or the
                // tracker cannot link the notification to this column.
                ReportPropertyChanging("app_student_id");
                _app_student_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("app_student_id");
            }
        }

        private string _schedule_course_id;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string schedule_course_id
        {
            get
            {
                return _schedule_course_id;
            }
            set
            {
                ReportPropertyChanging("schedule_course_id");
                _schedule_course_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("schedule_course_id");
            }
        }

        private Nullable<long> _res_ref;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> res_ref
        {
            get
            {
                return _res_ref;
            }
            set
            {
                ReportPropertyChanging("res_ref");
                // res_ref uses the Nullable<long> overload, which has no nullability flag, so null
                // passes through unchanged.
                _res_ref = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("res_ref");
            }
        }

        private string _ext;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ext
        {
            get
            {
                return _ext;
            }
            set
            {
                ReportPropertyChanging("ext");
                _ext = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ext");
            }
        }

        private string _res_path;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string res_path
        {
            get
            {
                return _res_path;
            }
            set
            {
                ReportPropertyChanging("res_path");
                _res_path = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("res_path");
            }
        }

        private string _ref_type;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ref_type
        {
            get
            {
                return _ref_type;
            }
            set
            {
                ReportPropertyChanging("ref_type");
                _ref_type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ref_type");
            }
        }

        private string _schedule_type;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string schedule_type
        {
            get
            {
                return _schedule_type;
            }
            set
            {
                ReportPropertyChanging("schedule_type");
                _schedule_type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("schedule_type");
            }
        }

        private string _title;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string title
        {
            get
            {
                return _title;
            }
            set
            {
                ReportPropertyChanging("title");
                _title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("title");
            }
        }

        private string _schedule_date;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string schedule_date
        {
            get
            {
                return _schedule_date;
            }
            set
            {
                ReportPropertyChanging("schedule_date");
                // schedule_date is a plain string column, so no date parsing or range check
                // happens here. Whatever text is assigned is stored as given, and any ordering on
                // it is string ordering.
                _schedule_date = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("schedule_date");
            }
        }
    }
}
