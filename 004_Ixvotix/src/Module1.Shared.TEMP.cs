// TEMPORARY (dropped at merge): types that both 003 Module1.cs and 004 files name. Their owner is the
// Module1 helper; these copies only let this branch build meanwhile.
using System.Runtime.InteropServices;

/// <summary>The C++ runtime's implementation-detail container (Module1.cs and NativeModule.cs).</summary>
internal static class b
{
	internal static class Progress { internal enum State { NotStarted, Started, Finished } }
	[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct LanguageSupport { }
	internal class ThisModule { }
}

internal unsafe struct _EXCEPTION_POINTERS { public void* ExceptionRecord; public void* ContextRecord; }

namespace Ixvotix.AudioLab.VclStruct
{
	[StructLayout(LayoutKind.Sequential)] public struct WaveFormatExtensible { }
}

namespace Ixvotix.AudioLab.Native.ALDSCommonLogger
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_DSLoggerProgressEvent_ { }
}
