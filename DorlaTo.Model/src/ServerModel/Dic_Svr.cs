using System.Collections.Generic;

namespace DorlaTo.Model.ServerModel
{
    /// <summary>
    /// 服务器字典Model
    /// </summary>
    public class Dic_Svr
    {
        /// <summary>
        /// Server dictionary node; it links to its parent through parentId.
        /// </summary>
        public string cascadeDicIds;
        public long childCount;
        public long dicID;
        public long dicLevel;
        /// <summary>
        /// 字典名称
        /// </summary>
        public string dicName;
        /// <summary>
        /// 字典排序
        /// </summary>
        public long dicOrderBy;

        /// <summary>
        /// 系统管理员
        /// </summary>
        public string sysAdmin;

        /// <summary>
        /// 父节点ID
        /// </summary>
        public long parentId;
        /// <summary>
        /// 字典状态
        /// </summary>
        public string dicStatus;
    }
    /// <summary>
    /// 服务器字典集合
    /// </summary>
    public class Dic_SvrList
    {
        /// <summary>
        /// Deserialized server reply; it may be null if the reply has no "result".
        /// </summary>
        public List<Dic_Svr> result ;
    }
}
