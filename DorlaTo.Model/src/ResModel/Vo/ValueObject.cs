/*
 * Base value object holding the protected tableName that VoConvert uses as the XML root name.
 */
namespace DorlaTo.Model.ResModel.Vo
{
    /// <summary>
    /// 值对象
    /// </summary>
    public class ValueObject : IVo
    {
        protected string tableName = "";

        public string GetTableName()
        {
            return tableName;
        }

    }
}
