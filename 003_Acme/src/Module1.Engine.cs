// The members of Module1 that its own code and the wrappers of this edition (003 TAL* classes and
// event bases, 002 components) call and that were declared nowhere. The callers still use the
// module's obfuscated names; here each name is joined to what it means:
// - ud..wi are the 58 engine entry points, in the order (and with the signatures) of the externs
//   NativeSetValue..NativeGetLongN, which cannot run here. Each one reaches the engine stand-in
//   through Vcl.Native.Engine.Call with the name of the wrapper method that calls it.
// - the two-letter release functions of the event bases (ph, pl, qo, ...) are the module's
//   Destroy*Callback functions, and the destructor bodies those call (pi, pm, qp, ...) free the
//   GCHandle of the callback object's holder; th/ti, tk/tl and tv/tw copy and free the holders of
//   NativeCopyDestroyA/B/C.
// - new/delete, the ANSI-string functions, the library loaders and the start-up helpers get managed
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
	internal static int oq()
	{
		return 1;
	}

	/// <summary>Loads the design-time library (for the designers and editors): nothing to load here.</summary>
	internal static void ot()
	{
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
	// fc: per-process part started, fd: module initialized, fe: native part started,
	// fn: native part started from here, ff: count of started domains.
	internal static bool fc;
	internal static bool fd;
	internal static bool fe;
	internal static bool fn;
	internal static int ff;
	// The exit list of the module: begin, end (both encoded) and size.
	internal static delegate*<void>* fs;
	internal static delegate*<void>* ft;
	internal static uint fr;

	/// <summary>Whether the module has per-process initializers: it has none.</summary>
	internal static bool mu()
	{
		return false;
	}

	/// <summary>Whether the module has native initializers: it has none.</summary>
	internal static bool mv()
	{
		return false;
	}

	/// <summary>Initializes the default domain: the module runs in one domain only.</summary>
	internal static void my()
	{
	}

	/// <summary>The module's initializers: the registrations of its native classes.</summary>
	internal static void nm(b.LanguageSupport* support)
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
	internal static void np()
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
	internal static void ob(object value)
	{
		fiberHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	/// <summary>The lock object, or null when there is none.</summary>
	internal static object oc()
	{
		return fiberHandle != null ? GCHandle.FromIntPtr((IntPtr)fiberHandle).Target : null;
	}

	/// <summary>Frees the lock object's handle.</summary>
	internal static void od()
	{
		if (fiberHandle != null)
		{
			GCHandle.FromIntPtr((IntPtr)fiberHandle).Free();
			fiberHandle = null;
		}
	}

	// ---- Engine entry points ud..wi (the order of the externs NativeSetValue..NativeGetLongN) ----

	internal static void ud(int p0, int p1) { Engine.Call(p0, "GetDeviceList", p1); }                       // NativeSetValue: TALAudioCaptureDevice
	internal static uint ue(int p0) { return Engine.Call<uint>(p0, "GetDeviceID"); }                          // NativeGetUInt
	internal static bool uf(int p0) { return Engine.Call<bool>(p0, "ShowDeviceSelctDialog"); }                // NativeGetFlag
	internal static void ug(int p0) { Engine.Call(p0, "Start"); }                                             // NativeCallA: TALAudioIn
	internal static void uh(int p0) { Engine.Call(p0, "Stop"); }                                              // NativeCallB
	internal static int ui(int p0, int p1) { return Engine.Call<int>(p0, "GetModes", p1); }                   // NativeGetItem: TALAudioModes
	internal static int uj(int p0) { return Engine.Call<int>(p0, "GetCount"); }                               // NativeGetCount
	internal static void uk(int p0) { Engine.Call(p0, "Open"); }                                              // NativeCallC: TALDSAudioIn
	internal static void ul(int p0) { Engine.Call(p0, "Close"); }                                             // NativeCallD
	internal static void um(int p0) { Engine.Call(p0, "Start"); }                                             // NativeCallE
	internal static void un(int p0) { Engine.Call(p0, "Stop"); }                                              // NativeCallF
	internal static bool uo(int p0, byte p1) { return Engine.Call<bool>(p0, "ShowAudioDialog", p1); }         // NativeTestValue
	internal static bool up(int p0) { return Engine.Call<bool>(p0, "GetEnabled"); }                           // NativeGetFlagB
	internal static void uq(int p0, bool p1) { Engine.Call(p0, "SetEnabled", p1); }                           // NativeSetFlag
	internal static Ixvotix.AudioLab.VclStruct.WaveFormatExtensible ur(int p0) { return Engine.Call<Ixvotix.AudioLab.VclStruct.WaveFormatExtensible>(p0, "GetWaveFormat"); } // NativeGetFormat
	internal static void us(int p0, bool p1) { Engine.Call(p0, "SetOpened", p1); }                            // NativeSetFlagB
	internal static bool ut(int p0) { return Engine.Call<bool>(p0, "GetVC_Opened"); }                         // NativeGetFlagC
	internal static int uu(int p0) { return Engine.Call<int>(p0, "GetVC_AudioModes"); }                       // NativeGetIntA
	internal static int uv(int p0) { return Engine.Call<int>(p0, "GetVC_CrossbarDialogs"); }                  // NativeGetIntB
	internal static void uw(int p0) { Engine.Call(p0, "Pause"); }                                             // NativeCallG: TALDSAudioPlayer
	internal static void ux(int p0) { Engine.Call(p0, "Resume"); }                                            // NativeCallH
	internal static void uy(int p0) { Engine.Call(p0, "Start"); }                                             // NativeCallI
	internal static void uz(int p0) { Engine.Call(p0, "Stop"); }                                              // NativeCallJ
	internal static void va(int p0) { Engine.Call(p0, "Pump"); }                                              // NativeCallK
	internal static void vb(int p0) { Engine.Call(p0, "Open"); }                                              // NativeCallL
	internal static void vc(int p0) { Engine.Call(p0, "Close"); }                                             // NativeCallM
	internal static long vd(int p0) { return Engine.Call<long>(p0, "GetDurationTime"); }                      // NativeGetLongA
	internal static long ve(int p0) { return Engine.Call<long>(p0, "GetDSCurrentTime"); }                     // NativeGetLongB
	internal static void vf(int p0, long p1) { Engine.Call(p0, "SetDSCurrentTime", p1); }                     // NativeSetLongA
	internal static long vg(int p0) { return Engine.Call<long>(p0, "GetSamplesCount"); }                      // NativeGetLongC
	internal static long vh(int p0) { return Engine.Call<long>(p0, "GetCurrentSample"); }                     // NativeGetLongD
	internal static void vi(int p0, long p1) { Engine.Call(p0, "SetCurrentSample", p1); }                     // NativeSetLongB
	internal static uint vj(int p0) { return Engine.Call<uint>(p0, "GetAudioCodec"); }                        // NativeGetUIntB
	internal static Ixvotix.AudioLab.VclStruct.WaveFormatExtensible vk(int p0) { return Engine.Call<Ixvotix.AudioLab.VclStruct.WaveFormatExtensible>(p0, "GetVC_WaveFormat"); } // NativeGetFormatB
	internal static long vl(int p0) { return Engine.Call<long>(p0, "Get_CurrentSample"); }                    // NativeGetLongE: TALWaveLogger
	internal static void vm(int p0, long p1) { Engine.Call(p0, "Set_CurrentSample", p1); }                    // NativeSetLongC
	internal static long vn(int p0) { return Engine.Call<long>(p0, "Get_CurrentTime"); }                      // NativeGetLongF
	internal static void vo(int p0, long p1) { Engine.Call(p0, "Set_CurrentTime", p1); }                      // NativeSetLongD
	internal static long vp(int p0) { return Engine.Call<long>(p0, "Get_SamplesCount"); }                     // NativeGetLongG
	internal static long vq(int p0) { return Engine.Call<long>(p0, "Get_DurationTime"); }                     // NativeGetLongH
	internal static void vr(int p0) { Engine.Call(p0, "Close"); }                                             // NativeCallN: TALCommonLogger
	internal static void vs(int p0) { Engine.Call(p0, "Pump"); }                                              // NativeCallO: TALCommonPlayer
	internal static void vt(int p0) { Engine.Call(p0, "Start"); }                                             // NativeCallP
	internal static void vu(int p0) { Engine.Call(p0, "Stop"); }                                              // NativeCallQ
	internal static void vv(int p0) { Engine.Call(p0, "Pause"); }                                             // NativeCallR
	internal static void vw(int p0) { Engine.Call(p0, "Resume"); }                                            // NativeCallS
	internal static void vx(int p0) { Engine.Call(p0, "Open"); }                                              // NativeCallT
	internal static void vy(int p0) { Engine.Call(p0, "Close"); }                                             // NativeCallU
	internal static long vz(int p0) { return Engine.Call<long>(p0, "GetDurationTime"); }                      // NativeGetLongI
	internal static long wa(int p0) { return Engine.Call<long>(p0, "Get_CurrentTime"); }                      // NativeGetLongJ
	internal static void wb(int p0, long p1) { Engine.Call(p0, "Set_CurrentTime", p1); }                      // NativeSetLongE
	internal static long wc(int p0) { return Engine.Call<long>(p0, "GetSamplesCount"); }                      // NativeGetLongK
	internal static long wd(int p0) { return Engine.Call<long>(p0, "GetCurrentSample"); }                     // NativeGetLongL
	internal static void we(int p0, long p1) { Engine.Call(p0, "SetCurrentSample", p1); }                     // NativeSetLongF
	internal static Ixvotix.AudioLab.VclStruct.WaveFormatExtensible wf(int p0) { return Engine.Call<Ixvotix.AudioLab.VclStruct.WaveFormatExtensible>(p0, "GetWaveFormat"); } // NativeGetFormatC
	internal static void wg(int p0) { Engine.Call(p0, "Close"); }                                             // NativeCallV: TALDSCommonLogger
	internal static long wh(int p0) { return Engine.Call<long>(p0, "Get_CurrentTime"); }                      // NativeGetLongM
	internal static long wi(int p0) { return Engine.Call<long>(p0, "GetCurrentSample"); }                     // NativeGetLongN

	// ---- String getters (they return an ANSI string handle) and the dialog-set getter --------------

	internal static int ql(int p0) { return NewAnsiString(Engine.Call<string>(p0, "GetAudioFilterName")); }   // TALDSAudioPlayer
	internal static int qm(int p0) { return NewAnsiString(Engine.Call<string>(p0, "GetAudioCodecName")); }

	/// <summary>The set of audio dialogs the capture object offers, as bits (TALDSAudioIn).</summary>
	internal static int ih(int p0) { return Engine.Call<int>(p0, "GetVC_AvailableAudioDialogs"); }

	// ---- Release of the event bases' callback objects: the module's Destroy*Callback functions ----

	internal static void* ph(Ixvotix.AudioLab.Native.ALAudioIn._CALLBACK_ErrorEvent_* A1, uint flags) { return DestroyAudioInErrorCallback(A1, flags); }
	internal static void* pl(Ixvotix.AudioLab.Native.ALAudioIn._CALLBACK_WarningEvent_* A1, uint flags) { return DestroyAudioInWarningCallback(A1, flags); }
	internal static void* qo(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_ProgressEvent_* A1, uint flags) { return DestroyDSPlayerProgressCallback(A1, flags); }
	internal static void* qs(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_EventHandler_* A1, uint flags) { return DestroyDSPlayerEventCallback(A1, flags); }
	internal static void* qw(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_TextCaptionEvent_* A1, uint flags) { return DestroyDSPlayerCaptionCallback(A1, flags); }
	internal static void* rm(Ixvotix.AudioLab.Native.ALWaveLogger._CALLBACK_ErrorEvent_* A1, uint flags) { return DestroyWaveLoggerErrorCallback(A1, flags); }
	internal static void* rq(Ixvotix.AudioLab.Native.ALWaveLogger._CALLBACK_LoggerProgressEvent_* A1, uint flags) { return DestroyWaveLoggerProgressCallback(A1, flags); }
	internal static void* sd(Ixvotix.AudioLab.Native.ALWavePlayer._CALLBACK_TextCaptionEvent_* A1, uint flags) { return DestroyWavePlayerCaptionCallback(A1, flags); }
	internal static void* sh(Ixvotix.AudioLab.Native.ALWavePlayer._CALLBACK_ErrorEvent_* A1, uint flags) { return DestroyWavePlayerErrorCallback(A1, flags); }
	internal static void* ta(Ixvotix.AudioLab.Native.ALCommonPlayer._CALLBACK_AudioProgressEvent_* A1, uint flags) { return DestroyCommonPlayerProgressCallback(A1, flags); }
	internal static void* te(Ixvotix.AudioLab.Native.ALCommonPlayer._CALLBACK_EventHandler_* A1, uint flags) { return DestroyCommonPlayerEventCallback(A1, flags); }
	internal static void* ts(Ixvotix.AudioLab.Native.ALDSCommonLogger._CALLBACK_DSLoggerProgressEvent_* A1, uint flags) { return DestroyDSLoggerProgressCallback(A1, flags); }

	// The destructor of each callback object: it frees the GCHandle its holder keeps.
	internal static void pi(Ixvotix.AudioLab.Native.ALAudioIn._CALLBACK_ErrorEvent_* A1) { FreeAudioInErrorHandle((CopyableNativeAb*)A1); }
	internal static void pm(Ixvotix.AudioLab.Native.ALAudioIn._CALLBACK_WarningEvent_* A1) { FreeAudioInWarningHandle((CopyableNativeAc*)A1); }
	internal static void qp(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_ProgressEvent_* A1) { FreeDSPlayerProgressHandle((CopyableNativeBs*)A1); }
	internal static void qt(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_EventHandler_* A1) { FreeDSPlayerEventHandle((CopyableNativeBt*)A1); }
	internal static void qx(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_TextCaptionEvent_* A1) { FreeDSPlayerCaptionHandle((CopyableNativeBu*)A1); }
	internal static void rn(Ixvotix.AudioLab.Native.ALWaveLogger._CALLBACK_ErrorEvent_* A1) { FreeWaveLoggerErrorHandle((CopyableNativeCi*)A1); }
	internal static void rr(Ixvotix.AudioLab.Native.ALWaveLogger._CALLBACK_LoggerProgressEvent_* A1) { FreeWaveLoggerProgressHandle((CopyableNativeCj*)A1); }
	internal static void se(Ixvotix.AudioLab.Native.ALWavePlayer._CALLBACK_TextCaptionEvent_* A1) { FreeWavePlayerCaptionHandle((CopyableNativeCt*)A1); }
	internal static void si(Ixvotix.AudioLab.Native.ALWavePlayer._CALLBACK_ErrorEvent_* A1) { FreeWavePlayerErrorHandle((CopyableNativeCu*)A1); }
	internal static void tb(Ixvotix.AudioLab.Native.ALCommonPlayer._CALLBACK_AudioProgressEvent_* A1) { FreeCommonPlayerProgressHandle((NativeCopyDestroyA*)A1); }
	internal static void tf(Ixvotix.AudioLab.Native.ALCommonPlayer._CALLBACK_EventHandler_* A1) { FreeCommonPlayerEventHandle((NativeCopyDestroyB*)A1); }
	internal static void tt(Ixvotix.AudioLab.Native.ALDSCommonLogger._CALLBACK_DSLoggerProgressEvent_* A1) { FreeDSLoggerProgressHandle((NativeCopyDestroyC*)A1); }

	// Copy and destroy of the NativeCopyDestroyA/B/C holders.
	internal static void th(NativeCopyDestroyA* A1, NativeCopyDestroyA* A2) { CreateCommonPlayerProgressHandle(A1, A2); }
	internal static void ti(NativeCopyDestroyA* A1) { FreeCommonPlayerProgressHandle(A1); }
	internal static void tk(NativeCopyDestroyB* A1, NativeCopyDestroyB* A2) { CreateCommonPlayerEventHandle(A1, A2); }
	internal static void tl(NativeCopyDestroyB* A1) { FreeCommonPlayerEventHandle(A1); }
	internal static void tv(NativeCopyDestroyC* A1, NativeCopyDestroyC* A2) { CreateDSLoggerProgressHandle(A1, A2); }
	internal static void tw(NativeCopyDestroyC* A1) { FreeDSLoggerProgressHandle(A1); }
}
