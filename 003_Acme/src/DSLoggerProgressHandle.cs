/// <summary>
/// Four-byte native value type for a logger progress handle. Its SpecialName CopyValue and
/// DestroyValue hooks pass the pointers straight to Module1's create and free functions, so copying
/// and cleanup happen in those native calls.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct DSLoggerProgressHandle
{
    [System.Runtime.CompilerServices.SpecialName]
    public static void CopyValue(DSLoggerProgressHandle* r, DSLoggerProgressHandle* t)
    {
    global::Module1.CreateDSLoggerProgressHandle(r, t);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static void DestroyValue(DSLoggerProgressHandle* r)
    {
    global::Module1.FreeDSLoggerProgressHandle(r);
    }
}
