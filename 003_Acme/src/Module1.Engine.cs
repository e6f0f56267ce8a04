// The members of Module1 that its own code and the wrappers of this edition (003 TAL* classes and
// event bases, 002 components) call and that were declared nowhere:
// - the 55 engine entry points, named <class>_<method> after the wrapper method that calls each,
//   in the order (and with the signatures) of the externs NativeSetValue..NativeGetLongN, which
//   cannot run here. Each one reaches the engine stand-in through Vcl.Native.Engine.Call with the
//   name of that wrapper method.
// - the destructor bodies that the module's Destroy*Callback functions call (Destruct*Callback):
//   each frees the GCHandle of the callback object's holder.
// - new/delete, the ANSI-string functions, the library loader and the start-up helpers get managed
//   bodies.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Vcl.Native;

internal unsafe partial class Module1
{
	// ---- Native heap and ANSI strings -------------------------------------------------------

	public static partial void* @new(uint p0)
	{
		return Marshal.AllocHGlobal((int)p0).ToPointer();
	}

	public static partial void delete(void* p0)
	{
		if (p0 != null)
			Marshal.FreeHGlobal((IntPtr)p0);
	}

	// An ANSI string handle (as returned by the string getters) names a native copy of the text;
	// VCL_GetCString reads it and VCL_DestroyAnsiString frees it.
	static readonly Dictionary<int, IntPtr> ansiStrings = new Dictionary<int, IntPtr>();
	static int lastAnsiString;

	internal static int NewAnsiString(string text)
	{
		if (text == null)
			return 0;
		IntPtr copy = Marshal.StringToHGlobalAnsi(text);
		lock (ansiStrings)
		{
			ansiStrings[++lastAnsiString] = copy;
			return lastAnsiString;
		}
	}

	public static partial sbyte* VCL_GetCString(int p0)
	{
		lock (ansiStrings)
			return ansiStrings.TryGetValue(p0, out IntPtr text) ? (sbyte*)text : null;
	}

	public static partial void VCL_DestroyAnsiString(int p0)
	{
		IntPtr text;
		lock (ansiStrings)
		{
			if (!ansiStrings.TryGetValue(p0, out text))
				return;
			ansiStrings.Remove(p0);
		}
		Marshal.FreeHGlobal(text);
	}

	// ---- Library ------------------------------------------------------------------------------

	/// <summary>The handle of the engine library; the stand-in is loaded with this assembly.</summary>
	internal static int LoadEngineLibrary()
	{
		return 1;
	}

	/// <summary>Looks up an export of the engine library by name; the stand-in exports none.</summary>
	internal static int VCL_GetFunction(int library, sbyte* function_name)
	{
		return 0;
	}

	// ---- Module start-up (nothing starts the module; these only complete what its code names) ---

	internal static uint __native_dllmain_reason = uint.MaxValue;
	internal static uint __native_vcclrit_reason = uint.MaxValue;
	internal static int __native_startup_state;
	// processStarted: per-process part started, initialized: module initialized,
	// nativeStarted: native part started, nativeStartedHere: native part started from here,
	// domainCount: count of started domains.
	internal static bool processStarted;
	internal static bool initialized;
	internal static bool nativeStarted;
	internal static bool nativeStartedHere;
	internal static int domainCount;
	// The exit list of the module: begin, end (both encoded) and size.
	internal static delegate*<void>* __onexitbegin_m;
	internal static delegate*<void>* __onexitend_m;
	internal static uint __exit_list_size;

	/// <summary>Whether the module has per-process initializers: it has none.</summary>
	internal static bool HasPerProcessInitializers()
	{
		return false;
	}

	/// <summary>Whether the module has native initializers: it has none.</summary>
	internal static bool HasNativeInitializers()
	{
		return false;
	}

	/// <summary>Initializes the default domain: the module runs in one domain only.</summary>
	internal static void RunDefaultDomainInitializers()
	{
	}

	/// <summary>The module's initializers: the registrations of its native classes.</summary>
	internal static void RunModuleInitializers(CrtImplementationDetails.LanguageSupport* support)
	{
		RegisterAudioCaptureDeviceItemClass(null);
		RegisterAudioCaptureDeviceItemsClass(null);
		RegisterAudioCaptureDeviceClass(null);
		RegisterAudioInClass(null);
		RegisterAudioModeFormatClass(null);
		RegisterAudioModesClass(null);
		RegisterDSAudioInClass(null);
		RegisterDSAudioLoggerClass(null);
		RegisterDSAudioPlayerClass(null);
		RegisterWaveLoggerClass(null);
		RegisterWavePlayerClass(null);
		RegisterCommonLoggerClass(null);
		RegisterAudioPlayerSegmentClass(null);
		RegisterCommonPlayerClass(null);
		RegisterDSCommonLoggerClass(null);
	}

	/// <summary>Process-wide teardown after the last domain: nothing is held process-wide.</summary>
	internal static void TearDownProcess()
	{
	}

	/// <summary>Runs the exit list of the domain: nothing is ever added to it.</summary>
	internal static void _app_exit_callback()
	{
	}

	/// <summary>Runs the exit list of the module: nothing is ever added to it.</summary>
	internal static void _exit_callback()
	{
	}

	/// <summary>Keeps the lock object in a GCHandle whose pointer is fiberHandle.</summary>
	internal static void StoreLockObject(object value)
	{
		fiberHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	/// <summary>The lock object, or null when there is none.</summary>
	internal static object GetLockObject()
	{
		return fiberHandle != null ? GCHandle.FromIntPtr((IntPtr)fiberHandle).Target : null;
	}

	/// <summary>Frees the lock object's handle.</summary>
	internal static void FreeLockObject()
	{
		if (fiberHandle != null)
		{
			GCHandle.FromIntPtr((IntPtr)fiberHandle).Free();
			fiberHandle = null;
		}
	}

	// ---- Engine entry points (the order of the externs NativeSetValue..NativeGetLongN) ----

	internal static void AudioCaptureDevice_GetDeviceList(int p0, int p1) { Engine.Call(p0, "GetDeviceList", p1); } // NativeSetValue: TALAudioCaptureDevice
	internal static uint AudioCaptureDevice_GetDeviceID(int p0) { return Engine.Call<uint>(p0, "GetDeviceID"); } // NativeGetUInt
	internal static bool AudioCaptureDevice_ShowDeviceSelctDialog(int p0) { return Engine.Call<bool>(p0, "ShowDeviceSelctDialog"); } // NativeGetFlag
	internal static void AudioIn_Start(int p0) { Engine.Call(p0, "Start"); } // NativeCallA: TALAudioIn
	internal static void AudioIn_Stop(int p0) { Engine.Call(p0, "Stop"); } // NativeCallB
	internal static int AudioModes_GetModes(int p0, int p1) { return Engine.Call<int>(p0, "GetModes", p1); } // NativeGetItem: TALAudioModes
	internal static int AudioModes_GetCount(int p0) { return Engine.Call<int>(p0, "GetCount"); } // NativeGetCount
	internal static void DSAudioIn_Open(int p0) { Engine.Call(p0, "Open"); } // NativeCallC: TALDSAudioIn
	internal static void DSAudioIn_Close(int p0) { Engine.Call(p0, "Close"); } // NativeCallD
	internal static void DSAudioIn_Start(int p0) { Engine.Call(p0, "Start"); } // NativeCallE
	internal static void DSAudioIn_Stop(int p0) { Engine.Call(p0, "Stop"); } // NativeCallF
	internal static bool DSAudioIn_ShowAudioDialog(int p0, byte p1) { return Engine.Call<bool>(p0, "ShowAudioDialog", p1); } // NativeTestValue
	internal static bool DSAudioIn_GetEnabled(int p0) { return Engine.Call<bool>(p0, "GetEnabled"); } // NativeGetFlagB
	internal static void DSAudioIn_SetEnabled(int p0, bool p1) { Engine.Call(p0, "SetEnabled", p1); } // NativeSetFlag
	internal static Ixvotix.AudioLab.VclStruct.WaveFormatExtensible DSAudioIn_GetWaveFormat(int p0) { return Engine.Call<Ixvotix.AudioLab.VclStruct.WaveFormatExtensible>(p0, "GetWaveFormat"); } // NativeGetFormat
	internal static void DSAudioIn_SetOpened(int p0, bool p1) { Engine.Call(p0, "SetOpened", p1); } // NativeSetFlagB
	internal static bool DSAudioIn_GetOpened(int p0) { return Engine.Call<bool>(p0, "GetVC_Opened"); } // NativeGetFlagC
	internal static int DSAudioIn_GetAudioModes(int p0) { return Engine.Call<int>(p0, "GetVC_AudioModes"); } // NativeGetIntA
	internal static int DSAudioIn_GetCrossbarDialogs(int p0) { return Engine.Call<int>(p0, "GetVC_CrossbarDialogs"); } // NativeGetIntB
	internal static void DSAudioPlayer_Pause(int p0) { Engine.Call(p0, "Pause"); } // NativeCallG: TALDSAudioPlayer
	internal static void DSAudioPlayer_Resume(int p0) { Engine.Call(p0, "Resume"); } // NativeCallH
	internal static void DSAudioPlayer_Start(int p0) { Engine.Call(p0, "Start"); } // NativeCallI
	internal static void DSAudioPlayer_Stop(int p0) { Engine.Call(p0, "Stop"); } // NativeCallJ
	internal static void DSAudioPlayer_Pump(int p0) { Engine.Call(p0, "Pump"); } // NativeCallK
	internal static void DSAudioPlayer_Open(int p0) { Engine.Call(p0, "Open"); } // NativeCallL
	internal static void DSAudioPlayer_Close(int p0) { Engine.Call(p0, "Close"); } // NativeCallM
	internal static long DSAudioPlayer_GetDurationTime(int p0) { return Engine.Call<long>(p0, "GetDurationTime"); } // NativeGetLongA
	internal static long DSAudioPlayer_GetDSCurrentTime(int p0) { return Engine.Call<long>(p0, "GetDSCurrentTime"); } // NativeGetLongB
	internal static void DSAudioPlayer_SetDSCurrentTime(int p0, long p1) { Engine.Call(p0, "SetDSCurrentTime", p1); } // NativeSetLongA
	internal static long DSAudioPlayer_GetSamplesCount(int p0) { return Engine.Call<long>(p0, "GetSamplesCount"); } // NativeGetLongC
	internal static long DSAudioPlayer_GetCurrentSample(int p0) { return Engine.Call<long>(p0, "GetCurrentSample"); } // NativeGetLongD
	internal static void DSAudioPlayer_SetCurrentSample(int p0, long p1) { Engine.Call(p0, "SetCurrentSample", p1); } // NativeSetLongB
	internal static uint DSAudioPlayer_GetAudioCodec(int p0) { return Engine.Call<uint>(p0, "GetAudioCodec"); } // NativeGetUIntB
	internal static Ixvotix.AudioLab.VclStruct.WaveFormatExtensible DSAudioPlayer_GetWaveFormat(int p0) { return Engine.Call<Ixvotix.AudioLab.VclStruct.WaveFormatExtensible>(p0, "GetVC_WaveFormat"); } // NativeGetFormatB
	internal static long WaveLogger_GetCurrentSample(int p0) { return Engine.Call<long>(p0, "Get_CurrentSample"); } // NativeGetLongE: TALWaveLogger
	internal static void WaveLogger_SetCurrentSample(int p0, long p1) { Engine.Call(p0, "Set_CurrentSample", p1); } // NativeSetLongC
	internal static long WaveLogger_GetCurrentTime(int p0) { return Engine.Call<long>(p0, "Get_CurrentTime"); } // NativeGetLongF
	internal static void WaveLogger_SetCurrentTime(int p0, long p1) { Engine.Call(p0, "Set_CurrentTime", p1); } // NativeSetLongD
	internal static long WaveLogger_GetSamplesCount(int p0) { return Engine.Call<long>(p0, "Get_SamplesCount"); } // NativeGetLongG
	internal static long WaveLogger_GetDurationTime(int p0) { return Engine.Call<long>(p0, "Get_DurationTime"); } // NativeGetLongH
	internal static void CommonLogger_Close(int p0) { Engine.Call(p0, "Close"); } // NativeCallN: TALCommonLogger
	internal static void CommonPlayer_Pump(int p0) { Engine.Call(p0, "Pump"); } // NativeCallO: TALCommonPlayer
	internal static void CommonPlayer_Start(int p0) { Engine.Call(p0, "Start"); } // NativeCallP
	internal static void CommonPlayer_Stop(int p0) { Engine.Call(p0, "Stop"); } // NativeCallQ
	internal static void CommonPlayer_Pause(int p0) { Engine.Call(p0, "Pause"); } // NativeCallR
	internal static void CommonPlayer_Resume(int p0) { Engine.Call(p0, "Resume"); } // NativeCallS
	internal static void CommonPlayer_Open(int p0) { Engine.Call(p0, "Open"); } // NativeCallT
	internal static void CommonPlayer_Close(int p0) { Engine.Call(p0, "Close"); } // NativeCallU
	internal static long CommonPlayer_GetDurationTime(int p0) { return Engine.Call<long>(p0, "GetDurationTime"); } // NativeGetLongI
	internal static long CommonPlayer_GetCurrentTime(int p0) { return Engine.Call<long>(p0, "Get_CurrentTime"); } // NativeGetLongJ
	internal static void CommonPlayer_SetCurrentTime(int p0, long p1) { Engine.Call(p0, "Set_CurrentTime", p1); } // NativeSetLongE
	internal static long CommonPlayer_GetSamplesCount(int p0) { return Engine.Call<long>(p0, "GetSamplesCount"); } // NativeGetLongK
	internal static long CommonPlayer_GetCurrentSample(int p0) { return Engine.Call<long>(p0, "GetCurrentSample"); } // NativeGetLongL
	internal static void CommonPlayer_SetCurrentSample(int p0, long p1) { Engine.Call(p0, "SetCurrentSample", p1); } // NativeSetLongF
	internal static Ixvotix.AudioLab.VclStruct.WaveFormatExtensible CommonPlayer_GetWaveFormat(int p0) { return Engine.Call<Ixvotix.AudioLab.VclStruct.WaveFormatExtensible>(p0, "GetWaveFormat"); } // NativeGetFormatC

	// ---- String getters (they return an ANSI string handle) and the dialog-set getter --------------

	internal static int DSAudioPlayer_GetAudioFilterName(int p0) { return NewAnsiString(Engine.Call<string>(p0, "GetAudioFilterName")); } // TALDSAudioPlayer
	internal static int DSAudioPlayer_GetAudioCodecName(int p0) { return NewAnsiString(Engine.Call<string>(p0, "GetAudioCodecName")); }

	/// <summary>The set of audio dialogs the capture object offers, as bits (TALDSAudioIn).</summary>
	internal static int DSAudioIn_GetAvailableAudioDialogs(int p0) { return Engine.Call<int>(p0, "GetVC_AvailableAudioDialogs"); }

	// The destructor of each callback object: it frees the GCHandle its holder keeps.
	internal static void DestructAudioInErrorCallback(Ixvotix.AudioLab.Native.ALAudioIn._CALLBACK_ErrorEvent_* A1) { FreeAudioInErrorHandle((AudioInErrorHandle*)A1); }
	internal static void DestructAudioInWarningCallback(Ixvotix.AudioLab.Native.ALAudioIn._CALLBACK_WarningEvent_* A1) { FreeAudioInWarningHandle((AudioInWarningHandle*)A1); }
	internal static void DestructDSPlayerProgressCallback(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_ProgressEvent_* A1) { FreeDSPlayerProgressHandle((DSPlayerProgressHandle*)A1); }
	internal static void DestructDSPlayerEventCallback(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_EventHandler_* A1) { FreeDSPlayerEventHandle((DSPlayerEventHandle*)A1); }
	internal static void DestructDSPlayerCaptionCallback(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_TextCaptionEvent_* A1) { FreeDSPlayerCaptionHandle((DSPlayerCaptionHandle*)A1); }
	internal static void DestructWaveLoggerErrorCallback(Ixvotix.AudioLab.Native.ALWaveLogger._CALLBACK_ErrorEvent_* A1) { FreeWaveLoggerErrorHandle((WaveLoggerErrorHandle*)A1); }
	internal static void DestructWaveLoggerProgressCallback(Ixvotix.AudioLab.Native.ALWaveLogger._CALLBACK_LoggerProgressEvent_* A1) { FreeWaveLoggerProgressHandle((WaveLoggerProgressHandle*)A1); }
	internal static void DestructWavePlayerCaptionCallback(Ixvotix.AudioLab.Native.ALWavePlayer._CALLBACK_TextCaptionEvent_* A1) { FreeWavePlayerCaptionHandle((WavePlayerCaptionHandle*)A1); }
	internal static void DestructWavePlayerErrorCallback(Ixvotix.AudioLab.Native.ALWavePlayer._CALLBACK_ErrorEvent_* A1) { FreeWavePlayerErrorHandle((WavePlayerErrorHandle*)A1); }
	internal static void DestructCommonPlayerProgressCallback(Ixvotix.AudioLab.Native.ALCommonPlayer._CALLBACK_AudioProgressEvent_* A1) { FreeCommonPlayerProgressHandle((CommonPlayerProgressHandle*)A1); }
	internal static void DestructCommonPlayerEventCallback(Ixvotix.AudioLab.Native.ALCommonPlayer._CALLBACK_EventHandler_* A1) { FreeCommonPlayerEventHandle((CommonPlayerEventHandle*)A1); }
	internal static void DestructDSLoggerProgressCallback(Ixvotix.AudioLab.Native.ALDSCommonLogger._CALLBACK_DSLoggerProgressEvent_* A1) { FreeDSLoggerProgressHandle((DSLoggerProgressHandle*)A1); }
}
