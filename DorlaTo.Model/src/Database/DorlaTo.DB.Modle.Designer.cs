#pragma warning disable 1591

namespace DorlaTo.Model.Database
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DorlaTo.Common.DBHelper", Name="downloadrecorder")]
    [global::System.Serializable()]
    public class downloadrecorder : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Private Fields
        private string _id;
        private string _title;
        private string _serverinf;
        private string _url;
        private string _tempfilename;
        private string _targetfilename;
        private global::System.Nullable<long> _size;
        private string _starttime;
        private string _endtime;
        private global::System.Nullable<long> _data_status;
        private string _db_data;
        private string _user_id;
        private long _downloadtype;
        [NotMapped]
        public downloadrecorderStatus downloadrecorderStatus
        {
            get
            {
                var v = data_status;
                if (v == 1) return downloadrecorderStatus.DownLoading;
                else if (v == 2) return downloadrecorderStatus.DownloadCompleted;
                else if (v == 3) return downloadrecorderStatus.DownLoadingDeleted;
                else if (v == 4) return downloadrecorderStatus.DownloadComplatedDeleted;
                else if (v == 11) return downloadrecorderStatus.UpLoading;
                else if (v == 12) return downloadrecorderStatus.UploadCompleted;
                else if (v == 13) return downloadrecorderStatus.UpLoadingDeleted;
                else if (v == 14) return downloadrecorderStatus.UploadComplatedDeleted;


                return downloadrecorderStatus.Unknown;
            }
            set
            {
                switch (value)
                {
                    case downloadrecorderStatus.DownLoading:
                        data_status = 1;
                        break;
                    case downloadrecorderStatus.DownloadCompleted:
                        data_status = 2;
                        break;
                    case downloadrecorderStatus.DownLoadingDeleted:
                        data_status = 3;
                        break;
                    case downloadrecorderStatus.DownloadComplatedDeleted:
                        data_status = 4;
                        break;
                    case downloadrecorderStatus.UpLoading:
                        data_status = 11;
                        break;
                    case downloadrecorderStatus.UploadCompleted:
                        data_status = 12;
                        break;
                    case downloadrecorderStatus.UpLoadingDeleted:
                        data_status = 13;
                        break;
                    case downloadrecorderStatus.UploadComplatedDeleted:
                        data_status = 14;
                        break;

                    default:
                        break;
                }
            }
        }

        [NotMapped]
        public TransferTyp TransferTyp
        {
            get
            {
                var v = downloadtype;
                if (v == 1) return TransferTyp.Ftp;
                if (v == 2) return TransferTyp.Http;
                else return TransferTyp.Ftp;
            }
            set
            {
                switch (value)
                {
                    case TransferTyp.Http:
                        downloadtype = 2;
                        break;
                    case TransferTyp.Ftp:
                        downloadtype = 1;
                        break;
                    default:
                        downloadtype = 1;
                        break;
                }
            }
        }

        [NotMapped]
        public string FtpServerInf
        {
            get
            {
                try
                {
                    var sinfo = serverinf;
                    if (string.IsNullOrEmpty(sinfo)) return "";
                    DorlaTo.Common.Crypto .StringHandler sr = new DorlaTo.Common.Crypto.StringHandler(GetSymmHandler());
                    var decripedstr = sr.Decrypt(sinfo);
                    return decripedstr;
                }
                catch
                {
                    return "";
                }

            }
            set
            {
                var deservaldic = value;
                DorlaTo.Common.Crypto.StringHandler sr = new DorlaTo.Common.Crypto.StringHandler(GetSymmHandler());
                serverinf = sr.Encrypt(deservaldic);
            }
           
        }
        private DorlaTo.Common.Crypto.SymmHandler GetSymmHandler()
        {
            DorlaTo.Common.Crypto.SymmHandler sHandler = new DorlaTo.Common.Crypto.SymmHandler();
            sHandler.AlgorithmType = DorlaTo.Common.Crypto.SymmetricAlgorithmType.TripleDes;
            sHandler.Key = new byte[24];
            sHandler.IV = new byte[8];
            var buffer = System.Text.Encoding.UTF8.GetBytes("PLACEHOLDER_KEY_MATERIAL_SEED");
            System.Array.Copy(buffer, sHandler.Key, sHandler.Key.Length);
            System.Array.Reverse(buffer);
            System.Array.Copy(buffer, sHandler.IV, sHandler.IV.Length);
            return sHandler;
        }

        #endregion
        #region 工厂方法

        /// <summary>
        /// 创建新的 "downloadrecorder" 对象。
        /// </summary>
        /// <param name="id">id 属性的初始值。</param>
        /// <param name="user_id">user_id 属性的初始值。</param>
        /// <param name="downloadtype">downloadtype 属性的初始值。</param>
        public static downloadrecorder Createdownloadrecorder(string id, string user_id, long downloadtype)
        {
            downloadrecorder downloadrecorder = new downloadrecorder();
            downloadrecorder.id = id;
            downloadrecorder.user_id = user_id;
            downloadrecorder.downloadtype = downloadtype;
            return downloadrecorder;
        }

        #endregion
        #region 基元属性
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string serverinf
        {
            get
            {
                return _serverinf;
            }
            set
            {
                ReportPropertyChanging("serverinf");
                _serverinf = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("serverinf");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string url
        {
            get
            {
                return _url;
            }
            set
            {
                ReportPropertyChanging("url");
                _url = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("url");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string tempfilename
        {
            get
            {
                return _tempfilename;
            }
            set
            {
                ReportPropertyChanging("tempfilename");
                _tempfilename = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tempfilename");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string targetfilename
        {
            get
            {
                return _targetfilename;
            }
            set
            {
                ReportPropertyChanging("targetfilename");
                _targetfilename = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("targetfilename");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<long> size
        {
            get
            {
                return _size;
            }
            set
            {
                ReportPropertyChanging("size");
                _size = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("size");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string starttime
        {
            get
            {
                return _starttime;
            }
            set
            {
                ReportPropertyChanging("starttime");
                _starttime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("starttime");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string endtime
        {
            get
            {
                return _endtime;
            }
            set
            {
                ReportPropertyChanging("endtime");
                _endtime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endtime");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<long> data_status
        {
            get
            {
                return _data_status;
            }
            set
            {
                ReportPropertyChanging("data_status");
                _data_status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_status");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string db_data
        {
            get
            {
                return _db_data;
            }
            set
            {
                ReportPropertyChanging("db_data");
                _db_data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("db_data");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string user_id
        {
            get
            {
                return _user_id;
            }
            set
            {
                ReportPropertyChanging("user_id");
                _user_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("user_id");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public long downloadtype
        {
            get
            {
                return _downloadtype;
            }
            set
            {
                ReportPropertyChanging("downloadtype");
                _downloadtype = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("downloadtype");
            }
        }

        #endregion

    
    }
    
}

#pragma warning restore 1591
