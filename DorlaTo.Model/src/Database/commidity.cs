/*
 * Represents one book-like record as an Entity Framework EntityObject. Its public properties wrap
 * private fields and raise change notifications on assignment, so an object context can track
 * edits. Around that mapping sits a helper layer. Identifiers are built by joining a user id and a
 * second id with an underscore, and parsed apart again. The long data_status column packs several
 * independent status flags that paired Set/Get/Is methods write and read through bit masks.
 * EmptyObj and SetCommidityContent put the object into a known reset or newly added state, and
 * Copy fills it from another instance.
 */
namespace DorlaTo.Model.Database
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable and DataContract(IsReference=true) let the entity go through binary and data
    /// contract serialization. IsReference makes the data contract serializer keep shared
    /// references as references instead of duplicating them. EdmEntityType ties the class to the
    /// "commidity" entity type in the conceptual model namespace given here.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="UCBook.Common.DBHelper", Name="commidity")]
    [DataContract(IsReference=true)]
    public class commidity : EntityObject
    {
        /// <summary>
        /// Separator that MakeId places between the two parts of every composite id, and the split
        /// character used by both GetXxx_FromRelativePlatformId parsers. A part that itself
        /// contains this character splits into more than two pieces and cannot be parsed back.
        /// </summary>
        private static readonly string ID_CONNECTION = "_";
        /// <summary>
        /// Backing field of the entity key. MakePid, and SettleCommidity through it, fill it as
        /// user_platform_id, then the separator, then platform_id.
        /// </summary>
        private string _id;
        private string _platform_id;
        /// <summary>
        /// Holds either the local composite form (user id, separator, server id) or a bare server
        /// id, depending on whether RelationComId_Platform2Local or RelationComId_Local2Platform
        /// ran last.
        /// </summary>
        private string _relation_com_id;
        private string _com_name;
        /// <summary>
        /// Type code that IsBook compares with 1 and IsMbook compares with 2.
        /// </summary>
        private long _com_type;
        private string _com_type_name;
        private long? _content_type;
        private string _content_type_name;
        private long? _usergroup_type;
        private string _usergroup_name;
        private long? _contentgroup_type;
        private string _contentgroup_type_name;
        private string _phase;
        private string _phase_id;
        private string _grade_level;
        private string _grade_level_id;
        private string _subject;
        private string _subject_id;
        private string _publisher;
        private string _publisher_id;
        private string _fascicule;
        private string _fascicule_id;
        private string _book_edtion;
        private string _book_edtion_id;
        private string _keywords;
        private long _shelf_type;
        private string _filename;
        private double _price;
        private long? _size;
        /// <summary>
        /// Cover image bytes. The column is nullable in the model, and EmptyObj sets it to null
        /// rather than to an empty array.
        /// </summary>
        private byte[] _cover;
        private long? _format;
        private string _format_name;
        private string _book_in_time;
        private string _modified_time;
        private string _importer;
        private string _modifier;
        private string _shelf_time;
        private string _shelfer;
        private string _sys_version;
        private long _download_times;
        private long _recommend;
        private long? _praise_degree;
        private string _md5;
        private string _remark;
        private long? _com_order;
        private string _user_platform_id;
        private string _licensed_path;
        private string _validate_text;
        private string _imported_time;
        private string _last_read_time;
        private long? _last_read_pageindex;
        private string _download_time;
        private string _update_time;
        /// <summary>
        /// Bit field shared by all status helpers. Mask 15 (bits 0 to 3) holds the delete status,
        /// 16 (bit 4) the pack flag, 32 (bit 5) the register flag, 64 (bit 6) the upload flag, and
        /// 3840 (0xF00, bits 8 to 11) the save-to-shelf status. No Set...Status helper touches bit
        /// 7 or bits above 11, so values there survive those calls; EmptyObj and
        /// SetCommidityContent zero the whole field.
        /// </summary>
        private long _data_status;
        private string _ID_ENTITY;
        #region Initialize function
        /// <summary>
        /// 拷贝信息
        /// </summary>
        /// <param name="com"></param>
        public void Copy(commidity com)
        {
            // The mapper for the commidity-to-commidity pair is fetched from the shared default
            // manager on every call instead of being kept in this class.
            var mapper = EmitMapper.ObjectMapperManager.DefaultInstance.GetMapper<commidity, commidity>();
            // com is the first argument and this instance the second, so the current object takes
            // on com's values. Callers holding a reference to this object see the change.
            mapper.Map(com, this);
        }

        /// <summary>
        /// Resets every mapped property except ID_ENTITY. Strings become string.Empty rather than
        /// null, because the non-nullable string setters reject null. Nullable numbers become 0
        /// instead of null, and cover becomes null. Afterwards IsEmptyBook returns true. Because
        /// data_status is 0, IsDataSaved2Shelf returns true while IsDataDeleted, IsDataPacked,
        /// IsDataRegisted and IsDataUploaded all return false.
        /// </summary>
        public void EmptyObj()
        {
            id = string.Empty;
            platform_id = string.Empty;
            relation_com_id = string.Empty;
            com_name = string.Empty;
            // 0 matches neither IsBook (1) nor IsMbook (2), so a reset object counts as neither
            // kind.
            com_type = 0;//默认值
            com_type_name = string.Empty;
            content_type = 0;//默认值
            content_type_name = string.Empty;
            usergroup_type = 0;//默认值
            usergroup_name = string.Empty;
            contentgroup_type = 0;//默认值
            contentgroup_type_name = string.Empty;
            phase = string.Empty;
            phase_id = string.Empty;
            grade_level = string.Empty;
            grade_level_id = string.Empty;
            subject = string.Empty;
            subject_id = string.Empty;
            publisher = string.Empty;
            publisher_id = string.Empty;
            fascicule = string.Empty;
            fascicule_id = string.Empty;
            book_edtion = string.Empty;
            book_edtion_id = string.Empty;
            keywords = string.Empty;
            shelf_type = 0;//默认值
            filename = string.Empty;
            price = 0;//默认值
            size = 0;//默认值
            // cover is the one property set to null here. It is declared nullable, so its setter
            // accepts null.
            cover = null;
            format = 0;//默认值
            format_name = string.Empty;
            book_in_time = string.Empty;
            modified_time = string.Empty;
            importer = string.Empty;
            modifier = string.Empty;
            shelf_time = string.Empty;
            shelfer = string.Empty;
            sys_version = string.Empty;
            download_times = 0;//默认值
            recommend = 0;//默认值
            praise_degree = 0;//默认值
            md5 = string.Empty;
            remark = string.Empty;
            com_order = 0;//默认值
            user_platform_id = string.Empty;
            licensed_path = string.Empty;
            validate_text = string.Empty;
            imported_time = string.Empty;
            last_read_time = string.Empty;
            last_read_pageindex = 0;//默认值
            download_time = string.Empty;
            update_time = string.Empty;
            // Zero clears all packed flags in one assignment instead of going through each
            // Set...Status method.
            data_status = 0;//默认值
        }
        /// <summary>
        /// 设置删除状态
        /// </summary>
        /// <param name="deleteStatus">1=已删除, 0=未删除</param>
        public void SetDataDeleteStatus(long deleteStatus)
        {
            // Clears the low four bits (mask 15) while keeping every other flag. Example:
            // data_status 48 (pack 16 plus register 32) stays 48 after this line.
            data_status = (~15L) & data_status;
            // Only the low four bits of deleteStatus are merged in, so larger values are cut down.
            // Continuing the example, deleteStatus 1 gives 48 | 1 = 49. deleteStatus 17 would also
            // give 49, because 17 & 15 is 1.
            data_status = (deleteStatus & 15L) | (data_status);
        }
        /// <summary>
        /// 获取删除状态
        /// 0=未删除， 1=已删除
        /// </summary>
        /// <returns></returns>
        public long GetDataDeleteStatus()
        {
            // The result lies in the range 0 to 15; with data_status 49 it is 1.
            var status = data_status & 15L;
            return status;
        }
        public bool IsDataDeleted()
        {
            // Only a delete status of exactly 1 counts as deleted. Any other nonzero value in the
            // low four bits, such as 2, makes this return false.
            return GetDataDeleteStatus() == 1L;
        }
        /// <summary>
        /// 设置打包数据状态
        /// </summary>
        /// <param name="packStatus">16=被打包, 0=未打包</param>
        public void SetDataPackStatus(long packStatus)
        {
            // Clears only bit 4 (value 16), leaving the delete, register, upload and shelf bits as
            // they are.
            data_status = (~16L) & data_status;
            // The argument is masked with 16, so only a value with bit 4 set, such as 16, marks
            // the record packed. Passing 1 leaves it unpacked, because 1 & 16 is 0. Example:
            // data_status 33 (register 32 plus delete 1) with packStatus 16 gives 33 | 16 = 49.
            data_status = (packStatus & 16L) | data_status;
        }
        /// <summary>
        /// 获取打包数据状态
        /// 0=未打包， 16=已打包
        /// </summary>
        /// <returns></returns>
        public long GetDataPackStatus()
        {
            // Returns either 0 or 16, never 1.
            var status = data_status & 16L;
            return status;
        }
        public bool IsDataPacked()
        {
            // Compares with 16, the value GetDataPackStatus returns when the bit is set.
            return GetDataPackStatus() == 16L;
        }
        /// <summary>
        /// 设置数据保存到书架后状态
        /// </summary>
        /// <param name="save2shelfStatus">0x00000000=保存到书架, 其他=未保存到书架</param>
        public void SetDataSave2ShelfStatus(long save2shelfStatus)
        {
            // 3840 is 0xF00, so this clears bits 8 to 11 together. Example: data_status 305 (256
            // plus 49) becomes 49.
            data_status = (~3840L) & data_status;
            // Any bits of save2shelfStatus outside 0xF00 are dropped. Passing 256 gives 49 | 256 =
            // 305, and the record counts as not saved. Passing 0 leaves 49, and the record counts
            // as saved.
            data_status = (save2shelfStatus & 3840L) | data_status;
        }
        /// <summary>
        /// 获取保存到书架后状态
        /// 0x00000000=保存到书架
        /// </summary>
        /// <returns></returns>
        public long GetDataSave2ShelfStatus()
        {
            // Returns one of the sixteen multiples of 256 from 0 to 3840.
            var status = data_status & 3840L;
            return status;
        }
        public bool IsDataSaved2Shelf()
        {
            // Unlike the other flags, the cleared state (0) here means saved. A freshly zeroed
            // data_status therefore already reports saved, and any nonzero value in bits 8 to 11
            // reports not saved.
            return GetDataSave2ShelfStatus() == 0L;
        }
        /// <summary>
        /// 设置已注册状态
        /// </summary>
        /// <param name="registStatus">32=被注册, 0=未被注册</param>
        public void SetDataRegistStatus(long registStatus)
        {
            // Clears bit 5 (value 32) and nothing else.
            data_status = (~32L) & data_status;
            // Only the 32 bit of registStatus is kept, so passing 1 leaves the record unregistered
            // because 1 & 32 is 0. Example: data_status 1 with registStatus 32 becomes 33.
            data_status = (registStatus & 32L) | data_status;
        }
        /// <summary>
        /// 获取注册状态
        /// 0=未注册， 32=已注册
        /// </summary>
        /// <returns></returns>
        public long GetDataRegistStatus()
        {
            // Returns 0 or 32.
            var status = data_status & 32L;
            return status;
        }
        public bool IsDataRegisted()
        {
            // True only when bit 5 is set; the delete, pack, upload and shelf bits do not affect
            // the result.
            return GetDataRegistStatus() == 32L;
        }
        /// <summary>
        /// 设置已上传状态
        /// </summary>
        /// <param name="uploadStatus">64=上传, 0=未上传</param>
        public void SetDataUploadStatus(long uploadStatus)
        {
            // Clears bit 6 (value 64) and nothing else.
            data_status = (~64L) & data_status;
            // Example: data_status 33 with uploadStatus 64 becomes 97. With uploadStatus 1 it
            // stays 33, because 1 & 64 is 0.
            data_status = (uploadStatus & 64L) | data_status;
        }
        /// <summary>
        /// 获取上传状态
        /// 0=未上传， 64=已上传
        /// </summary>
        /// <returns></returns>
        public long GetDataUploadStatus()
        {
            // Returns 0 or 64.
            var status = data_status & 64L;
            return status;
        }
        public bool IsDataUploaded()
        {
            return GetDataUploadStatus() == 64L;
        }
        /// <summary>
        /// Parameterless constructor, used by Createcommidity and needed by Entity Framework to
        /// materialize entities from query results. It assigns nothing, so strings start as null
        /// and numbers as 0 until EmptyObj or the setters run.
        /// </summary>
        public commidity() { }
        #endregion

        #region validate Intergrity Check functions
        /// <summary>
        /// 判断是否是图书
        /// </summary>
        /// <returns></returns>
        public bool IsBook()
        {
            // Compares com_type with exactly 1. Other codes, including the default 0, make both
            // this and IsMbook return false.
            return com_type == 1;
        }
        /// <summary>
        /// 判断是否是多媒体图书
        /// </summary>
        /// <returns></returns>
        public bool IsMbook()
        {
            // Since com_type holds a single value, IsBook and IsMbook can never both be true.
            return com_type == 2;
        }

        /// <summary>
        /// 判断是否存在对应的图书服务器id
        /// </summary>
        /// <returns></returns>
        public bool HasComRelationComId()
        {
            // Treats both null and string.Empty as having no related id. After
            // SettleCommidity_ServerRelId receives an empty server id, this returns false.
            return !string.IsNullOrEmpty(this.relation_com_id);
        }
        /// <summary>
        /// 判断是否为有效的图书，并不判断文件系统中是否真实的存在图书内容文件
        /// </summary>
        /// <returns></returns>
        public bool IsValidId()
        {
            // Checks only that id is non-empty, not the layout MakeId produces. For example, "_"
            // built from two empty parts counts as valid.
            return !string.IsNullOrEmpty(this.id);
        }
        /// <summary>
        /// 判断是否为空图书
        /// </summary>
        /// <returns></returns>
        public bool IsEmptyBook()
        {
            // Exact negation of IsValidId, so a null or empty id marks an empty book; EmptyObj
            // produces this state.
            return !IsValidId();
        }
        #endregion

        #region Static Util functions
        /// <summary>
        /// 制造图书id
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="platformId"></param>
        /// <returns></returns>
        public static string MakeId(string userId, string platformId)
        {
            // string.Concat treats null arguments as empty strings, so missing parts do not throw.
            // Example: MakeId("u1", "p9") gives "u1_p9", and MakeId(null, "p9") gives "_p9".
            return string.Concat(userId, ID_CONNECTION, platformId);
        }
        /// <summary>
        /// 组合产生id
        /// </summary>
        /// <returns></returns>
        public string MakePid()
        {
            // Reads user_platform_id and platform_id as they stand, so both must be assigned
            // before this call. The result replaces any existing id and is also returned.
            this.id = MakeId(this.user_platform_id, this.platform_id);
            return this.id;
        }
        /// <summary>
        /// 结算图书
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="plantformId"></param>
        /// <param name="relationComId"></param>
        public void SettleCommidity(string userId, string plantformId, string relationComId)
        {
            // These three assignments must come before MakePid, which builds id from
            // user_platform_id and platform_id. relation_com_id is stored unchanged. Example:
            // ("u1", "p9", "r5") leaves id "u1_p9" and relation_com_id "r5".
            this.user_platform_id = userId;
            this.platform_id = plantformId;
            this.relation_com_id = relationComId;
            this.MakePid();
        }
        /// <summary>
        /// 结算图书
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="plantformId"></param>
        /// <param name="serverRelationComId">服务器图书id</param>
        public void SettleCommidity_ServerRelId(string userId, string plantformId, string serverRelationComId)
        {
            // Stays empty when no server id is given. relation_com_id is then cleared rather than
            // set to a value like "u1_" that has nothing after the separator.
            var relComId = string.Empty;
            if (!string.IsNullOrEmpty(serverRelationComId))
            {
                // Example: userId "u1" and server id "s7" give the local form "u1_s7", the same
                // form RelationComId_Platform2Local produces.
                relComId = MakeId(userId, serverRelationComId);
            }

            // Passes the converted id to SettleCommidity, which then also fills user_platform_id,
            // platform_id and id.
            SettleCommidity(userId, plantformId, relComId);
        }
        /// <summary>
        /// 取到服务器id
        /// </summary>
        /// <param name="relationComId"></param>
        /// <returns></returns>
        public static string GetServerRelId_FromRelativePlatformId(string relationComId)
        {
            // Null or empty input returns string.Empty instead of reaching Split.
            if (string.IsNullOrEmpty(relationComId))
            {
                return string.Empty;
            }

            // ID_CONNECTION.ToArray() uses the LINQ extension on the string to get the separator
            // as a char array for Split. Example: "u1_s7" splits into "u1" and "s7".
            var strs = relationComId.Split(ID_CONNECTION.ToArray());
            // Anything other than exactly two pieces returns string.Empty: "s7" alone gives one
            // piece and "u1_s7_x" gives three. An input like "u1_" still gives two pieces, the
            // second one empty.
            if (strs.Length != 2)
            {
                return string.Empty;
            }

            // The piece after the separator is returned as the server-side id.
            return strs[1];
        }
        /// <summary>
        /// 取到UserId
        /// </summary>
        /// <param name="relationComId"></param>
        /// <returns></returns>
        public static string GetUserId_FromRelativePlatformId(string relationComId)
        {
            // Same guard and split as GetServerRelId_FromRelativePlatformId; only the piece
            // returned differs.
            if (string.IsNullOrEmpty(relationComId))
            {
                return string.Empty;
            }
            
            var strs = relationComId.Split(ID_CONNECTION.ToArray());
            if (strs.Length != 2)
            {
                return string.Empty;
            }

            // The piece before the separator is the user id, so "u1_s7" returns "u1".
            return strs[0];
        }
        /// <summary>
        /// 产生key
        /// </summary>
        /// <param name="keySeek">key偏移量</param>
        /// <returns></returns>
        public static string GenerateEncKey(string keySeek = null)
        {
            // keySeek is optional; when it is null or empty, a new GUID supplies the text.
            var seek = keySeek;
            if (string.IsNullOrEmpty(seek))
            {
                // Guid.ToString() with no format gives the 36-character hyphenated form: 32 hex
                // digits plus 4 hyphens.
                seek = Guid.NewGuid().ToString();
            }
            // Lowercasing and removing hyphens turns a GUID into a 32-character lowercase hex
            // string. A caller-supplied seek goes through the same steps, so "AB-CD" becomes
            // "abcd".
            var key = seek.ToLower().Replace("-", "");
            return key;
        }
        /// <summary>
        /// 将服务器数据的relation_com_id转换成本地的relation_com_id。
        /// 与服务器同步书架时调用
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="serverRelationComId"></param>
        public void RelationComId_Platform2Local(string userId, string serverRelationComId)
        {
            // serverRelationComId must be the bare server id. Passing a value already in local
            // form nests the user id again, so "u1" and "u1_s7" would give "u1_u1_s7".
            this.relation_com_id = MakeId(userId, serverRelationComId);
        }
        public void RelationComId_Local2Platform()
        {
            // Keeps the part after the separator. A value that does not split into exactly two
            // pieces becomes string.Empty. The round trip "u1"/"s7" to "u1_s7" and back to "s7"
            // works only when neither part contains the separator.
            this.relation_com_id = GetServerRelId_FromRelativePlatformId(this.relation_com_id);
        }
        /// <summary>
        /// 新增commidity
        /// </summary>
        public void SetCommidityContent(string _importer, string userid)
        {
            // ToString("s") writes the sortable pattern yyyy-MM-ddTHH:mm:ss in local time, with no
            // offset.
            this.book_in_time = System.DateTime.Now.ToString("s");
            this.modified_time = System.DateTime.Now.ToString("s");
            // The same argument is recorded as both importer and modifier for a new entry.
            this.importer = _importer;
            this.modifier = _importer;
            // Only user_platform_id is set here. id is not rebuilt; MakePid or SettleCommidity
            // builds it from this value.
            this.user_platform_id = userid;
            // Overwrites every packed status flag, so delete, pack, register and upload states
            // from earlier calls are lost.
            this.data_status = 0;//默认状态
            this.download_time = System.DateTime.Now.ToString("s");
            this.imported_time = System.DateTime.Now.ToString("s");
            // With data_status already 0, this keeps the shelf bits clear, so IsDataSaved2Shelf
            // reports true.
            this.SetDataSave2ShelfStatus(0L);//默认状态：0x00000000=保存到书架
        }
        #endregion
        /// <summary>
        /// Create a new commidity object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="platform_id">Initial value of the platform_id property.</param>
        /// <param name="relation_com_id">Initial value of the relation_com_id property.</param>
        /// <param name="com_name">Initial value of the com_name property.</param>
        /// <param name="com_type">Initial value of the com_type property.</param>
        /// <param name="com_type_name">Initial value of the com_type_name property.</param>
        /// <param name="shelf_type">Initial value of the shelf_type property.</param>
        /// <param name="price">Initial value of the price property.</param>
        /// <param name="book_in_time">Initial value of the book_in_time property.</param>
        /// <param name="modified_time">Initial value of the modified_time property.</param>
        /// <param name="importer">Initial value of the importer property.</param>
        /// <param name="modifier">Initial value of the modifier property.</param>
        /// <param name="sys_version">Initial value of the sys_version property.</param>
        /// <param name="download_times">Initial value of the download_times property.</param>
        /// <param name="recommend">Initial value of the recommend property.</param>
        public static commidity Createcommidity(string id, string platform_id, string relation_com_id, string com_name, long com_type, string com_type_name, long shelf_type, double price, string book_in_time, string modified_time, string importer, string modifier, string sys_version, long download_times, long recommend)
        {
            // Sets exactly the non-nullable mapped properties except data_status, which keeps its
            // default 0 from the parameterless constructor. Every nullable property stays null.
            // None of the string arguments may be null, because their setters reject null.
            commidity commidity = new commidity();
            commidity.id = id;
            commidity.platform_id = platform_id;
            commidity.relation_com_id = relation_com_id;
            commidity.com_name = com_name;
            commidity.com_type = com_type;
            commidity.com_type_name = com_type_name;
            commidity.shelf_type = shelf_type;
            commidity.price = price;
            commidity.book_in_time = book_in_time;
            commidity.modified_time = modified_time;
            commidity.importer = importer;
            commidity.modifier = modifier;
            commidity.sys_version = sys_version;
            commidity.download_times = download_times;
            commidity.recommend = recommend;
            return commidity;
        }
        #region 主属性
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    // id is the entity key. The inequality check means assigning an equal value
                    // raises no change notification, unlike every other setter here, which reports
                    // on each assignment.
                    this.ReportPropertyChanging("id");
                    // false marks the column as non-nullable, so a null id is rejected with an
                    // exception while string.Empty is accepted.
                    this._id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string platform_id
        {
            get
            {
                return this._platform_id;
            }
            set
            {
                this.ReportPropertyChanging("platform_id");
                // Non-nullable like id; MakePid combines this value with user_platform_id.
                this._platform_id = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("platform_id");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string relation_com_id
        {
            get
            {
                return this._relation_com_id;
            }
            set
            {
                this.ReportPropertyChanging("relation_com_id");
                // Non-nullable, so "no related id" is stored as string.Empty, as
                // SettleCommidity_ServerRelId does; HasComRelationComId tests for that.
                this._relation_com_id = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("relation_com_id");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string com_name
        {
            get
            {
                return this._com_name;
            }
            set
            {
                this.ReportPropertyChanging("com_name");
                this._com_name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("com_name");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long com_type
        {
            get
            {
                return this._com_type;
            }
            set
            {
                this.ReportPropertyChanging("com_type");
                // Uses the value-type overload of SetValidValue, which has no null case; IsBook
                // and IsMbook read the stored code.
                this._com_type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("com_type");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string com_type_name
        {
            get
            {
                return this._com_type_name;
            }
            set
            {
                this.ReportPropertyChanging("com_type_name");
                this._com_type_name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("com_type_name");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> content_type
        {
            get
            {
                return this._content_type;
            }
            set
            {
                this.ReportPropertyChanging("content_type");
                // Nullable long, so null and 0 are distinct stored values; EmptyObj chooses 0.
                this._content_type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("content_type");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string content_type_name
        {
            get
            {
                return this._content_type_name;
            }
            set
            {
                this.ReportPropertyChanging("content_type_name");
                // true marks the column as nullable, so null is stored as is; the other optional
                // string properties follow the same pattern.
                this._content_type_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("content_type_name");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> usergroup_type
        {
            get
            {
                return this._usergroup_type;
            }
            set
            {
                this.ReportPropertyChanging("usergroup_type");
                this._usergroup_type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("usergroup_type");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string usergroup_name
        {
            get
            {
                return this._usergroup_name;
            }
            set
            {
                this.ReportPropertyChanging("usergroup_name");
                this._usergroup_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("usergroup_name");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> contentgroup_type
        {
            get
            {
                return this._contentgroup_type;
            }
            set
            {
                this.ReportPropertyChanging("contentgroup_type");
                this._contentgroup_type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("contentgroup_type");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string contentgroup_type_name
        {
            get
            {
                return this._contentgroup_type_name;
            }
            set
            {
                this.ReportPropertyChanging("contentgroup_type_name");
                this._contentgroup_type_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("contentgroup_type_name");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string phase
        {
            get
            {
                return this._phase;
            }
            set
            {
                this.ReportPropertyChanging("phase");
                this._phase = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("phase");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string phase_id
        {
            get
            {
                return this._phase_id;
            }
            set
            {
                this.ReportPropertyChanging("phase_id");
                this._phase_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("phase_id");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string grade_level
        {
            get
            {
                return this._grade_level;
            }
            set
            {
                this.ReportPropertyChanging("grade_level");
                this._grade_level = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("grade_level");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string grade_level_id
        {
            get
            {
                return this._grade_level_id;
            }
            set
            {
                this.ReportPropertyChanging("grade_level_id");
                this._grade_level_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("grade_level_id");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                this.ReportPropertyChanging("subject");
                this._subject = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("subject");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string subject_id
        {
            get
            {
                return this._subject_id;
            }
            set
            {
                this.ReportPropertyChanging("subject_id");
                this._subject_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("subject_id");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string publisher
        {
            get
            {
                return this._publisher;
            }
            set
            {
                this.ReportPropertyChanging("publisher");
                this._publisher = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("publisher");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string publisher_id
        {
            get
            {
                return this._publisher_id;
            }
            set
            {
                this.ReportPropertyChanging("publisher_id");
                this._publisher_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("publisher_id");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string fascicule
        {
            get
            {
                return this._fascicule;
            }
            set
            {
                this.ReportPropertyChanging("fascicule");
                this._fascicule = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("fascicule");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string fascicule_id
        {
            get
            {
                return this._fascicule_id;
            }
            set
            {
                this.ReportPropertyChanging("fascicule_id");
                this._fascicule_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("fascicule_id");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string book_edtion
        {
            get
            {
                return this._book_edtion;
            }
            set
            {
                this.ReportPropertyChanging("book_edtion");
                this._book_edtion = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("book_edtion");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string book_edtion_id
        {
            get
            {
                return this._book_edtion_id;
            }
            set
            {
                this.ReportPropertyChanging("book_edtion_id");
                this._book_edtion_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("book_edtion_id");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string keywords
        {
            get
            {
                return this._keywords;
            }
            set
            {
                this.ReportPropertyChanging("keywords");
                this._keywords = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("keywords");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long shelf_type
        {
            get
            {
                return this._shelf_type;
            }
            set
            {
                this.ReportPropertyChanging("shelf_type");
                // Non-nullable long; Createcommidity takes it from the caller and EmptyObj resets
                // it to 0.
                this._shelf_type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("shelf_type");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string filename
        {
            get
            {
                return this._filename;
            }
            set
            {
                this.ReportPropertyChanging("filename");
                this._filename = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("filename");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double price
        {
            get
            {
                return this._price;
            }
            set
            {
                this.ReportPropertyChanging("price");
                // Stored as a double; EmptyObj resets it to 0.
                this._price = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("price");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> size
        {
            get
            {
                return this._size;
            }
            set
            {
                this.ReportPropertyChanging("size");
                this._size = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("size");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] cover
        {
            get
            {
                // Unlike the other getters, this one passes the field through
                // StructuralObject.GetValidValue instead of returning it directly.
                return StructuralObject.GetValidValue(this._cover);
            }
            set
            {
                this.ReportPropertyChanging("cover");
                // Nullable binary column, so null is accepted; EmptyObj relies on this.
                this._cover = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cover");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> format
        {
            get
            {
                return this._format;
            }
            set
            {
                this.ReportPropertyChanging("format");
                this._format = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("format");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string format_name
        {
            get
            {
                return this._format_name;
            }
            set
            {
                this.ReportPropertyChanging("format_name");
                this._format_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("format_name");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string book_in_time
        {
            get
            {
                return this._book_in_time;
            }
            set
            {
                this.ReportPropertyChanging("book_in_time");
                // Non-nullable. SetCommidityContent fills it with "s"-format timestamp text, and
                // Createcommidity takes it from the caller.
                this._book_in_time = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("book_in_time");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string modified_time
        {
            get
            {
                return this._modified_time;
            }
            set
            {
                this.ReportPropertyChanging("modified_time");
                this._modified_time = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("modified_time");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string importer
        {
            get
            {
                return this._importer;
            }
            set
            {
                this.ReportPropertyChanging("importer");
                // Non-nullable; SetCommidityContent writes the same argument here and into
                // modifier.
                this._importer = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("importer");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string modifier
        {
            get
            {
                return this._modifier;
            }
            set
            {
                this.ReportPropertyChanging("modifier");
                this._modifier = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("modifier");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string shelf_time
        {
            get
            {
                return this._shelf_time;
            }
            set
            {
                this.ReportPropertyChanging("shelf_time");
                this._shelf_time = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("shelf_time");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string shelfer
        {
            get
            {
                return this._shelfer;
            }
            set
            {
                this.ReportPropertyChanging("shelfer");
                this._shelfer = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("shelfer");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string sys_version
        {
            get
            {
                return this._sys_version;
            }
            set
            {
                this.ReportPropertyChanging("sys_version");
                this._sys_version = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("sys_version");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long download_times
        {
            get
            {
                return this._download_times;
            }
            set
            {
                this.ReportPropertyChanging("download_times");
                // Non-nullable count that EmptyObj resets to 0, separate from the nullable
                // download_time timestamp string.
                this._download_times = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("download_times");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long recommend
        {
            get
            {
                return this._recommend;
            }
            set
            {
                this.ReportPropertyChanging("recommend");
                this._recommend = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("recommend");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> praise_degree
        {
            get
            {
                return this._praise_degree;
            }
            set
            {
                this.ReportPropertyChanging("praise_degree");
                this._praise_degree = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("praise_degree");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string md5
        {
            get
            {
                return this._md5;
            }
            set
            {
                this.ReportPropertyChanging("md5");
                this._md5 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("md5");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this.ReportPropertyChanging("remark");
                this._remark = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("remark");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> com_order
        {
            get
            {
                return this._com_order;
            }
            set
            {
                this.ReportPropertyChanging("com_order");
                this._com_order = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("com_order");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string user_platform_id
        {
            get
            {
                return this._user_platform_id;
            }
            set
            {
                this.ReportPropertyChanging("user_platform_id");
                // Nullable, so null is accepted even though MakePid uses this as the first part of
                // id. string.Concat then contributes nothing, giving an id that starts with the
                // separator.
                this._user_platform_id = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("user_platform_id");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string licensed_path
        {
            get
            {
                return this._licensed_path;
            }
            set
            {
                this.ReportPropertyChanging("licensed_path");
                this._licensed_path = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("licensed_path");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string validate_text
        {
            get
            {
                return this._validate_text;
            }
            set
            {
                this.ReportPropertyChanging("validate_text");
                this._validate_text = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("validate_text");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string imported_time
        {
            get
            {
                return this._imported_time;
            }
            set
            {
                this.ReportPropertyChanging("imported_time");
                // SetCommidityContent writes "s"-format timestamp text here, as it does for
                // book_in_time, modified_time and download_time.
                this._imported_time = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("imported_time");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string last_read_time
        {
            get
            {
                return this._last_read_time;
            }
            set
            {
                this.ReportPropertyChanging("last_read_time");
                this._last_read_time = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("last_read_time");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> last_read_pageindex
        {
            get
            {
                return this._last_read_pageindex;
            }
            set
            {
                this.ReportPropertyChanging("last_read_pageindex");
                // Nullable page index; EmptyObj stores 0 rather than null.
                this._last_read_pageindex = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("last_read_pageindex");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string download_time
        {
            get
            {
                return this._download_time;
            }
            set
            {
                this.ReportPropertyChanging("download_time");
                this._download_time = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("download_time");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string update_time
        {
            get
            {
                return this._update_time;
            }
            set
            {
                this.ReportPropertyChanging("update_time");
                this._update_time = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("update_time");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long data_status
        {
            get
            {
                return this._data_status;
            }
            set
            {
                this.ReportPropertyChanging("data_status");
                // Each Set...Status helper assigns this property twice (clear, then merge), so
                // every such call raises two pairs of change notifications.
                this._data_status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("data_status");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ID_ENTITY
        {
            get
            {
                return this._ID_ENTITY;
            }
            set
            {
                this.ReportPropertyChanging("ID_ENTITY");
                // Nullable. EmptyObj leaves this property as it is, so a reset object keeps its
                // previous value here.
                this._ID_ENTITY = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ID_ENTITY");
            }
        }
        #endregion
    }
}
