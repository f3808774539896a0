/*
 * Maps one homework_topic row to an object that the Entity Framework ObjectContext change tracker
 * can follow. Each property keeps a private backing field. Every setter brackets the write with
 * ReportPropertyChanging and ReportPropertyChanged so the tracker records the edit. Each setter
 * also passes the value through StructuralObject.SetValidValue, which enforces the nullability
 * declared in the EdmScalarProperty attribute. The string key id is the only non-nullable member,
 * and the static factory sets just that key.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DorlaTo.Model.Database
{
    /// <summary>
    /// Serializable and DataContract let the entity travel by binary or data-contract
    /// serialization. IsReference keeps a shared instance as one object instead of duplicating it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="UCBook.Common.DBHelper", Name="homework_topic")]
    public class homework_topic : EntityObject
    {
        /// <summary>
        /// Only the key is set here, and the initializer runs the id setter. Because _id starts
        /// null, a null argument makes the inequality check false, so SetValidValue is skipped and
        /// no ConstraintException is raised; the key simply stays null.
        /// </summary>
        public static homework_topic Createhomework_topic(string id)
        {
            return new homework_topic { id = id };
        }
        private string _id;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                // The equality guard keeps an unchanged key from being reported. The tracker
                // refuses key changes on an entity already attached to a context, so this check
                // makes re-assigning the same id harmless.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    // False marks the key non-nullable, so a null that gets past the guard makes
                    // SetValidValue throw a ConstraintException before the field is assigned.
                    _id = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                }
            }
        }

        private string _homework_classId;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string homework_classId
        {
            get
            {
                return _homework_classId;
            }
            set
            {
                // Unlike the key, optional columns report every assignment, even one that repeats
                // the current value.
                ReportPropertyChanging("homework_classId");
                _homework_classId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homework_classId");
            }
        }

        private string _topic_id;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string topic_id
        {
            get
            {
                return _topic_id;
            }
            set
            {
                ReportPropertyChanging("topic_id");
                _topic_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("topic_id");
            }
        }

        private string _topic_title;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string topic_title
        {
            get
            {
                return _topic_title;
            }
            set
            {
                ReportPropertyChanging("topic_title");
                _topic_title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("topic_title");
            }
        }

        private Nullable<long> _correct_count;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> correct_count
        {
            get
            {
                return _correct_count;
            }
            set
            {
                // The Nullable<long> overload of SetValidValue takes no nullability flag, so null
                // is stored as given.
                ReportPropertyChanging("correct_count");
                _correct_count = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("correct_count");
            }
        }

        private Nullable<long> _answer_count;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> answer_count
        {
            get
            {
                return _answer_count;
            }
            set
            {
                ReportPropertyChanging("answer_count");
                _answer_count = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("answer_count");
            }
        }

        private Nullable<double> _rate;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<double> rate
        {
            get
            {
                return _rate;
            }
            set
            {
                // rate is stored as set; nothing in this class derives it from correct_count or
                // answer_count.
                ReportPropertyChanging("rate");
                _rate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("rate");
            }
        }

        private string _user_id;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string user_id
        {
            get
            {
                return _user_id;
            }
            set
            {
                ReportPropertyChanging("user_id");
                _user_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("user_id");
            }
        }
    }
}
