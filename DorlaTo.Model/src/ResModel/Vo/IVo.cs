namespace DorlaTo.Model.ResModel.Vo
{
    /// <summary>
    /// Vo基接口 
    /// </summary>
    public interface IVo
    {
        /// <summary>
        /// Implementers return the name of the table their data maps to.
        /// </summary>
        string GetTableName();
    }
}
