/// <summary>
/// Opaque four-byte native value; copy and destroy go straight to native helpers, so managed code
/// never touches its contents.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct NativeCopyDestroyB
{
    [System.Runtime.CompilerServices.SpecialName]
    public static void CopyValue(NativeCopyDestroyB* r, NativeCopyDestroyB* t)
    {
    global::Module1.tk(r, t);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static void DestroyValue(NativeCopyDestroyB* r)
    {
    global::Module1.tl(r);
    }
}
