// Plain declarations of the types that Module1 (and the event bases of this edition) name and
// that the tree declares nowhere. Each is as small as its users allow: the four-byte holders keep
// one GCHandle (as an int) in their first four bytes, the callback objects hold such a holder, and
// the registration and start-up types are only named.
using System.Runtime.InteropServices;

/// <summary>
/// Start-up details of the module: the progress of a start-up stage, the four-byte holder of the
/// start-up message handle, and a type of this module.
/// </summary>
internal static class CrtImplementationDetails
{
	internal static class Progress
	{
		internal enum State
		{
			NotStarted = 0,
			Started = 1,
			Completed = 2
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct LanguageSupport
	{
	}

	internal class ThisModule
	{
	}
}

/// <summary>
/// Four-byte holder of a GCHandle (AllocGcHandle, SetHandleTarget, GetHandleTarget).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct NativeHandle
{
}

/// <summary>
/// Four-byte holder of a GCHandle made with a null target (CreateEmptyWarningHandle).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct EmptyWarningHandle
{
}

/// <summary>
/// Four-byte holders of the GCHandle of an event base, one kind per event: ALAudioIn error (Ab) and
/// warning (Ac), ALDSAudioPlayer progress (Bs), event (Bt) and caption (Bu), ALWaveLogger error (Ci)
/// and progress (Cj), ALWavePlayer caption (Ct) and error (Cu).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct AudioInErrorHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct AudioInWarningHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct DSPlayerProgressHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct DSPlayerEventHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct DSPlayerCaptionHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct WaveLoggerErrorHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct WaveLoggerProgressHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct WavePlayerCaptionHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct WavePlayerErrorHandle
{
}

/// <summary>
/// The exception information handed to a frame unwind filter.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct _EXCEPTION_POINTERS
{
}

namespace Ixvotix.AudioLab.VclStruct
{
	/// <summary>
	/// The wave format as the engine returns it by value (the 40 bytes of a WAVEFORMATEXTENSIBLE).
	/// It reads as the component-side Ixvotix.AudioLab.WaveFormatExtensible, which has the same layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 40)]
	public struct WaveFormatExtensible
	{
		public static unsafe implicit operator Ixvotix.AudioLab.WaveFormatExtensible(WaveFormatExtensible format)
		{
			return *(Ixvotix.AudioLab.WaveFormatExtensible*)&format;
		}
	}
}

namespace Ixvotix.AudioLab.Native.Call
{
	/// <summary>
	/// The registration object of each native class of this edition (Module1.Register*Class).
	/// </summary>
	public static partial class TALAudioCaptureDeviceItem { public struct TLPCompRegisterClass__ { } }
	public static partial class TALAudioCaptureDeviceItems { public struct TLPCompRegisterClass__ { } }
	public static partial class TALAudioCaptureDevice { public struct TLPCompRegisterClass__ { } }
	public static partial class TALAudioIn { public struct TLPCompRegisterClass__ { } }
	public static partial class TALAudioModeFormat { public struct TLPCompRegisterClass__ { } }
	public static partial class TALAudioModes { public struct TLPCompRegisterClass__ { } }
	public static partial class TALDSAudioIn { public struct TLPCompRegisterClass__ { } }
	public static partial class TALDSAudioLogger { public struct TLPCompRegisterClass__ { } }
	public static partial class TALDSAudioPlayer { public struct TLPCompRegisterClass__ { } }
	public static partial class TALWaveLogger { public struct TLPCompRegisterClass__ { } }
	public static partial class TALWavePlayer { public struct TLPCompRegisterClass__ { } }
	public static partial class TALCommonLogger { public struct TLPCompRegisterClass__ { } }
	public static partial class TALAudioPlayerSegment { public struct TLPCompRegisterClass__ { } }
	public static partial class TALCommonPlayer { public struct TLPCompRegisterClass__ { } }
	public static partial class TALDSCommonLogger { public struct TLPCompRegisterClass__ { } }
}

// The native callback objects of the event bases: each holds the holder of its event base's
// GCHandle (see Module1.Create*Handle and Invoke*Callback) in its first four bytes.
namespace Ixvotix.AudioLab.Native.ALAudioIn
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_ErrorEvent_ { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_WarningEvent_ { }
}

namespace Ixvotix.AudioLab.Native.ALDSAudioPlayer
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_ProgressEvent_ { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_EventHandler_ { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_TextCaptionEvent_ { }
}

namespace Ixvotix.AudioLab.Native.ALWaveLogger
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_ErrorEvent_ { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_LoggerProgressEvent_ { }
}

namespace Ixvotix.AudioLab.Native.ALWavePlayer
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_TextCaptionEvent_ { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_ErrorEvent_ { }
}

namespace Ixvotix.AudioLab.Native.ALCommonPlayer
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_EventHandler_ { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_AudioProgressEvent_ { }
}

namespace Ixvotix.AudioLab.Native.ALDSCommonLogger
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_DSLoggerProgressEvent_ { }
}
