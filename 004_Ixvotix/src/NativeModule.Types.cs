// Native types that NativeModule.cs names and that stand nowhere else: the 4-byte gcroot holders of its callback
// objects (each keeps a GCHandle, as an int, to the managed event base), the registration objects of the 118 classes
// it registers, and the callback objects that the event bases of the full edition hold in _m_Dispatcher.
using System.Runtime.InteropServices;

/// <summary>gcroot&lt;String&gt; holder of the module's load-failure message (Module1 calls it NativeHandle).</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct StringHandle { }
/// <summary>Holder of an ALASIOAudioDevice._ErrorEventBase_.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ErrorEventHandle { }
/// <summary>Holder of an ALASIOAudioDevice._WarningEventBase_.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct WarningEventHandle { }
/// <summary>Holder of an ALASIOAudioDevice._EventHandlerBase_.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct EventHandlerHandle { }
/// <summary>Holder made with no target (InitNullHandle).</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NullHandle { }
/// <summary>Holder of an ALOggPlayer._AudioProgressEventBase_.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct OggProgressHandle { }
/// <summary>Holder of an ALOggPlayer._EventHandlerBase_.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct OggEventHandlerHandle { }
/// <summary>Holder of an ALOggPlayer._ErrorEventBase_.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct OggErrorHandle { }
/// <summary>Holder of an ALQueuedSwitch._EventHandlerBase_.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct QueuedSwitchHandle { }
/// <summary>Holder of an ALSnapshot._SnapshotEventBase_.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct SnapshotHandle { }
/// <summary>Holder of an ALSpectrum._FrequencyEventBase_.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct FrequencyHandle { }
/// <summary>Holder of an ALCommonMeter._MeterValueChangeEventBase_.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct MeterValueHandle { }

/// <summary>Start-up state of the module's native part.</summary>
internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

namespace Ixvotix.AudioLab.Native.Call
{
	// One registration object per class; its constructor is NativeModule.Register<Class>.
	public static class TALAmplifier { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASFBroadcast { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASFLogger { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASFPlayer { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOOptionalProperty { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOSampleRate { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOChannelItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOOutputChannelItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOChannels { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOInputChannelItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOInputChannels { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOOutputChannels { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOAvailableClockSource { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOAvailableClockSources { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOClockSource { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOAvailableChannel { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOAvailableChannels { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOBufferSize { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIOAudioDevice { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALAudioCompressor { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALAudioDecompressor { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALAudioMixer { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALAudioMixerChannelItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALAudioMixerChannels { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALBandPass { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALBandStop { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALBufferQueue { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALChannelMerger { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALChannelSplitter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALCombFilter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALDelayLine { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALDMOMediaType { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALDMOEffect { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALDSAudioCompressor { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALDSAudioDecompressor { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALDSAudioFilter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALDSFromSourceFilter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALDSToSinkFilter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALGaussGen { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALGraphicEqualizer { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALGraphicEqualizerChannelItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALGraphicEqualizerChannels { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALHighPass { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALLowPass { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALOggLogger { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALOggPlayer { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALPPMMeter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALQueuedInputQueuing { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALQueuedInputItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALQueuedInputs { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALQueuedSwitch { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALRandomGen { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALRawLogger { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALRealToAudio { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALRemoveDC { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALRepack { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALRMSMeter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSignalGen { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSnapshot { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSpectrum { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSpeexCompressor { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSpeexDecompressor { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSwitch { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerCollectionItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerFaderCollectionItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerListCollectionItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerBooleanMeterCollectionItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerIntegerMeterCollectionItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerNumberCollectionItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerSliderCollectionItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerSwitchCollectionItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerTimeCollectionItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerCollection { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerFaderCollection { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerListCollection { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerBooleanMeterCollection { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerIntegerMeterCollection { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerNumberCollection { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerSliderCollection { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerSwitchCollection { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerTimeCollection { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerControl { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerCustomControl { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerFaderControl { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerListControl { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerIntegerMeterControl { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerBooleanMeterControl { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerNumberControl { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerSliderControl { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerSwitchControl { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerTimeControl { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerControls { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerConnection { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerConnections { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerLine { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerLines { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerControlGroups { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerControlPinGroups { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerDeviceItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerDeviceItems { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixerDevice { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALSystemMixer { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALVorbisCompressor { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALVorbisDecompressor { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALVUMeter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIODeviceItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIODeviceItems { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALASIODevice { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALBandFilter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALBasicCompressor { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALBasicDecompressor { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALCommonFIRFilter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALCommonMeter { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALMultiInput { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALOggCommentItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALOggCommentItems { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALVorbisCommentItem { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
	public static class TALVorbisCommentItems { [StructLayout(LayoutKind.Sequential, Size = 4)] public struct TLPCompRegisterClass__ { } }
}

// A callback object holds one gcroot holder: the GCHandle (as an int) of its event base.
namespace Ixvotix.AudioLab.Native.ALASIOAudioDevice
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_ErrorEvent_ { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_WarningEvent_ { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_EventHandler_ { }
}
namespace Ixvotix.AudioLab.Native.ALOggPlayer
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_AudioProgressEvent_ { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_EventHandler_ { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_ErrorEvent_ { }
}
namespace Ixvotix.AudioLab.Native.ALQueuedSwitch
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_EventHandler_ { }
}
namespace Ixvotix.AudioLab.Native.ALSnapshot
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_SnapshotEvent_ { }
}
namespace Ixvotix.AudioLab.Native.ALSpectrum
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_FrequencyEvent_ { }
}
namespace Ixvotix.AudioLab.Native.ALCommonMeter
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_MeterValueChangeEvent_ { }
}
namespace Ixvotix.AudioLab.Native.ALWavePlayer
{
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _CALLBACK_WaveTextCaption_ { }
}
