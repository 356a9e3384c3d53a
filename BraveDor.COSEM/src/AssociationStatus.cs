 
namespace BraveDor.COSEM
{
    /// <summary>
    /// Association Status
    /// 0 non-associated
    /// 1 association-pending
    /// 2 associated
    /// </summary>
    public enum AssociationStatus: int
    {
        /// <summary>
        /// Values 0, 1 and 2 follow declaration order, so members must not be reordered.
        /// </summary>
        non_associated, 
        association_pending, 
        associated,
    }
}
