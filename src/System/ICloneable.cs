/*
 * Declares a one-method contract for objects that can produce a copy of themselves.
 */
namespace System
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ICloneable
    {
        object Clone();
    }
}
