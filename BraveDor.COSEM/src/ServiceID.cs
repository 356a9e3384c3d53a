/*
 * Lists two service kinds: write_attribute takes the implicit value 0, and execute_specific_method
 * is explicitly 1.
 */
namespace BraveDor.COSEM
{
    public enum ServiceID : int 
    {
        write_attribute,
        execute_specific_method = 1
    }
}
