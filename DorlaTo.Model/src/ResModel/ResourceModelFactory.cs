/*
 * Maps a resource entity's res_format to a model class; only RESOURCE is handled.
 */
using DorlaTo.Model.Database;
using DorlaTo.Common.FileHelper;

namespace DorlaTo.Model.ResModel
{
    /// <summary>
    /// 资源工厂
    /// </summary>
    public class ResourceModelFactory
    {
        /// <summary>
        /// 根据type类型，创建并返回不同的Model
        /// </summary>
        /// <param name="res">resource数据库对象</param>
        /// <param name="comiditySignString">商品目录名</param>
        /// <returns>不同类型的资源</returns>
        public static ResourceBase CreateResourceModel(resource res, string comiditySignString)
        {
            string format = res.res_format;
            switch (format)
            {
                case ResourceFormat.RESOURCE:
                    //资源类
                    return new ResourceModel(res, comiditySignString);
                // Any other format, null included, returns null, so callers must check the result.
                default:
                    return null;
            }
        }
    }
}
