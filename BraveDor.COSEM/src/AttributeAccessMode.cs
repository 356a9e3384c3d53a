using System;

namespace BraveDor.COSEM
{
    /// <summary>
    /// Attribute access mode
    ///     no_access = 0,
    ///     read_only = 1,
    ///     write_only = 2,
    ///     read_and_write = 3,
    ///     authenticated_read_only = 4,
    ///     authenticated_write_only = 5,
    ///     authenticated_read_and_write = 6,
    /// </summary>
    [Flags]
    public enum AttributeAccessMode: int
    {
        /// <summary>
        /// 无访问权限
        /// </summary>
        no_access, 
        /// <summary>
        /// 只读
        /// </summary>
        read_only, 
        /// <summary>
        /// 只写
        /// </summary>
        write_only, 
        /// <summary>
        /// 可读可写
        /// </summary>
        read_and_write, 
        /// <summary>
        /// 认证后可读
        /// </summary>
        authenticated_read_only, 
        /// <summary>
        /// 认证后可写
        /// </summary>
        authenticated_write_only, 
        /// <summary>
        /// 认证后可读写
        /// </summary>
        authenticated_read_and_write,
    }
}
