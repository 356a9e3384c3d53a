 
namespace BraveDor.COSEM
{
    /// <summary>
    /// 0 是空数据类型
    /// 1 是Integer Array类型
    /// </summary>
    public enum AccessSelector: int
    {
        /// <summary>
        /// Values 0 and 1 follow declaration order, so members must not be reordered.
        /// </summary>
        null_data, 
        array_of_integer,
    }
}
