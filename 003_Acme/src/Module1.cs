/*
 * Connects managed code to a native audio engine: it declares native entry points, tracks module
 * load and unload state in static fields, and keeps managed objects reachable from native memory
 * through GC handles. Startup runs AcquireHandle and then StartNativeModule, which takes a
 * domainCount reference before RunModuleInitializers and gives it back through ReleaseAndReport if
 * that throws. OnAppDomainUnload, hooked up by RegisterUnloadEvents, later drops a reference at
 * most once per exitFlag reset and calls TearDownProcess for the last one. Native structs keep a
 * GCHandle as an int in their first four bytes; the Create, Get and Free helpers manage it, and
 * the Invoke helpers follow it to the managed handler for a callback. Register helpers pair native
 * class names with managed type names, and Find helpers look up engine functions by name, some
 * falling back to a related class's lookup.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Ixvotix.AudioLab.VclStruct;
using Vcl.Native;

internal unsafe partial class Module1
{
	/// <summary>
	/// Set to 1 by the first OnAppDomainUnload that gets past the domainReady check, through
	/// Interlocked.Exchange. Later calls see 1 and skip the exit work until ResetExitFlag sets it
	/// back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int exitFlag;

	/// <summary>
	/// Progress state that ResetLoadState puts back to 0; the other Progress.State fields below are
	/// reset the same way, each by its own Reset method.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State loadState;

	/// <summary>
	/// Cleared by ClearShutdownPending.
	/// </summary>
	[FixedAddressValueType]
	internal static bool shutdownPending;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State unloadState;

	/// <summary>
	/// OnAppDomainUnload does nothing while this is 0, so an unload event that arrives before it is
	/// set neither consumes exitFlag nor drops a domainCount reference.
	/// </summary>
	[FixedAddressValueType]
	internal static int domainReady;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State registerState;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State threadState;

	/// <summary>
	/// Capacity of the app-domain exit list in slots. _initatexit_app_domain sets it to 32 to match
	/// its 128-byte block of 4-byte entries.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Holds the value returned by _encode_pointer for the app-domain exit block, not the raw
	/// address that Marshal.AllocHGlobal returned.
	/// </summary>
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Set equal to the begin pointer when the list is created, so a list whose begin and end match
	/// holds no entries.
	/// </summary>
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Read by GetFiberValue as the address of a GCHandle. SetFiberValue and EnsureFiberValue set
	/// it to null before they store a lock object, so GetFiberValue returns null after either of
	/// them.
	/// </summary>
	[FixedAddressValueType]
	internal static void* fiberHandle;

	/// <summary>
	/// Reference count for the lock object. EnsureFiberValue raises it by one, and
	/// DecrementFiberRefCount and ReleaseFiberRef lower it by one; FreeLockObject runs only when it
	/// lands on exactly 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int fiberRefCount;

	/// <summary>
	/// Declared with MethodImplOptions.Unmanaged and PreserveSig and no DllImport, like the Native*
	/// members further down. PreserveSig hands the native return value back unchanged instead of
	/// turning a failing HRESULT into an exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* _getFiberPtrId();

	/// <summary>
	/// The DllImport declarations bind to the engine library with SetLastError, so the native error
	/// code is saved after each call and can be read with Marshal.GetLastWin32Error.
	/// </summary>
	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	/// <summary>
	/// Sleep is imported as StdCall while most imports here are Cdecl. The declared convention must
	/// match the native export, or the stack is left unbalanced on 32-bit x86.
	/// </summary>
	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	/// <summary>
	/// The overload StartNativeModule uses: it passes the stage message read from the support
	/// handle together with the exception that was caught.
	/// </summary>
	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadFailure(string p0, Exception p1);

	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadFailure(string p0);

	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadFailure();

	/// <summary>
	/// ReleaseAndReport passes the original load exception first and the exception thrown during
	/// cleanup second.
	/// </summary>
	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowNestedModuleLoadFailure(Exception p0, Exception p1);

	/// <summary>
	/// RegisterUnloadEvents passes a delegate bound to OnAppDomainUnload.
	/// </summary>
	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void RegisterUnloadHandler(EventHandler p0);

	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	/// <summary>
	/// The _initatexit methods store the result of this call as the begin and end pointers of their
	/// exit lists.
	/// </summary>
	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* _encode_pointer(void* p0);

	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* _decode_pointer(void* p0);

	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* _encoded_null();

	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Takes a single-byte character pointer rather than a managed string, so the caller supplies
	/// native text and no string marshaling takes place.
	/// </summary>
	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* VCL_LoadLibrary(sbyte* p0);

	/// <summary>
	/// Each Native* declaration from here on takes an int as its first argument and passes plain
	/// values or structs in both directions.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeSetValue(int p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint NativeGetUInt(int p0);

	/// <summary>
	/// MarshalAs(U1) reads the native result as a single byte, and any nonzero byte becomes true.
	/// The other bool-returning declarations and the bool parameters of NativeSetFlag and
	/// NativeSetFlagB use the same one-byte form.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool NativeGetFlag(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallA(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallB(int p0);

		/// <summary>
		/// The @ escapes the C# keyword new. The Destroy* helpers below call delete, the matching
		/// release, when bit 0 of their flags is set.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
	public static partial void* @new(uint p0);

		[SuppressUnmanagedCodeSecurity]
	public static partial void delete(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int NativeGetItem(int p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int NativeGetCount(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallC(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallD(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallE(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallF(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool NativeTestValue(int p0, byte p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool NativeGetFlagB(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeSetFlag(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Returns WaveFormatExtensible by value, so the caller gets its own copy of the struct.
	/// NativeGetFormatB and NativeGetFormatC return the same type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern WaveFormatExtensible NativeGetFormat(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeSetFlagB(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool NativeGetFlagC(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int NativeGetIntA(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int NativeGetIntB(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallG(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallH(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallI(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallJ(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallK(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallL(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallM(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongA(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongB(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeSetLongA(int p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongC(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongD(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeSetLongB(int p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint NativeGetUIntB(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern WaveFormatExtensible NativeGetFormatB(int p0);

	/// <summary>
	/// StdCall import that takes two ints and returns an int. VCL_DestroyAnsiString and
	/// VCL_GetCString below take the same int kind of argument.
	/// </summary>
	[DllImport("AudioLabEngine", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int VCL_CallAnsiStringGetMember(int p0, int p1);

		[SuppressUnmanagedCodeSecurity]
	public static partial void VCL_DestroyAnsiString(int p0);

		[SuppressUnmanagedCodeSecurity]
	public static partial sbyte* VCL_GetCString(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongE(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeSetLongC(int p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongF(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeSetLongD(int p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongG(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongH(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallN(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallO(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallP(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallQ(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallR(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallS(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallT(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallU(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongI(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongJ(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeSetLongE(int p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongK(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongL(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeSetLongF(int p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern WaveFormatExtensible NativeGetFormatC(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void NativeCallV(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongM(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern long NativeGetLongN(int p0);

	/// <summary>
	/// True whenever __native_dllmain_reason holds anything other than uint.MaxValue, including 0
	/// and 1; uint.MaxValue is the only value that gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeDllMainUnset()
	{
		return __native_dllmain_reason != uint.MaxValue;
	}

	/// <summary>
	/// True only when the reason is exactly 1, the value ShouldRunCrtInit also tests.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllMainProcessAttach()
	{
		return __native_dllmain_reason == 1u;
	}

	/// <summary>
	/// True only when the reason is exactly 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllMainProcessDetach()
	{
		return __native_dllmain_reason == 0u;
	}

	/// <summary>
	/// Same test as IsNativeDllMainUnset, applied to __native_vcclrit_reason: false only for
	/// uint.MaxValue.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsVcclritUnset()
	{
		return __native_vcclrit_reason != uint.MaxValue;
	}

	/// <summary>
	/// Returns false only when the dllmain reason is 0 or 1 and the vcclrit reason is still
	/// uint.MaxValue. For example, dllmain reason 1 with vcclrit at MaxValue gives false; dllmain
	/// reason 2 gives true; vcclrit reason 0 gives true whatever the dllmain reason is.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldRunCrtInit()
	{
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
	}

	/// <summary>
	/// The cookie argument is not read, and the method returns 0 in every case.
	/// </summary>
	internal static int KeepCookieAlive(void* cookie)
	{
		GC.KeepAlive((object)int.MaxValue);
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeStartupPending()
	{
		// Startup is pending when the first path holds and processStarted is still false, or when the second
		// path holds, nativeStarted is false and the native startup state is still 0.
		return (HasPerProcessInitializers() && !processStarted) || (HasNativeInitializers() && !nativeStarted && __native_startup_state == 0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInitialized()
	{
		return initialized;
	}

	/// <summary>
	/// ResetDomainReady and the Reset and Clear methods after it each put one static back to its
	/// zero value. None of them touches domainCount, the fiber lock or any GC handle.
	/// </summary>
	internal static void ResetDomainReady()
	{
		domainReady = 0;
	}

	internal static void ResetExitFlag()
	{
		exitFlag = 0;
	}

	internal static void ClearShutdownPending()
	{
		shutdownPending = false;
	}

	internal static void ResetRegisterState()
	{
		registerState = 0;
	}

	internal static void ResetUnloadState()
	{
		unloadState = 0;
	}

	internal static void ResetThreadState()
	{
		threadState = 0;
	}

	internal static void ResetLoadState()
	{
		loadState = 0;
	}

	/// <summary>
	/// Requires a support handle already set up by AcquireHandle, because SetHandleTarget turns its
	/// first int back into a GCHandle. The message is stored before RunDefaultDomainInitializers
	/// runs, so a later GetHandleTarget on the same handle returns this text.
	/// </summary>
	internal static void ReportDomainInitFailure(CrtImplementationDetails.LanguageSupport* support)
	{
		SetHandleTarget((NativeHandle*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		RunDefaultDomainInitializers();
	}

	/// <summary>
	/// Replaces the stage message before registering OnAppDomainUnload, so a failure reported from
	/// the registration reads the registration-stage text rather than the general load text.
	/// </summary>
	[DebuggerStepThrough]
	internal static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* support)
	{
		SetHandleTarget((NativeHandle*)support, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUnloadHandler(new EventHandler(OnAppDomainUnload));
	}

	/// <summary>
	/// The wrapper ReleaseAndReport calls; OnAppDomainUnload calls _app_exit_callback directly
	/// instead.
	/// </summary>
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// The cookie is not read. _exit_callback runs before processStarted is cleared, and once
	/// processStarted is false IsNativeStartupPending can again report startup as pending when
	/// HasPerProcessInitializers is true.
	/// </summary>
	internal static int RunCrtExit(void* cookie)
	{
		_exit_callback();
		processStarted = false;
		// _cexit runs only if nativeStartedHere was set, and the startup state and nativeStartedHere are reset together so a
		// second call does not run it twice.
		if (nativeStartedHere)
		{
			_cexit();
			__native_startup_state = 0;
			nativeStartedHere = false;
		}
		// Cleared whether or not _cexit ran above.
		nativeStarted = false;
		return 0;
	}

	/// <summary>
	/// PrePrepareMethod and the reliability contract allow the method to be prepared ahead of time,
	/// so it can run during unload without needing JIT work.
	/// </summary>
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void OnAppDomainUnload(object source, EventArgs arguments)
	{
		// The && short-circuits, so the Exchange runs only when domainReady is nonzero. An early
		// event therefore leaves exitFlag at 0 for a later call. Of two concurrent calls, only the
		// one whose Exchange returns 0 goes on.
		if (domainReady != 0 && Interlocked.Exchange(ref exitFlag, 1) == 0)
		{
			// The decrement happens before the exit callback, but TearDownProcess runs only after it, and only
			// for the caller that dropped the count to zero.
			bool lastReference = Interlocked.Decrement(ref domainCount) == 0;
			_app_exit_callback();
			if (lastReference)
			{
				TearDownProcess();
			}
		}
	}

	/// <summary>
	/// Undoes the domainCount reference that StartNativeModule took. It follows the same order as
	/// OnAppDomainUnload (decrement, exit callback, then teardown for the last reference) but does
	/// not check domainReady or exitFlag.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void ReleaseAndReport(CrtImplementationDetails.LanguageSupport* support, Exception innerException)
	{
		try
		{
			bool lastReference = Interlocked.Decrement(ref domainCount) == 0;
			RunAppExitCallback();
			if (lastReference)
			{
				TearDownProcess();
			}
		}
		catch (Exception exception)
		{
			// A failure during cleanup is reported together with the original load exception, so
			// neither exception is lost.
			ThrowNestedModuleLoadFailure(innerException, exception);
		}
	}

	/// <summary>
	/// Requires AcquireHandle to have run on support first, since the first step writes the stage
	/// message through its GCHandle.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void StartNativeModule(CrtImplementationDetails.LanguageSupport* support)
	{
		// This records whether domainCount was incremented, so the catch block releases the reference only
		// if it was taken.
		bool referenceTaken = false;
		// Prepares the constrained region ahead of the try, so the runtime can prepare its code
		// before it is entered.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleTarget((NativeHandle*)support, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// Done inside a finally block, which a thread abort does not interrupt, so the
				// increment and the referenceTaken flag are always set together.
				Interlocked.Increment(ref domainCount);
				referenceTaken = true;
			}
			// Runs after the reference is taken, so an exception here reaches the catch with
			// referenceTaken true and the reference is released.
			RunModuleInitializers(support);
		}
		catch (Exception exception)
		{
			if (referenceTaken)
			{
				ReleaseAndReport(support, exception);
			}
			// Reads the message from the handle at the time of failure, which is the text of the
			// last stage that called SetHandleTarget.
			ThrowModuleLoadFailure(GetHandleTarget((NativeHandle*)support), exception);
		}
	}

	/// <summary>
	/// Returns the same pointer it was given, so the call can wrap an expression. The first int of
	/// support must later be released with ReleaseHandle.
	/// </summary>
	internal static CrtImplementationDetails.LanguageSupport* AcquireHandle(CrtImplementationDetails.LanguageSupport* support)
	{
		AllocGcHandle((NativeHandle*)support);
		return support;
	}

	internal static void ReleaseHandle(CrtImplementationDetails.LanguageSupport* support)
	{
		FreeGcHandle((NativeHandle*)support);
	}

	/// <summary>
	/// GCHandle.Alloc(null) creates a normal handle with no target yet; SetHandleTarget fills it in
	/// later. Its value is stored as an int in the first four bytes that handle points to.
	/// </summary>
	[DebuggerStepThrough]
	internal static NativeHandle* AllocGcHandle(NativeHandle* handle)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)handle = (int)value.ToPointer();
		return handle;
	}

	/// <summary>
	/// The slot is zeroed after Free. A second call then reads 0, and converting 0 to a GCHandle
	/// throws InvalidOperationException instead of freeing anything twice.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeGcHandle(NativeHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)handle = 0;
	}

	/// <summary>
	/// Replaces the target of the existing handle without allocating, so the message can be changed
	/// at each stage and the same handle is reused.
	/// </summary>
	[DebuggerStepThrough]
	internal static NativeHandle* SetHandleTarget(NativeHandle* handle, string text)
	{
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = text;
		return handle;
	}

	/// <summary>
	/// Returns null when no target has been set, and throws InvalidCastException if the target is
	/// not a string.
	/// </summary>
	internal static string GetHandleTarget(NativeHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Returns the GCHandle boxed as a ValueType when fiberHandle is non-null, and otherwise null.
	/// </summary>
	[DebuggerStepThrough]
	internal static ValueType GetFiberValue()
	{
		if (fiberHandle != null)
		{
			IntPtr intPtr = new IntPtr(fiberHandle);
			return GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	[DebuggerStepThrough]
	internal static void SetFiberValue(object value)
	{
		// The stored handle pointer is cleared before StoreLockObject stores the new value.
		fiberHandle = null;
		StoreLockObject(value);
	}

	/// <summary>
	/// Presence is decided by GetLockObject, not by fiberHandle, so this can be true while
	/// fiberHandle is null.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasFiberValue()
	{
		return GetLockObject() != null;
	}

	/// <summary>
	/// Trace: with no lock object, the first call stores a new object, sets the count to 0 and then
	/// raises it to 1; a second call finds the object and raises the count to 2.
	/// </summary>
	[DebuggerStepThrough]
	internal static void EnsureFiberValue()
	{
		if (!HasFiberValue())
		{
			object lockObject = new object();
			fiberHandle = null;
			StoreLockObject(lockObject);
			fiberRefCount = 0;
		}
		fiberRefCount = fiberRefCount + 1;
	}

	/// <summary>
	/// Trace: a count of 2 drops to 1 and keeps the lock object; a count of 1 drops to 0 and calls
	/// FreeLockObject.
	/// </summary>
	[DebuggerStepThrough]
	internal static void DecrementFiberRefCount()
	{
		// FreeLockObject runs when the count reaches exactly zero. The count is not clamped, so an unmatched
		// call drives it below zero and FreeLockObject never runs again.
		fiberRefCount = fiberRefCount - 1;
		if (fiberRefCount == 0)
		{
			FreeLockObject();
		}
	}

	/// <summary>
	/// Monitor.Enter throws ArgumentNullException if GetLockObject yields null, so this should be
	/// called only while HasFiberValue is true; TryEnterFiberLock checks that first.
	/// </summary>
	[DebuggerStepThrough]
	internal static void EnterFiberLock()
	{
		Monitor.Enter(GetLockObject());
	}

	/// <summary>
	/// Releases the object GetLockObject returns at the time of this call. If a different object
	/// was stored since EnterFiberLock, Monitor.Exit throws SynchronizationLockException, so the
	/// lock object must stay the same between the two calls.
	/// </summary>
	[DebuggerStepThrough]
	internal static void ExitFiberLock()
	{
		Monitor.Exit(GetLockObject());
	}

	/// <summary>
	/// Returns false and takes no lock when no lock object exists, so a caller can use the result
	/// to decide whether to call an Exit method later.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterFiberLock()
	{
		bool result = false;
		if (HasFiberValue())
		{
			Monitor.Enter(GetLockObject());
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Mirrors TryEnterFiberLock: it exits only when a lock object exists and reports whether it
	/// did.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitFiberLock()
	{
		bool result = false;
		if (HasFiberValue())
		{
			Monitor.Exit(GetLockObject());
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Adds a reference first, then reports whether GetLockObject yields an object. The count is
	/// raised even when the result is false.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureAndCheckFiber()
	{
		EnsureFiberValue();
		return HasFiberValue();
	}

	/// <summary>
	/// Every EnsureFiberValue call, including those made through EnsureAndCheckFiber by the
	/// _initatexit methods, adds one to the count this method lowers.
	/// </summary>
	[DebuggerStepThrough]
	internal static void ReleaseFiberRef()
	{
		// This has the same effect as DecrementFiberRefCount: FreeLockObject runs when the count reaches zero.
		fiberRefCount = fiberRefCount - 1;
		if (fiberRefCount == 0)
		{
			FreeLockObject();
		}
	}

	/// <summary>
	/// Returns 1 when the exit list was created and 0 when it was not. The 128-byte block is
	/// allocated here and not released in this method.
	/// </summary>
	[DebuggerStepThrough]
	internal static int _initatexit_m()
	{
		bool value = true;
		int result = 0;
		// The exit list is set up only when the fiber value is present after adding a reference.
		// When it is not, the method returns 0 and __onexitbegin_m, __onexitend_m and __exit_list_size are left as they were.
		if (EnsureAndCheckFiber() == value)
		{
			// 128 bytes hold 32 slots of 4 bytes each, which is where __exit_list_size = 32 comes from. The
			// begin pointer is stored encoded, and the end pointer starts equal to it, so the list
			// starts empty.
			IntPtr to_encode = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (delegate*<void>*)_encode_pointer(to_encode.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup as _initatexit_m but writes the app-domain fields. It returns 1 whether or not
	/// the fiber check passed, so a 1 from this method does not show that the list exists.
	/// </summary>
	[DebuggerStepThrough]
	internal static int _initatexit_app_domain()
	{
		bool value = true;
		if (EnsureAndCheckFiber() == value)
		{
			IntPtr to_encode = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(to_encode.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// Resolves through the module that defines CrtImplementationDetails.ThisModule, so tokens
	/// resolved against it belong to that module.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// The pointer value is used as a metadata method token, not as an address: it is cast to int,
	/// resolved to a method in this module and replaced by that method's native entry point. For
	/// example, a token value of 0x06000010 resolves to method row 0x10 of this module.
	/// </summary>
	[DebuggerStepThrough]
	internal static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetThisModuleHandle();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	/// <summary>
	/// Pairs the native class name with the managed type name. The registration pointer is returned
	/// without being read or written.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.Call.TALAudioCaptureDeviceItem.TLPCompRegisterClass__* RegisterAudioCaptureDeviceItemClass(Ixvotix.AudioLab.Native.Call.TALAudioCaptureDeviceItem.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALAudioCaptureDeviceItem", "Ixvotix.AudioLab.AudioCaptureDeviceItem");
		return registration;
	}

	/// <summary>
	/// Has no fallback: whatever VCL_GetFunction returns for the name, including 0, goes straight
	/// back to the caller.
	/// </summary>
	internal static int FindAudioCaptureDeviceItemFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	internal static Ixvotix.AudioLab.Native.Call.TALAudioCaptureDeviceItems.TLPCompRegisterClass__* RegisterAudioCaptureDeviceItemsClass(Ixvotix.AudioLab.Native.Call.TALAudioCaptureDeviceItems.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALAudioCaptureDeviceItems", "Ixvotix.AudioLab.AudioCaptureDeviceItems");
		return registration;
	}

	internal static int FindAudioCaptureDeviceItemsFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	internal static Ixvotix.AudioLab.Native.Call.TALAudioCaptureDevice.TLPCompRegisterClass__* RegisterAudioCaptureDeviceClass(Ixvotix.AudioLab.Native.Call.TALAudioCaptureDevice.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALAudioCaptureDevice", "Ixvotix.AudioLab.AudioCaptureDevice");
		return registration;
	}

	internal static int FindAudioCaptureDeviceFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	internal static Ixvotix.AudioLab.Native.Call.TALAudioIn.TLPCompRegisterClass__* RegisterAudioInClass(Ixvotix.AudioLab.Native.Call.TALAudioIn.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALAudioIn", "Ixvotix.AudioLab.AudioIn");
		return registration;
	}

	internal static int FindAudioInFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	/// <summary>
	/// Runs the destructor first; the memory is released only when bit 0 of flags is set. For
	/// example, flags 1 or 3 destroy and delete, while flags 0 or 2 only destroy. The same address
	/// is returned in both cases.
	/// </summary>
	internal static void* DestroyAudioInErrorCallback(Ixvotix.AudioLab.Native.ALAudioIn._CALLBACK_ErrorEvent_* A1, uint flags)
	{
		DestructAudioInErrorCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	internal static void* DestroyAudioInWarningCallback(Ixvotix.AudioLab.Native.ALAudioIn._CALLBACK_WarningEvent_* A1, uint flags)
	{
		DestructAudioInWarningCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	/// <summary>
	/// Treats the callback object as an AudioInWarningHandle, so its first four bytes must hold the
	/// GCHandle to the handler. The native text is copied into a managed string before the
	/// handler's Delegate is called.
	/// </summary>
	internal static void InvokeAudioInWarningCallback(Ixvotix.AudioLab.Native.ALAudioIn._CALLBACK_WarningEvent_* A1, int sender, sbyte* text, int value)
	{
		GetAudioInWarningTarget((AudioInWarningHandle*)A1).Delegate(sender, new string(text), value);
	}

	/// <summary>
	/// Pins nothing: GCHandle.Alloc creates a normal handle that keeps handler reachable while
	/// native memory holds only the int stored in the first four bytes of A1.
	/// </summary>
	internal static AudioInErrorHandle* CreateAudioInErrorHandle(AudioInErrorHandle* A1, Ixvotix.AudioLab.Native.ALAudioIn._ErrorEventBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form: allocates a second, independent handle to the same target, so source and copy
	/// must each be freed, and freeing one leaves the other valid.
	/// </summary>
	[SpecialName]
	internal static AudioInErrorHandle* CreateAudioInErrorHandle(AudioInErrorHandle* t_target, AudioInErrorHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, so the struct no longer refers to a released handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeAudioInErrorHandle(AudioInErrorHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	/// <summary>
	/// Casts the handle's target to the error handler base type; a target of another type throws
	/// InvalidCastException.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.ALAudioIn._ErrorEventBase_ GetAudioInErrorTarget(AudioInErrorHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALAudioIn._ErrorEventBase_)gCHandle.Target;
	}

	/// <summary>
	/// Starts with a null target like AllocGcHandle. Among the shown members only
	/// FreeEmptyWarningHandle releases it.
	/// </summary>
	[DebuggerStepThrough]
	internal static EmptyWarningHandle* CreateEmptyWarningHandle(EmptyWarningHandle* A1)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	[DebuggerStepThrough]
	internal static void FreeEmptyWarningHandle(EmptyWarningHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	/// <summary>
	/// Keeps the warning handler reachable through a handle stored as an int in the first four
	/// bytes of A1; InvokeAudioInWarningCallback reads it back from there.
	/// </summary>
	internal static AudioInWarningHandle* CreateAudioInWarningHandle(AudioInWarningHandle* A1, Ixvotix.AudioLab.Native.ALAudioIn._WarningEventBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form: a new handle to the same handler is written into t_target, and r_src keeps its
	/// own handle.
	/// </summary>
	[SpecialName]
	internal static AudioInWarningHandle* CreateAudioInWarningHandle(AudioInWarningHandle* t_target, AudioInWarningHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Each handle written by either Create overload needs its own call here.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeAudioInWarningHandle(AudioInWarningHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	/// <summary>
	/// The lookup InvokeAudioInWarningCallback uses to reach the handler.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.ALAudioIn._WarningEventBase_ GetAudioInWarningTarget(AudioInWarningHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALAudioIn._WarningEventBase_)gCHandle.Target;
	}

	/// <summary>
	/// Registration pointer passed through unchanged, as in the other Register helpers.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.Call.TALAudioModeFormat.TLPCompRegisterClass__* RegisterAudioModeFormatClass(Ixvotix.AudioLab.Native.Call.TALAudioModeFormat.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALAudioModeFormat", "Ixvotix.AudioLab.AudioModeFormat");
		return registration;
	}

	internal static int FindAudioModeFormatFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	internal static Ixvotix.AudioLab.Native.Call.TALAudioModes.TLPCompRegisterClass__* RegisterAudioModesClass(Ixvotix.AudioLab.Native.Call.TALAudioModes.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALAudioModes", "Ixvotix.AudioLab.AudioModes");
		return registration;
	}

	internal static int FindAudioModesFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	/// <summary>
	/// Registers the DS audio input class; FindDSAudioInFunction below looks up names without a
	/// fallback.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.Call.TALDSAudioIn.TLPCompRegisterClass__* RegisterDSAudioInClass(Ixvotix.AudioLab.Native.Call.TALDSAudioIn.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALDSAudioIn", "Ixvotix.AudioLab.DSAudioIn");
		return registration;
	}

	internal static int FindDSAudioInFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	internal static Ixvotix.AudioLab.Native.Call.TALDSAudioLogger.TLPCompRegisterClass__* RegisterDSAudioLoggerClass(Ixvotix.AudioLab.Native.Call.TALDSAudioLogger.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALDSAudioLogger", "Ixvotix.AudioLab.DSAudioLogger");
		return registration;
	}

	/// <summary>
	/// Fallback chain: a nonzero result from the engine wins; otherwise FindDSCommonLoggerFunction
	/// tries the same name, and if that also gets 0 it asks FindCommonFunction. If every step finds
	/// nothing, 0 is returned.
	/// </summary>
	internal static int FindDSAudioLoggerFunction(sbyte* function_name)
	{
		int result;
		int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
		if (function != 0)
		{
			result = function;
		}
		else
		{
			result = FindDSCommonLoggerFunction(function_name);
		}
		return result;
	}

	internal static Ixvotix.AudioLab.Native.Call.TALDSAudioPlayer.TLPCompRegisterClass__* RegisterDSAudioPlayerClass(Ixvotix.AudioLab.Native.Call.TALDSAudioPlayer.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALDSAudioPlayer", "Ixvotix.AudioLab.DSAudioPlayer");
		return registration;
	}

	internal static int FindDSAudioPlayerFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	/// <summary>
	/// Same destroy pattern as the other callbacks: the destructor always runs, and delete runs
	/// only when bit 0 of flags is set.
	/// </summary>
	internal static void* DestroyDSPlayerProgressCallback(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_ProgressEvent_* A1, uint flags)
	{
		DestructDSPlayerProgressCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	/// <summary>
	/// The three long values reach the handler unchanged, in the same order the native side passed
	/// them.
	/// </summary>
	internal static void InvokeDSPlayerProgressCallback(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_ProgressEvent_* A1, int sender, long value1, long value2, long value3)
	{
		GetDSPlayerProgressTarget((DSPlayerProgressHandle*)A1).Delegate(sender, value1, value2, value3);
	}

	internal static void* DestroyDSPlayerEventCallback(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_EventHandler_* A1, uint flags)
	{
		DestructDSPlayerEventCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	/// <summary>
	/// The callback object is read as a DSPlayerEventHandle, so its first int must be the GCHandle
	/// written by CreateDSPlayerEventHandle.
	/// </summary>
	internal static void InvokeDSPlayerEventCallback(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_EventHandler_* A1, int sender)
	{
		GetDSPlayerEventTarget((DSPlayerEventHandle*)A1).Delegate(sender);
	}

	internal static void* DestroyDSPlayerCaptionCallback(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_TextCaptionEvent_* A1, uint flags)
	{
		DestructDSPlayerCaptionCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	/// <summary>
	/// The caption text is copied into a managed string before the handler runs, so the handler
	/// does not depend on the native buffer after the call.
	/// </summary>
	internal static void InvokeDSPlayerCaptionCallback(Ixvotix.AudioLab.Native.ALDSAudioPlayer._CALLBACK_TextCaptionEvent_* A1, int sender, sbyte* text)
	{
		GetDSPlayerCaptionTarget((DSPlayerCaptionHandle*)A1).Delegate(sender, new string(text));
	}

	/// <summary>
	/// Stores the handle for the progress handler in the first four bytes of A1, where
	/// InvokeDSPlayerProgressCallback looks for it.
	/// </summary>
	internal static DSPlayerProgressHandle* CreateDSPlayerProgressHandle(DSPlayerProgressHandle* A1, Ixvotix.AudioLab.Native.ALDSAudioPlayer._ProgressEventBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form: t_target gets its own handle to the same handler, and each copy is freed
	/// separately.
	/// </summary>
	[SpecialName]
	internal static DSPlayerProgressHandle* CreateDSPlayerProgressHandle(DSPlayerProgressHandle* t_target, DSPlayerProgressHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Zeroes the slot after freeing, so the struct no longer refers to a released handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeDSPlayerProgressHandle(DSPlayerProgressHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	/// <summary>
	/// Throws InvalidCastException if the target is not a progress handler.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.ALDSAudioPlayer._ProgressEventBase_ GetDSPlayerProgressTarget(DSPlayerProgressHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALDSAudioPlayer._ProgressEventBase_)gCHandle.Target;
	}

	/// <summary>
	/// Stores the handle for the plain event handler in A1's first int.
	/// </summary>
	internal static DSPlayerEventHandle* CreateDSPlayerEventHandle(DSPlayerEventHandle* A1, Ixvotix.AudioLab.Native.ALDSAudioPlayer._EventHandlerBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form; the source handle is not changed.
	/// </summary>
	[SpecialName]
	internal static DSPlayerEventHandle* CreateDSPlayerEventHandle(DSPlayerEventHandle* t_target, DSPlayerEventHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Must run once for each handle created for this struct, including copies.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeDSPlayerEventHandle(DSPlayerEventHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	/// <summary>
	/// The lookup InvokeDSPlayerEventCallback uses.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.ALDSAudioPlayer._EventHandlerBase_ GetDSPlayerEventTarget(DSPlayerEventHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALDSAudioPlayer._EventHandlerBase_)gCHandle.Target;
	}

	/// <summary>
	/// Stores the handle for the caption handler in A1's first int.
	/// </summary>
	internal static DSPlayerCaptionHandle* CreateDSPlayerCaptionHandle(DSPlayerCaptionHandle* A1, Ixvotix.AudioLab.Native.ALDSAudioPlayer._TextCaptionEventBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form: it allocates a new handle rather than sharing the source's handle value.
	/// </summary>
	[SpecialName]
	internal static DSPlayerCaptionHandle* CreateDSPlayerCaptionHandle(DSPlayerCaptionHandle* t_target, DSPlayerCaptionHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Zeroes the slot once the handle is freed.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeDSPlayerCaptionHandle(DSPlayerCaptionHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	/// <summary>
	/// The lookup InvokeDSPlayerCaptionCallback uses.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.ALDSAudioPlayer._TextCaptionEventBase_ GetDSPlayerCaptionTarget(DSPlayerCaptionHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALDSAudioPlayer._TextCaptionEventBase_)gCHandle.Target;
	}

	internal static Ixvotix.AudioLab.Native.Call.TALWaveLogger.TLPCompRegisterClass__* RegisterWaveLoggerClass(Ixvotix.AudioLab.Native.Call.TALWaveLogger.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALWaveLogger", "Ixvotix.AudioLab.WaveLogger");
		return registration;
	}

	/// <summary>
	/// Falls back to FindCommonFunction when the engine returns 0 for the name; a 0 from the
	/// fallback is passed through as well.
	/// </summary>
	internal static int FindWaveLoggerFunction(sbyte* function_name)
	{
		int result;
		int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
		if (function != 0)
		{
			result = function;
		}
		else
		{
			result = FindCommonFunction(function_name);
		}
		return result;
	}

	/// <summary>
	/// The destructor always runs; delete runs only when bit 0 of flags is set.
	/// </summary>
	internal static void* DestroyWaveLoggerErrorCallback(Ixvotix.AudioLab.Native.ALWaveLogger._CALLBACK_ErrorEvent_* A1, uint flags)
	{
		DestructWaveLoggerErrorCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	internal static void* DestroyWaveLoggerProgressCallback(Ixvotix.AudioLab.Native.ALWaveLogger._CALLBACK_LoggerProgressEvent_* A1, uint flags)
	{
		DestructWaveLoggerProgressCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	/// <summary>
	/// Passes two long values through to the logger progress handler, in the order received.
	/// </summary>
	internal static void InvokeWaveLoggerProgressCallback(Ixvotix.AudioLab.Native.ALWaveLogger._CALLBACK_LoggerProgressEvent_* A1, int sender, long value1, long value2)
	{
		GetWaveLoggerProgressTarget((WaveLoggerProgressHandle*)A1).Delegate(sender, value1, value2);
	}

	/// <summary>
	/// Stores the handle for the error handler in A1's first int.
	/// </summary>
	internal static WaveLoggerErrorHandle* CreateWaveLoggerErrorHandle(WaveLoggerErrorHandle* A1, Ixvotix.AudioLab.Native.ALWaveLogger._ErrorEventBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form; both handles stay valid until each is freed.
	/// </summary>
	[SpecialName]
	internal static WaveLoggerErrorHandle* CreateWaveLoggerErrorHandle(WaveLoggerErrorHandle* t_target, WaveLoggerErrorHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Zeroes the slot after freeing the handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeWaveLoggerErrorHandle(WaveLoggerErrorHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	internal static Ixvotix.AudioLab.Native.ALWaveLogger._ErrorEventBase_ GetWaveLoggerErrorTarget(WaveLoggerErrorHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALWaveLogger._ErrorEventBase_)gCHandle.Target;
	}

	/// <summary>
	/// Stores the handle for the progress handler where InvokeWaveLoggerProgressCallback reads it.
	/// </summary>
	internal static WaveLoggerProgressHandle* CreateWaveLoggerProgressHandle(WaveLoggerProgressHandle* A1, Ixvotix.AudioLab.Native.ALWaveLogger._LoggerProgressEventBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form: the new handle is independent of r_src.
	/// </summary>
	[SpecialName]
	internal static WaveLoggerProgressHandle* CreateWaveLoggerProgressHandle(WaveLoggerProgressHandle* t_target, WaveLoggerProgressHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Each Create call needs its own matching call here.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeWaveLoggerProgressHandle(WaveLoggerProgressHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	internal static Ixvotix.AudioLab.Native.ALWaveLogger._LoggerProgressEventBase_ GetWaveLoggerProgressTarget(WaveLoggerProgressHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALWaveLogger._LoggerProgressEventBase_)gCHandle.Target;
	}

	/// <summary>
	/// Registers the wave player class; the lookup below falls back to FindWavePlayerFunction.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.Call.TALWavePlayer.TLPCompRegisterClass__* RegisterWavePlayerClass(Ixvotix.AudioLab.Native.Call.TALWavePlayer.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALWavePlayer", "Ixvotix.AudioLab.WavePlayer");
		return registration;
	}

	/// <summary>
	/// Trace: the engine lookup runs first; only a 0 result sends the same name to
	/// FindWavePlayerFunction, whose result, 0 included, is returned as is.
	/// </summary>
	internal static int FindWavePlayerClassFunction(sbyte* function_name)
	{
		int result;
		int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
		if (function != 0)
		{
			result = function;
		}
		else
		{
			result = FindWavePlayerFunction(function_name);
		}
		return result;
	}

	/// <summary>
	/// The destructor always runs; delete runs only when bit 0 of flags is set.
	/// </summary>
	internal static void* DestroyWavePlayerCaptionCallback(Ixvotix.AudioLab.Native.ALWavePlayer._CALLBACK_TextCaptionEvent_* A1, uint flags)
	{
		DestructWavePlayerCaptionCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	/// <summary>
	/// Reads the callback object as a WavePlayerCaptionHandle and copies the native text into a
	/// managed string for the handler.
	/// </summary>
	internal static void InvokeWavePlayerCaptionCallback(Ixvotix.AudioLab.Native.ALWavePlayer._CALLBACK_TextCaptionEvent_* A1, int sender, sbyte* text)
	{
		GetWavePlayerCaptionTarget((WavePlayerCaptionHandle*)A1).Delegate(sender, new string(text));
	}

	/// <summary>
	/// Same destroy pattern as the caption callback above.
	/// </summary>
	internal static void* DestroyWavePlayerErrorCallback(Ixvotix.AudioLab.Native.ALWavePlayer._CALLBACK_ErrorEvent_* A1, uint flags)
	{
		DestructWavePlayerErrorCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	/// <summary>
	/// Stores the handle for the caption handler in A1's first int.
	/// </summary>
	internal static WavePlayerCaptionHandle* CreateWavePlayerCaptionHandle(WavePlayerCaptionHandle* A1, Ixvotix.AudioLab.Native.ALWavePlayer._TextCaptionEventBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form: a separate handle to the same handler.
	/// </summary>
	[SpecialName]
	internal static WavePlayerCaptionHandle* CreateWavePlayerCaptionHandle(WavePlayerCaptionHandle* t_target, WavePlayerCaptionHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Zeroes the slot after Free.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeWavePlayerCaptionHandle(WavePlayerCaptionHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	internal static Ixvotix.AudioLab.Native.ALWavePlayer._TextCaptionEventBase_ GetWavePlayerCaptionTarget(WavePlayerCaptionHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALWavePlayer._TextCaptionEventBase_)gCHandle.Target;
	}

	/// <summary>
	/// Stores the handle for the error handler in A1's first int.
	/// </summary>
	internal static WavePlayerErrorHandle* CreateWavePlayerErrorHandle(WavePlayerErrorHandle* A1, Ixvotix.AudioLab.Native.ALWavePlayer._ErrorEventBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form; each handle is freed on its own.
	/// </summary>
	[SpecialName]
	internal static WavePlayerErrorHandle* CreateWavePlayerErrorHandle(WavePlayerErrorHandle* t_target, WavePlayerErrorHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Zeroes the slot so the struct no longer names a released handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeWavePlayerErrorHandle(WavePlayerErrorHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	internal static Ixvotix.AudioLab.Native.ALWavePlayer._ErrorEventBase_ GetWavePlayerErrorTarget(WavePlayerErrorHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALWavePlayer._ErrorEventBase_)gCHandle.Target;
	}

	/// <summary>
	/// Registers the common logger class; FindCommonFunction is the last step of the logger
	/// fallback chains.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.Call.TALCommonLogger.TLPCompRegisterClass__* RegisterCommonLoggerClass(Ixvotix.AudioLab.Native.Call.TALCommonLogger.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALCommonLogger", "Ixvotix.AudioLab.CommonLogger");
		return registration;
	}

	/// <summary>
	/// The end of the WaveLogger and DSCommonLogger chains: a plain engine lookup with no further
	/// fallback.
	/// </summary>
	internal static int FindCommonFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	internal static Ixvotix.AudioLab.Native.Call.TALAudioPlayerSegment.TLPCompRegisterClass__* RegisterAudioPlayerSegmentClass(Ixvotix.AudioLab.Native.Call.TALAudioPlayerSegment.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALAudioPlayerSegment", "Ixvotix.AudioLab.AudioPlayerSegment");
		return registration;
	}

	internal static int FindAudioPlayerSegmentFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	/// <summary>
	/// Registers the common player class; FindWavePlayerFunction right below is the lookup that
	/// FindWavePlayerClassFunction falls back to.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.Call.TALCommonPlayer.TLPCompRegisterClass__* RegisterCommonPlayerClass(Ixvotix.AudioLab.Native.Call.TALCommonPlayer.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALCommonPlayer", "Ixvotix.AudioLab.CommonPlayer");
		return registration;
	}

	/// <summary>
	/// The end of the wave player chain: a plain engine lookup that returns 0 when the engine does.
	/// </summary>
	internal static int FindWavePlayerFunction(sbyte* function_name)
	{
		return VCL_GetFunction(LoadEngineLibrary(), function_name);
	}

	/// <summary>
	/// The destructor always runs; delete runs only when bit 0 of flags is set.
	/// </summary>
	internal static void* DestroyCommonPlayerProgressCallback(Ixvotix.AudioLab.Native.ALCommonPlayer._CALLBACK_AudioProgressEvent_* A1, uint flags)
	{
		DestructCommonPlayerProgressCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	/// <summary>
	/// Forwards three long values to the audio progress handler unchanged.
	/// </summary>
	internal static void InvokeCommonPlayerProgressCallback(Ixvotix.AudioLab.Native.ALCommonPlayer._CALLBACK_AudioProgressEvent_* A1, int sender, long value1, long value2, long value3)
	{
		GetCommonPlayerProgressTarget((CommonPlayerProgressHandle*)A1).Delegate(sender, value1, value2, value3);
	}

	internal static void* DestroyCommonPlayerEventCallback(Ixvotix.AudioLab.Native.ALCommonPlayer._CALLBACK_EventHandler_* A1, uint flags)
	{
		DestructCommonPlayerEventCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	/// <summary>
	/// Reads the callback object as a CommonPlayerEventHandle and calls its handler with only the
	/// sender.
	/// </summary>
	internal static void InvokeCommonPlayerEventCallback(Ixvotix.AudioLab.Native.ALCommonPlayer._CALLBACK_EventHandler_* A1, int sender)
	{
		GetCommonPlayerEventTarget((CommonPlayerEventHandle*)A1).Delegate(sender);
	}

	/// <summary>
	/// Stores the handle for the progress handler in A1's first int.
	/// </summary>
	internal static CommonPlayerProgressHandle* CreateCommonPlayerProgressHandle(CommonPlayerProgressHandle* A1, Ixvotix.AudioLab.Native.ALCommonPlayer._AudioProgressEventBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form: an independent handle to the same handler.
	/// </summary>
	[SpecialName]
	internal static CommonPlayerProgressHandle* CreateCommonPlayerProgressHandle(CommonPlayerProgressHandle* t_target, CommonPlayerProgressHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Zeroes the slot after freeing.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeCommonPlayerProgressHandle(CommonPlayerProgressHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	internal static Ixvotix.AudioLab.Native.ALCommonPlayer._AudioProgressEventBase_ GetCommonPlayerProgressTarget(CommonPlayerProgressHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALCommonPlayer._AudioProgressEventBase_)gCHandle.Target;
	}

	/// <summary>
	/// Stores the handle for the event handler in A1's first int.
	/// </summary>
	internal static CommonPlayerEventHandle* CreateCommonPlayerEventHandle(CommonPlayerEventHandle* A1, Ixvotix.AudioLab.Native.ALCommonPlayer._EventHandlerBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form; source and copy are freed separately.
	/// </summary>
	[SpecialName]
	internal static CommonPlayerEventHandle* CreateCommonPlayerEventHandle(CommonPlayerEventHandle* t_target, CommonPlayerEventHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Must run once for each handle created.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeCommonPlayerEventHandle(CommonPlayerEventHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	internal static Ixvotix.AudioLab.Native.ALCommonPlayer._EventHandlerBase_ GetCommonPlayerEventTarget(CommonPlayerEventHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALCommonPlayer._EventHandlerBase_)gCHandle.Target;
	}

	/// <summary>
	/// Registers the DS common logger class, whose lookup sits in the middle of the DS audio logger
	/// chain.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.Call.TALDSCommonLogger.TLPCompRegisterClass__* RegisterDSCommonLoggerClass(Ixvotix.AudioLab.Native.Call.TALDSCommonLogger.TLPCompRegisterClass__* registration)
	{
		Access.RegisterVclName("TALDSCommonLogger", "Ixvotix.AudioLab.DSCommonLogger");
		return registration;
	}

	/// <summary>
	/// Middle step of the DS logger chain: FindDSAudioLoggerFunction falls back to this method,
	/// which in turn falls back to FindCommonFunction when the engine returns 0.
	/// </summary>
	internal static int FindDSCommonLoggerFunction(sbyte* function_name)
	{
		int result;
		int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
		if (function != 0)
		{
			result = function;
		}
		else
		{
			result = FindCommonFunction(function_name);
		}
		return result;
	}

	/// <summary>
	/// The destructor always runs; delete runs only when bit 0 of flags is set, and the same
	/// address is returned.
	/// </summary>
	internal static void* DestroyDSLoggerProgressCallback(Ixvotix.AudioLab.Native.ALDSCommonLogger._CALLBACK_DSLoggerProgressEvent_* A1, uint flags)
	{
		DestructDSLoggerProgressCallback(A1);
		if ((flags & 1u) != 0u)
		{
			delete(A1);
		}
		return A1;
	}

	/// <summary>
	/// Forwards a single long value with the sender to the DS logger progress handler.
	/// </summary>
	internal static void InvokeDSLoggerProgressCallback(Ixvotix.AudioLab.Native.ALDSCommonLogger._CALLBACK_DSLoggerProgressEvent_* A1, int sender, long value1)
	{
		GetDSLoggerProgressTarget((DSLoggerProgressHandle*)A1).Delegate(sender, value1);
	}

	/// <summary>
	/// Stores the handle for the progress handler in the first four bytes of A1, where
	/// InvokeDSLoggerProgressCallback reads it.
	/// </summary>
	internal static DSLoggerProgressHandle* CreateDSLoggerProgressHandle(DSLoggerProgressHandle* A1, Ixvotix.AudioLab.Native.ALDSCommonLogger._DSLoggerProgressEventBase_ handler)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(handler);
		*(int*)A1 = (int)value.ToPointer();
		return A1;
	}

	/// <summary>
	/// Copy form: t_target gets its own handle to the handler held by r_src.
	/// </summary>
	[SpecialName]
	internal static DSLoggerProgressHandle* CreateDSLoggerProgressHandle(DSLoggerProgressHandle* t_target, DSLoggerProgressHandle* r_src)
	{
		IntPtr intPtr = new IntPtr(*(int*)r_src);
		GCHandle gCHandle = (GCHandle)intPtr;
		IntPtr copy = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(int*)t_target = (int)copy.ToPointer();
		return t_target;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot; running it again on the same struct throws when 0 is
	/// converted to a GCHandle.
	/// </summary>
	[DebuggerStepThrough]
	internal static void FreeDSLoggerProgressHandle(DSLoggerProgressHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)A1 = 0;
	}

	/// <summary>
	/// Throws InvalidCastException if the handle's target is not a DS logger progress handler.
	/// </summary>
	internal static Ixvotix.AudioLab.Native.ALDSCommonLogger._DSLoggerProgressEventBase_ GetDSLoggerProgressTarget(DSLoggerProgressHandle* A1)
	{
		IntPtr intPtr = new IntPtr(*(int*)A1);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (Ixvotix.AudioLab.Native.ALDSCommonLogger._DSLoggerProgressEventBase_)gCHandle.Target;
	}
}
