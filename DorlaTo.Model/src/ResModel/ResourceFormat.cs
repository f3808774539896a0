/*
 * Holds the resource format names as constants. RESOURCE is both the value ResourceModelFactory
 * matches res_format against and a folder segment in resource paths.
 */
namespace DorlaTo.Model.ResModel
{
    /// <summary>
    /// 资源文件类型
    /// </summary>
    public class ResourceFormat
    {
        /// <summary>
        /// 图标组
        /// </summary>
        public const string ICONGROUP = "icongroup";
        /// <summary>
        /// 资源
        /// </summary>
        public const string RESOURCE = "resource";
        /// <summary>
        /// 涂鸦
        /// </summary>
        public const string PAINT = "paint";
        /// <summary>
        /// 批注
        /// </summary>
        public const string NOTE = "note";

        private ResourceFormat instace;

        public ResourceFormat Instance
        {
            get
            {
                return this.GetInstance();
            }
        }

        private ResourceFormat()
        {
        }

        private ResourceFormat GetInstance()
        {
            // The instance lives in this object's own field and is created on the first read of
            // Instance. Later reads on the same object return that same instance.
            if (this.instace == null)
            {
                this.instace = new ResourceFormat();
            }
            return this.instace;
        }
    }
}
