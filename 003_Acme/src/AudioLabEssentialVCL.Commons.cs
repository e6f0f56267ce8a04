/// <summary>
/// Size=4 keeps this an opaque four-byte native value whose copying and destruction happen only in
/// the native helpers.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct NativeCopyDestroyA
{
    [System.Runtime.CompilerServices.SpecialName]
    public static void CopyValue(NativeCopyDestroyA* r, NativeCopyDestroyA* t)
    {
    global::Module1.th(r, t);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static void DestroyValue(NativeCopyDestroyA* r)
    {
    global::Module1.ti(r);
    }
}
