// The parts of NativeModule that NativeModule.cs calls but that stand nowhere: the start-up state and its
// predicates, the lock-object store, the engine library's handle and export lookup, and the destructor bodies of
// the callback objects. The engine itself is not in the tree; its stand-in is Vcl.Native.Engine (stubs/).
using System;
using System.Runtime.InteropServices;
using NativeEvents = Ixvotix.AudioLab.Native;

internal unsafe partial class NativeModule
{
    // No initializers here either (see the fields in NativeModule.cs): every field starts at its default.
    /// <summary>Default-domain part initialized.</summary>
    internal static bool defaultDomainInitialized;
    /// <summary>Module initialized (GetInitializedFlag).</summary>
    internal static bool initialized;
    /// <summary>Native part initialized.</summary>
    internal static bool nativeInitialized;
    /// <summary>Number of domains that use the module.</summary>
    internal static int domainCount;
    /// <summary>Process-level teardown pending (_cexit still to run).</summary>
    internal static bool processTeardownPending;
    /// <summary>Process exit list: capacity, and its encoded begin and end pointers.</summary>
    internal static uint __exit_list_size;
    internal static delegate*<void>* __onexitbegin_m;
    internal static delegate*<void>* __onexitend_m;
    /// <summary>No DllMain runs for this module, so no reason is ever recorded (uint.MaxValue).</summary>
    internal static uint __native_dllmain_reason { get { return uint.MaxValue; } }
    internal static uint __native_vcclrit_reason { get { return uint.MaxValue; } }
    /// <summary>Start-up state of the native part (its default is __uninitialized).</summary>
    internal static __enative_startup_state __native_startup_state;
    /// <summary>The engine library's handle, 0 until it is loaded.</summary>
    static int library;

    /// <summary>Has the module per-process initializers to run? This managed module has none.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasPerProcessInitializers() { return false; }

    /// <summary>Has the module native initializers to run? None here.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasNativeInitializers() { return false; }

    /// <summary>Initializes the default domain; nothing of this module runs there.</summary>
    internal static void RunDefaultDomainInitializers() { }

    /// <summary>The module's init body: it loads the engine library, which registers the classes.</summary>
    internal static void RunModuleInitializers(CrtImplementationDetails.LanguageSupport* r) { LoadEngineLibrary(); }

    /// <summary>Process-wide teardown after the last domain: there is no native part to undo.</summary>
    internal static void TearDownProcess() { }

    /// <summary>Runs the per-domain exit list; this module adds nothing to it.</summary>
    internal static void _app_exit_callback() { }

    /// <summary>Runs the process exit list; this module adds nothing to it.</summary>
    internal static void _exit_callback() { }

    /// <summary>Stores the lock object (lockObjectHandle keeps a GCHandle to it).</summary>
    internal static void StoreLockObject(object value)
    {
        lockObjectHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    /// <summary>The lock object, or null when none is stored.</summary>
    internal static object GetLockObject()
    {
        return lockObjectHandle == null ? null : GCHandle.FromIntPtr(new IntPtr(lockObjectHandle)).Target;
    }

    /// <summary>Frees the lock object's handle.</summary>
    internal static void FreeLockObject()
    {
        if (lockObjectHandle != null)
        {
            GCHandle.FromIntPtr(new IntPtr(lockObjectHandle)).Free();
            lockObjectHandle = null;
        }
    }

    /// <summary>
    /// The engine library's handle. Loading it (the first call) registers the classes of the full edition, as the
    /// module's static initializers did.
    /// </summary>
    internal static int LoadEngineLibrary()
    {
        if (System.Threading.Interlocked.CompareExchange(ref library, 1, 0) == 0)
            RegisterClasses();
        return library;
    }

    /// <summary>An export of the engine library by name. The stand-in exports none, so lookups fall back.</summary>
    internal static int VCL_GetFunction(int library, sbyte* function_name) { return 0; }

    /// <summary>The registration objects' constructors, in the module's order.</summary>
    internal static void RegisterClasses()
    {
        RegisterAmplifier(null);
        RegisterASFBroadcast(null);
        RegisterASFLogger(null);
        RegisterASFPlayer(null);
        RegisterASIOOptionalProperty(null);
        RegisterASIOSampleRate(null);
        RegisterASIOChannelItem(null);
        RegisterASIOOutputChannelItem(null);
        RegisterASIOChannels(null);
        RegisterASIOInputChannelItem(null);
        RegisterASIOInputChannels(null);
        RegisterASIOOutputChannels(null);
        RegisterASIOAvailableClockSource(null);
        RegisterASIOAvailableClockSources(null);
        RegisterASIOClockSource(null);
        RegisterASIOAvailableChannel(null);
        RegisterASIOAvailableChannels(null);
        RegisterASIOBufferSize(null);
        RegisterASIOAudioDevice(null);
        RegisterAudioCompressor(null);
        RegisterAudioDecompressor(null);
        RegisterAudioMixer(null);
        RegisterAudioMixerChannelItem(null);
        RegisterAudioMixerChannels(null);
        RegisterBandPass(null);
        RegisterBandStop(null);
        RegisterBufferQueue(null);
        RegisterChannelMerger(null);
        RegisterChannelSplitter(null);
        RegisterCombFilter(null);
        RegisterDelayLine(null);
        RegisterDMOMediaType(null);
        RegisterDMOEffect(null);
        RegisterDSAudioCompressor(null);
        RegisterDSAudioDecompressor(null);
        RegisterDSAudioFilter(null);
        RegisterDSFromSourceFilter(null);
        RegisterDSToSinkFilter(null);
        RegisterGaussGen(null);
        RegisterGraphicEqualizer(null);
        RegisterGraphicEqualizerChannelItem(null);
        RegisterGraphicEqualizerChannels(null);
        RegisterHighPass(null);
        RegisterLowPass(null);
        RegisterOggLogger(null);
        RegisterOggPlayer(null);
        RegisterPPMMeter(null);
        RegisterQueuedInputQueuing(null);
        RegisterQueuedInputItem(null);
        RegisterQueuedInputs(null);
        RegisterQueuedSwitch(null);
        RegisterRandomGen(null);
        RegisterRawLogger(null);
        RegisterRealToAudio(null);
        RegisterRemoveDC(null);
        RegisterRepack(null);
        RegisterRMSMeter(null);
        RegisterSignalGen(null);
        RegisterSnapshot(null);
        RegisterSpectrum(null);
        RegisterSpeexCompressor(null);
        RegisterSpeexDecompressor(null);
        RegisterSwitch(null);
        RegisterSystemMixerCollectionItem(null);
        RegisterSystemMixerFaderCollectionItem(null);
        RegisterSystemMixerListCollectionItem(null);
        RegisterSystemMixerBooleanMeterCollectionItem(null);
        RegisterSystemMixerIntegerMeterCollectionItem(null);
        RegisterSystemMixerNumberCollectionItem(null);
        RegisterSystemMixerSliderCollectionItem(null);
        RegisterSystemMixerSwitchCollectionItem(null);
        RegisterSystemMixerTimeCollectionItem(null);
        RegisterSystemMixerCollection(null);
        RegisterSystemMixerFaderCollection(null);
        RegisterSystemMixerListCollection(null);
        RegisterSystemMixerBooleanMeterCollection(null);
        RegisterSystemMixerIntegerMeterCollection(null);
        RegisterSystemMixerNumberCollection(null);
        RegisterSystemMixerSliderCollection(null);
        RegisterSystemMixerSwitchCollection(null);
        RegisterSystemMixerTimeCollection(null);
        RegisterSystemMixerControl(null);
        RegisterSystemMixerCustomControl(null);
        RegisterSystemMixerFaderControl(null);
        RegisterSystemMixerListControl(null);
        RegisterSystemMixerIntegerMeterControl(null);
        RegisterSystemMixerBooleanMeterControl(null);
        RegisterSystemMixerNumberControl(null);
        RegisterSystemMixerSliderControl(null);
        RegisterSystemMixerSwitchControl(null);
        RegisterSystemMixerTimeControl(null);
        RegisterSystemMixerControls(null);
        RegisterSystemMixerConnection(null);
        RegisterSystemMixerConnections(null);
        RegisterSystemMixerLine(null);
        RegisterSystemMixerLines(null);
        RegisterSystemMixerControlGroups(null);
        RegisterSystemMixerControlPinGroups(null);
        RegisterSystemMixerDeviceItem(null);
        RegisterSystemMixerDeviceItems(null);
        RegisterSystemMixerDevice(null);
        RegisterSystemMixer(null);
        RegisterVorbisCompressor(null);
        RegisterVorbisDecompressor(null);
        RegisterVUMeter(null);
        RegisterASIODeviceItem(null);
        RegisterASIODeviceItems(null);
        RegisterASIODevice(null);
        RegisterBandFilter(null);
        RegisterBasicCompressor(null);
        RegisterBasicDecompressor(null);
        RegisterCommonFIRFilter(null);
        RegisterCommonMeter(null);
        RegisterMultiInput(null);
        RegisterOggCommentItem(null);
        RegisterOggCommentItems(null);
        RegisterVorbisCommentItem(null);
        RegisterVorbisCommentItems(null);
    }

    // Destructor bodies of the callback objects: each frees the GCHandle its holder keeps. The Delete*Callback
    // methods call them before they free the object's memory.
    internal static void DestructErrorEventCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_ErrorEvent_* r) { FreeErrorEventHandle((ErrorEventHandle*)r); }
    internal static void DestructWarningEventCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_WarningEvent_* r) { FreeWarningEventHandle((WarningEventHandle*)r); }
    internal static void DestructEventHandlerCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_EventHandler_* r) { FreeEventHandlerHandle((EventHandlerHandle*)r); }
    internal static void DestructOggProgressCallback(NativeEvents.ALOggPlayer._CALLBACK_AudioProgressEvent_* r) { FreeOggProgressHandle((OggProgressHandle*)r); }
    internal static void DestructOggEventHandlerCallback(NativeEvents.ALOggPlayer._CALLBACK_EventHandler_* r) { FreeOggEventHandlerHandle((OggEventHandlerHandle*)r); }
    internal static void DestructOggErrorCallback(NativeEvents.ALOggPlayer._CALLBACK_ErrorEvent_* r) { FreeOggErrorHandle((OggErrorHandle*)r); }
    internal static void DestructQueuedSwitchCallback(NativeEvents.ALQueuedSwitch._CALLBACK_EventHandler_* r) { FreeQueuedSwitchHandle((QueuedSwitchHandle*)r); }
    internal static void DestructSnapshotCallback(NativeEvents.ALSnapshot._CALLBACK_SnapshotEvent_* r) { FreeSnapshotHandle((SnapshotHandle*)r); }
    internal static void DestructFrequencyCallback(NativeEvents.ALSpectrum._CALLBACK_FrequencyEvent_* r) { FreeFrequencyHandle((FrequencyHandle*)r); }
    internal static void DestructMeterValueCallback(NativeEvents.ALCommonMeter._CALLBACK_MeterValueChangeEvent_* r) { FreeMeterValueHandle((MeterValueHandle*)r); }
}
