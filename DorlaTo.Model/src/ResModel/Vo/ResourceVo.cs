/*
 * Mirrors the resource entity as a flat value object with public camel-case fields, used for XML
 * exchange and entity conversion. ToXml and FromXml go through VoConvert, which reflects over
 * these public fields. Renaming or adding a field therefore changes the XML element names, and the
 * tableName set in the constructor becomes the root name. ToEntity and FromEntity copy field by
 * field and turn bools into 1/0 flags and back. A field left out of either initializer is not
 * carried across.
 */
using System.Xml.Linq;
using DorlaTo.Model.Database;

namespace DorlaTo.Model.ResModel.Vo
{
    public class ResourceVo : ValueObject
    {
        public string id = "";                  ///资源id
        public string commidityId = "";         ///商品BookID
        public string commidityPlatformId = ""; ///商品平台BookID
        public string bookName = "";            ///图书名称
        public int indexId;                 ///图书页码
        public string chapterId = "";           ///章节id
        public string chapterName = "";         ///章节名称
        public string title = "";               ///资源名字
        public string filename = "";            ///资源文件名
        /// <summary>
        /// formatName and resFormat start as test. An object that never assigns them carries that
        /// text into ToEntity and into the XML.
        /// </summary>
        public string formatName = "test";          ///格式名称
        public string resFormat = "test";           ///格式化，handWriting，html，question……
        /// <summary>
        /// size is held as a double, but ToEntity truncates it with a long cast, so 12.9 is stored
        /// as 12.
        /// </summary>
        public double size;             //文件大小
        ///<summary>
        ///位置
        /// </summary> 
        public double x;
        ///<summary>
        ///位置
        /// </summary> 
        public double y;
        ///<summary>
        ///宽
        /// </summary> 
        public double width;
        ///<summary>
        ///高
        /// </summary> 
        public double height;
        ///<summary>
        ///旋转度
        /// </summary> 
        public double rotation;
        ///<summary>
        ///层级
        /// </summary> 
        public int layer;
        ///<summary>
        ///透明度
        /// </summary> 
        public double alpha = 1;
        public bool isLocked;               //是否锁定
        public bool isDefOpen;              //默认第几页打开
        public string attributes = "";          //属性
        public string description = "";         //备注
        public bool isHotzone;              //是否热区
        public string path = "";                //资源路径
        public string resType = "";             //资源类型 如网页，图片，媒体
        public string resTypeName = "";         //资源类型名称
        public string createTime =  "";           //创建时间
        public string lastChangeTime =  "";       //最后修改时间
        public string userPlatformId =  "";       //用户BookID
        public string resContentType =  "";       //资源内容类型
        public string resContentTypeName =  "";   //资源内容类型名称
        public string resMediaType =  "";         //资源媒体类型
        public string resMediaTypeName =  "";     //资源媒体类型名称
        public string parentid = "";            //父亲资源ID
        public string adaptiveType =  "";   //自适应类型 1=横向自适应2=纵向自适应4=保持比例8=全部自适应

        /// <summary>
        /// Setting tableName to resource makes VoConvert name the root element resource.
        /// ConvertToVo switches on that same name, so a ResourceVo round-trips only with this
        /// value.
        /// </summary>
        public ResourceVo()
        {
            base.tableName = "resource";
        }

        /// <summary>
        /// 将对象转为xml格式
        /// </summary>
        /// <returns>xml格式的对象</returns>
        public XElement ToXml()
        {
             // Each public field becomes one child element, and a null string field becomes an
             // empty element.
             return VoConvert.ConvertToXml(this);
        }

        /// <summary>
        /// 将xml格式的对象转为Vo值对象
        /// </summary>
        /// <param name="root">需要转化的XElement对象</param>
        /// <returns>转化后的对象</returns>
        public ResourceVo FromXml(XElement root)
        {
            // The instance this is called on is ignored; a new object is built from root. The
            // result is null when root is null or its name is not resource, because ConvertToVo
            // then returns a plain ValueObject that the as cast rejects.
            var vo = VoConvert.ConvertToVo(root);
            return vo as ResourceVo;
        }
        /// <summary>
        /// 转化为resource实体的类型
        /// </summary>
        /// <returns>转化后的对象</returns>
        public resource ToEntity()
        {
            // The three booleans become 1 or 0, and the (long?) cast makes both branches of each
            // conditional nullable longs. size is truncated, not rounded. Every other field is
            // copied as it stands.
            return new resource
            {
                id = id,
                commidity_id = commidityId,
                commidity_platform_id = commidityPlatformId,
                book_name = bookName,
                index_id = indexId,
                chapter_id = chapterId,
                chapter_name = chapterName,
                title = title,
                filename = filename,
                format_name = formatName,
                res_format = resFormat,
                size = (long)size,
                x = x,
                y = y,
                width = width,
                height = height,
                rotation = rotation,
                layer = layer,
                alpha = alpha,
                is_locked = isLocked ? (long?)1 : 0,
                is_def_open = isDefOpen ? 1 : 0,
                attributes = attributes,
                description = description,
                is_hotzone = isHotzone ? (long?)1 : 0,
                path = path,
                res_type = resType,
                res_type_name = resTypeName,
                create_time = createTime,
                last_chage_time = lastChangeTime,
                user_platform_id = userPlatformId,
                res_content_type = resContentType,
                res_content_type_name = resContentTypeName,
                res_media_type = resMediaType,
                res_media_type_name = resMediaTypeName,
                parentid = parentid,
                adaptive_type = adaptiveType
            };
        }
        /// <summary>
        /// 实体转为值对象
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>转化后的值对象</returns>
        public static ResourceVo FromEntity(resource entity)
        {
            // index_id, width and height are read without null checks, so a null in any of them
            // throws InvalidOperationException. A null size or rotation becomes 0. A flag is true
            // only when it equals 1; any other value gives false. String columns are copied
            // directly, so a null column replaces the field's empty-string default with null.
            return new ResourceVo
            {
                id = entity.id,
                commidityId = entity.commidity_id,
                commidityPlatformId = entity.commidity_platform_id,
                bookName = entity.book_name,
                indexId = (int)entity.index_id.Value,
                chapterId = entity.chapter_id,
                chapterName = entity.chapter_name,
                title = entity.title,
                filename = entity.filename,
                formatName = entity.format_name,
                resFormat = entity.res_format,
                size = entity.size == null ? 0 : (long)entity.size,
                x = (double)entity.x,
                y = (double)entity.y,
                width = (double)entity.width,
                height = (double)entity.height,
                rotation = entity.rotation == null ? 0 : (double)entity.rotation,
                layer = (int)entity.layer,
                alpha = (double)entity.alpha,
                isLocked = entity.is_locked == 1 ? true : false,
                isDefOpen = entity.is_def_open == 1 ? true : false,
                attributes = entity.attributes,
                description = entity.description,
                isHotzone = entity.is_hotzone == 1 ? true : false,
                path = entity.path,
                resType = entity.res_type,
                resTypeName = entity.res_type_name,
                createTime = entity.create_time,
                lastChangeTime = entity.last_chage_time,
                userPlatformId = entity.user_platform_id,
                resContentType = entity.res_content_type,
                resContentTypeName = entity.res_content_type_name,
                resMediaType = entity.res_media_type,
                resMediaTypeName = entity.res_media_type_name,
                parentid = entity.parentid,
                adaptiveType = entity.adaptive_type
            };
        }
    }
}
