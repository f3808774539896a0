/*
 * Models a sys_dic entity whose key is a long rather than a string, with the Entity Framework
 * change tracker notified on each property write. All nine columns are declared non-nullable, so
 * the factory takes one argument per column and assigns each through its setter. String columns
 * pass false to StructuralObject.SetValidValue, which makes a null assignment throw a
 * ConstraintException. The long columns cannot hold null at all.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DorlaTo.Model.Database
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="UCBook.Common.DBHelper", Name="sys_dic")]
    public class sys_dic : EntityObject
    {
        public static sys_dic Createsys_dic(long id, string dic_name, long parent_id, long dic_level, long dic_orderby, string dic_status, string @operator, string cascade_dic_ids, long child_count)
        {
            return new sys_dic
        {
            id = id, dic_name = dic_name, parent_id = parent_id, dic_level = dic_level
            , dic_orderby = dic_orderby, dic_status = dic_status, @operator = @operator, cascade_dic_ids = cascade_dic_ids, child_count = child_count
        }
        ;
        }
        private long _id;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long id
        {
            get
            {
                return _id;
            }
            set
            {
                // Comparing first keeps an unchanged key from being reported to the tracker, which
                // refuses key edits on attached entities.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }

        private string _dic_name;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string dic_name
        {
            get
            {
                return _dic_name;
            }
            set
            {
                ReportPropertyChanging("dic_name");
                _dic_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("dic_name");
            }
        }

        private long _parent_id;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public long parent_id
        {
            get
            {
                return _parent_id;
            }
            set
            {
                // The value is stored as given, with no check against id or against dic_level and
                // child_count.
                ReportPropertyChanging("parent_id");
                _parent_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parent_id");
            }
        }

        private long _dic_level;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public long dic_level
        {
            get
            {
                return _dic_level;
            }
            set
            {
                ReportPropertyChanging("dic_level");
                _dic_level = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dic_level");
            }
        }

        private long _dic_orderby;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public long dic_orderby
        {
            get
            {
                return _dic_orderby;
            }
            set
            {
                ReportPropertyChanging("dic_orderby");
                _dic_orderby = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dic_orderby");
            }
        }

        private string _dic_status;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string dic_status
        {
            get
            {
                return _dic_status;
            }
            set
            {
                ReportPropertyChanging("dic_status");
                _dic_status = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("dic_status");
            }
        }

        private string _operator;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string @operator
        {
            get
            {
                return _operator;
            }
            set
            {
                ReportPropertyChanging("operator");
                _operator = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("operator");
            }
        }

        private string _cascade_dic_ids;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string cascade_dic_ids
        {
            get
            {
                return _cascade_dic_ids;
            }
            set
            {
                ReportPropertyChanging("cascade_dic_ids");
                // cascade_dic_ids is kept as one string; no splitting or format check takes place
                // in this class.
                _cascade_dic_ids = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("cascade_dic_ids");
            }
        }

        private long _child_count;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public long child_count
        {
            get
            {
                return _child_count;
            }
            set
            {
                // child_count is not recomputed from other rows here; it changes only when
                // something assigns it.
                ReportPropertyChanging("child_count");
                _child_count = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("child_count");
            }
        }
    }
}
