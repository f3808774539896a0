/*
 * Declares the struct payloads passed with right-click menu clicks, resource or hot-zone copies,
 * finished drawings and resource changes, plus the CopyType enum. Being structs, these payloads
 * are copied on assignment and when passed by value. The XElement fields are still references, so
 * edits made to those elements are seen through every copy.
 */
namespace DorlaTo.Model.ResModel
{
    /// <summary>
    /// 右击菜单点击传参
    /// </summary>
    public struct ContentMenuData
    {
        public string tag;
        /// <summary>
        /// Typed as object, so a receiver must cast it back; in a default struct it is null.
        /// </summary>
        public object data;
    }

    /// <summary>
    /// 拷贝类型
    /// </summary>
    public enum CopyType
    {
        RESOURCE = 0,
        HOTZONE = 1
    }

    /// <summary>
    /// 复制右击菜单点击传参
    /// </summary>
    public struct CopyResourceInfo
    {
        public string filename;
        public bool bStop;
    }

    public struct CopyHotZone
    {
        //copy文件本地绝对路径
        public string filename;
        public Vo.ResourceVo vo;

        public string type;

        public string guid;
    }


    /// <summary>
    /// 资源需要选择右击菜单传参
    /// </summary>
    public struct RigthClickMenuData
    {
        public string name;
        /// <summary>
        /// x and y are doubles, so fractional coordinates are kept as given.
        /// </summary>
        public double x;
        public double y;

        public int index;

        public string title;
    }

    /// <summary>
    /// icongroup带有resource对象结构体
    /// </summary>
    public struct IcongroupResourceData
    {
        public Vo.ResourceVo resource;
        public Vo.ResourceVo icongroup;
    }

    /// <summary>
    /// 绘制图形完成传参数据
    /// </summary>
    public struct DrawCompleteData
    {
        public string guid;
        public System.Xml.Linq.XElement shape;
        public Vo.ResourceVo vo;

        public string type;
    }

    /// <summary>
    /// 资源变化传参数据
    /// </summary>
    public struct ResourceChangedData
    {
        public string guid;
        public System.Xml.Linq.XElement box;
        public Vo.ResourceVo vo;
    }
}
