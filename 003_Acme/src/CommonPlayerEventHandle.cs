/// <summary>
/// Four-byte native value type for a player event handle. Its SpecialName CopyValue and
/// DestroyValue hooks pass the pointers straight to Module1's create and free functions, so copying
/// and cleanup happen in those native calls.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct CommonPlayerEventHandle
{
    [System.Runtime.CompilerServices.SpecialName]
    public static void CopyValue(CommonPlayerEventHandle* r, CommonPlayerEventHandle* t)
    {
    global::Module1.CreateCommonPlayerEventHandle(r, t);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static void DestroyValue(CommonPlayerEventHandle* r)
    {
    global::Module1.FreeCommonPlayerEventHandle(r);
    }
}
