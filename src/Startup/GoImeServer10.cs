using System;

/// <summary>
/// Sequential layout with a fixed size of 36 bytes, so pointers to it step in 36-byte units.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
unsafe struct NativeBlock
{
    /// <summary>
    /// Passes both pointers unchanged to Module1.tm.
    /// </summary>
    static public void CopyBlock(NativeBlock* destination, NativeBlock* source)
    {
        Module1.tm(destination, source);
    }
}
unsafe struct NativeHandle
{
    /// <summary>
    /// The body is empty, so calling it has no effect.
    /// </summary>
    static public void Reserved(NativeHandle* b, NativeHandle* s)
    {

    }
}
namespace Startup
{
    class StartupInfo
    {
        /// <summary>
        /// Boxed DateTime captured when this class's static fields initialize.
        /// </summary>
        public static ValueType StartTime = DateTime.Now;
    }
}
namespace SingleInstance
{
    class InstanceGuard
    {
        public static System.Threading.Mutex InstanceMutex=null;
    }
}
