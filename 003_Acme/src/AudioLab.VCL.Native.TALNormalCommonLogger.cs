/// <summary>
/// Same four-byte opaque layout as the other helpers; all copying and destruction is handled by the
/// native side.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct NativeCopyDestroyC
{
    [System.Runtime.CompilerServices.SpecialName]
    public static void CopyValue(NativeCopyDestroyC* r, NativeCopyDestroyC* t)
    {
    global::Module1.tv(r, t);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static void DestroyValue(NativeCopyDestroyC* r)
    {
    global::Module1.tw(r);
    }
}
