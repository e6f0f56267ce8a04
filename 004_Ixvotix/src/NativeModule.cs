/*
 * Manages the load and unload lifecycle of a module that mixes managed code with a native audio
 * engine, and exposes the engine's entry points and component registry to managed wrappers.
 * Initialize counts the domain, stores a phase message in a GCHandle-backed string slot, and runs
 * the module initializers. On failure it gives the count back through Cleanup and rethrows with
 * that phase message. DomainUnload and Cleanup run the exit callbacks, and only the call that
 * drops the domain count to zero tears down the process state. Each component has a
 * name-registration method and a lookup that asks the engine for a function by name, many of them
 * falling back along a chain of base lookups. Event callbacks reach managed delegates through
 * handle structs whose first four bytes hold a GCHandle value.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using NativeCall = Ixvotix.AudioLab.Native.Call;
using NativeEvents = Ixvotix.AudioLab.Native;

internal unsafe partial class NativeModule
{
    /// <summary>
    /// The fixed-address attribute gives each of these fields a stable address that native code can
    /// use. They have no initializers (all start at their defaults): Mono aborts when it runs the static
    /// constructor of a class with function-pointer fields.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static int unloadStarted;
    /// <summary>
    /// ResetInitializationState sets this back to the zero value of Progress.State. Because the
    /// field has no initializer, that is also the value it holds before anything runs.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static CrtImplementationDetails.Progress.State initializationState;
    /// <summary>
    /// ResetInitializedFlag clears this field. GetInitializedFlag returns the field named
    /// initialized instead, so clearing this flag does not change what GetInitializedFlag reports.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static bool initializedFlag;
    /// <summary>
    /// ResetNativeInitState returns this to the zero value of Progress.State, the same value it
    /// starts with.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static CrtImplementationDetails.Progress.State nativeInitState;
    /// <summary>
    /// Nonzero means the module counts as initialized for unloading. DomainUnload does nothing
    /// while this is 0, so ResetModuleInitialized also turns later DomainUnload calls into no-ops.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static int moduleInitialized;
    /// <summary>
    /// ResetAppDomainInitState returns this to the zero Progress.State. processInitState below has
    /// its own reset, so the two stages can be cleared separately.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static CrtImplementationDetails.Progress.State appDomainInitState;
    [FixedAddressValueTypeAttribute()]
    internal static CrtImplementationDetails.Progress.State processInitState;
    /// <summary>
    /// Set to 32 by _initatexit_app_domain when it allocates the 128-byte list, which is 32 slots
    /// when each function pointer takes four bytes.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the app-domain exit list. _initatexit_app_domain stores it in the form returned by
    /// _encode_pointer, not the raw address from AllocHGlobal. It also sets the end pointer equal
    /// to it, so begin equal to end marks a list with no entries.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// End of the app-domain exit list, held in the same encoded form as __onexitbegin_app_domain.
    /// While it equals the begin pointer, the list is empty.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Raw value of the GCHandle that holds the shared lock object, or null when none is stored.
    /// GetLockHandle turns it back into a boxed GCHandle. SetLockObject and AddLockReference clear
    /// it before StoreLockObject writes a new one.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static void* lockObjectHandle;
    /// <summary>
    /// Number of outstanding lock references. AddLockReference resets it to 0 when it has to create
    /// a fresh lock object, then adds one. ReleaseLock or ReleaseLockReference frees the object
    /// when the count drops back to 0. Example: two AcquireLock calls give 2, and only the second
    /// release calls FreeLockObject.
    /// </summary>
    [FixedAddressValueTypeAttribute()]
    internal static int lockCount;
    // The imports below name the engine library "AudioLabEngine" (the decompiled name was empty). Only dead
    // start-up code calls them; the wrappers reach the engine through Module1 (Module1.Full.cs).
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void* _getFiberPtrId();
    /// <summary>
    /// Cdecl means the caller pops the int argument after the call returns. SetLastError=true makes
    /// the marshaller save the thread's last Win32 error right after the call, so
    /// Marshal.GetLastWin32Error reads this call's code; every import in this DllImport form
    /// carries the same setting.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void _amsg_exit(int p0);
    /// <summary>
    /// PreserveSig keeps the signature exactly as written, so nothing is rewritten into an HRESULT
    /// return with an out parameter. The same holds for every member declared in this
    /// MethodImpl-only form.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void __security_init_cookie();
    /// <summary>
    /// StdCall, unlike the Cdecl imports around it: the callee pops its uint argument. The declared
    /// convention has to match the export, or the stack is left unbalanced after the call.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.StdCall, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void Sleep(uint p0);
    /// <summary>
    /// Initialize's catch blocks call this overload with the message from GetHandleString and the
    /// caught exception. When the thrown object was not a System.Exception, they pass a null
    /// exception instead.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void ThrowModuleLoadError(string p0, System.Exception p1);
    /// <summary>
    /// The one-argument form takes only the message; Initialize always uses the two-argument
    /// overload above.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void ThrowModuleLoadError(string p0);
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void RaiseLoadFailure();
    /// <summary>
    /// Cleanup calls this when undoing a failed initialization itself throws. The first argument is
    /// the exception that started the failure, and the second is the one raised during cleanup, or
    /// null for a throw that was not a System.Exception.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void ThrowNestedModuleLoadError(System.Exception p0, System.Exception p1);
    /// <summary>
    /// RegisterUnloadEvents passes a delegate for DomainUnload here. A delegate marshalled to
    /// native code as a function pointer stays callable only while the delegate object itself is
    /// reachable from managed code.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void RegisterModuleUninitializer(System.EventHandler p0);
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void _cexit();
    /// <summary>
    /// _initatexit_m and _initatexit_app_domain pass each new list buffer through this and store
    /// the result. The begin and end fields therefore hold encoded values rather than the address
    /// AllocHGlobal returned.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void* _encode_pointer(void* p0);
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void* _decode_pointer(void* p0);
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void* _encoded_null();
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    /// <summary>
    /// StdCall, with the library name passed as a pointer to a zero-terminated byte string. The
    /// sbyte* is handed over as is, so if it points into managed memory, the caller has to keep
    /// those bytes fixed for the whole call.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.StdCall, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void* VCL_LoadLibrary(sbyte* p0);
    /// <summary>
    /// Last step of every lookup chain that ends in the filter base. GetAmplifierFunction,
    /// GetCommonFIRFilterFunction and the direct filter lookups below call it with the same name
    /// pointer when the engine returns 0.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int GetFilterBaseFunction(sbyte* p0);
    /// <summary>
    /// Fallback for GetASFBroadcastFunction when the engine returns 0 for the name.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int GetAsfBroadcastBaseFunction(sbyte* p0);
    /// <summary>
    /// Fallback for GetASFLoggerFunction, reached with the same name pointer after the engine
    /// lookup returns 0.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int GetAsfLoggerBaseFunction(sbyte* p0);
    /// <summary>
    /// Returns the structure by value, so the whole WaveFormatExtensible is copied back to the
    /// caller rather than a pointer to it.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern Ixvotix.AudioLab.VclStruct.WaveFormatExtensible GetWaveFormat(int p0);
    /// <summary>
    /// Fallback for GetASFPlayerFunction, reached only after the engine lookup returns 0.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int GetAsfPlayerBaseFunction(sbyte* p0);
    /// <summary>
    /// Each accessor in this long group takes an int as its first argument and returns a single
    /// value. The names differ only by the type they return and a running number, so the number
    /// says nothing about order or meaning.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern double GetDouble1(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt1(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt2(int p0);
    /// <summary>
    /// MarshalAs U1 reads the return as one byte, with nonzero meaning true. Without it, the
    /// default bool marshalling would read a four-byte BOOL. Every bool getter in this class
    /// carries the same attribute.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool1(int p0);
    /// <summary>
    /// Unlike most getters here, this one takes a second uint argument after the int.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt3(int p0, uint p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern uint GetUInt1(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt4(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt5(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool2(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt6(int p0, uint p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern uint GetUInt2(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt7(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt8(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt9(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt10(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt11(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool3(int p0);
    /// <summary>
    /// Invoke1 through Invoke11 share this shape: one int argument and no result. Any failure has
    /// no return value to report it.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke1(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool4(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke2(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool5(int p0);
    /// <summary>
    /// Takes a double after the int and returns a one-byte bool, the only getter here with a
    /// floating-point argument.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool6(int p0, double p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool7(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt12(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt13(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt14(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt15(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt16(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool8(int p0);
    /// <summary>
    /// The bool argument is also marshalled as one byte, 0 for false and 1 for true, matching the
    /// U1 returns of the getters. The same holds for every SetBool method in this class.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetBool1(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    // The native heap of the callback objects: the engine library is not in the tree.
        public static void* @new(uint p0) { return (void*)Marshal.AllocHGlobal((int)p0); }
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.StdCall, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int VCL_CallAnsiStringGetMember(int p0, int p1);
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.StdCall, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern void VCL_DestroyAnsiString(int p0);
        public static void delete(void* p0) { Marshal.FreeHGlobal((IntPtr)p0); }
    /// <summary>
    /// Returns a raw byte-string pointer. A pointer return type is neither copied nor freed by the
    /// marshaller, so turning it into a managed string is left to the caller.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.StdCall, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern sbyte* VCL_GetCString(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool9(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetBool2(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// Fallback for both GetChannelSplitterFunction and GetSpectrumFunction after their own engine
    /// lookup returns 0.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int GetSplitterBaseFunction(sbyte* p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool10(int p0);
    /// <summary>
    /// Each SetInt in this group takes the same int first argument as the getters and the new value
    /// second, and returns nothing.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt1(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt2(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool11(int p0);
    /// <summary>
    /// Fallback for GetDSAudioFilterFunction only. No other lookup in this class ends here.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int GetDSFilterBaseFunction(sbyte* p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool12(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke3(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke4(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke5(int p0);
    /// <summary>
    /// Fallback shared by GetDSFromSourceFilterFunction and GetDSToSinkFilterFunction.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int GetDSEndpointBaseFunction(sbyte* p0);
    /// <summary>
    /// Fallback shared by the three generator lookups: GaussGen, RandomGen and SignalGen.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int GetGeneratorBaseFunction(sbyte* p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt17(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke6(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke7(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke8(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke9(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke10(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt18(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt3(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool13(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetBool3(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// Fallback for GetRawLoggerFunction after its engine lookup returns 0.
    /// </summary>
    [DllImport("AudioLabEngine", CallingConvention = CallingConvention.Cdecl, SetLastError= true), MethodImplAttribute(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity()]
        public static extern int GetRawLoggerBaseFunction(sbyte* p0);
    /// <summary>
    /// Returns a float, the only single-precision result among these accessors.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern float GetFloat1(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void Invoke11(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt19(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt4(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt20(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt5(int p0, int p1);
    /// <summary>
    /// Returns a byte; GetByte2 through GetByte5 have the same shape.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern byte GetByte1(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt21(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt6(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt22(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt23(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool14(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetBool4(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool15(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt24(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt25(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt26(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt27(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt7(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt28(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt8(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt29(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt30(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool16(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetBool5(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt31(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt9(int p0, int p1);
    /// <summary>
    /// The SetItem and GetItem pairs add a second int between the first argument and the value.
    /// SetItem takes three ints, and GetItem takes two ints and returns an int.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetItem1(int p0, int p1, int p2);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem1(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetItem2(int p0, int p1, int p2);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem2(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetItem3(int p0, int p1, int p2);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem3(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetItem4(int p0, int p1, int p2);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem4(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetItem5(int p0, int p1, int p2);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem5(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetItem6(int p0, int p1, int p2);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem6(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetItem7(int p0, int p1, int p2);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem7(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetItem8(int p0, int p1, int p2);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem8(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt32(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern byte GetByte2(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern byte GetByte3(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern byte GetByte4(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt33(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt34(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern uint GetUInt3(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt10(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt35(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetBool6(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool17(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool18(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt36(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool19(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt11(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt37(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt12(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt38(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetBool7(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool20(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt13(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt39(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt40(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetItem9(int p0, int p1, int p2);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem9(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt41(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt42(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem10(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern byte GetByte5(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt43(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetItem11(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt44(int p0);
    /// <summary>
    /// Takes two ints. Every other bool getter takes a single int, except GetBool6, which adds a
    /// double.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool21(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool22(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt14(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt45(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt46(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt47(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt48(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt49(int p0);
    /// <summary>
    /// The only 64-bit integer result among these accessors.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern long GetLong1(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool23(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt15(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt16(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetBool24(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt50(int p0);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern void SetInt17(int p0, int p1);
    [MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern int GetInt51(int p0);

    /// <summary>
    /// Treats uint.MaxValue in __native_dllmain_reason as no reason recorded: that value gives
    /// false, and anything else, such as 0 or 1, gives true. The byte local is compared with 0 at
    /// the end to turn it back into a bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasDllMainReason()
    {
        byte returnValue;
        if (__native_dllmain_reason == uint.MaxValue)
        {
            returnValue = 0;
        }
        else
        {
            returnValue = 1;
        }
        return returnValue != 0;
    }

    /// <summary>
    /// True only when the recorded reason is 1. uint.MaxValue, 0 and every other value give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsProcessAttach()
    {
        return __native_dllmain_reason == 1u;
    }

    /// <summary>
    /// True only for reason 0. uint.MaxValue, the no-reason value, gives false here, as does 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsProcessDetach()
    {
        return __native_dllmain_reason == 0u;
    }

    /// <summary>
    /// Same test as HasDllMainReason, applied to __native_vcclrit_reason: uint.MaxValue means unset
    /// and gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
        internal static bool HasVcclritReason()
    {
        byte returnValue;
        if (__native_vcclrit_reason == uint.MaxValue)
        {
            returnValue = 0;
        }
        else
        {
            returnValue = 1;
        }
        return returnValue != 0;
    }

    /// <summary>
    /// Decides in three steps. Example traces: a dllmain reason of uint.MaxValue returns true at
    /// once. Reason 1 with a vcclrit reason of 5 returns true at the second test. Reason 1 with a
    /// vcclrit reason of uint.MaxValue reaches the last line and returns false, as does reason 0.
    /// Reason 2 with a vcclrit reason of uint.MaxValue returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsInitializationAllowed()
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
    /// Ignores its cookie and always returns 0. GC.KeepAlive here receives a freshly boxed
    /// int.MaxValue, so the call keeps no existing object alive.
    /// </summary>
    internal static int KeepAliveCallback(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when either stage still has work. That means per-process initializers exist and the
    /// default domain is not yet initialized, or native initializers exist, native initialization
    /// has not run and the startup state is still __uninitialized. Example: with no per-process
    /// initializers, native initializers present and the state already past __uninitialized, the
    /// result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
        internal static bool NeedsInitialization()
    {
        return (HasPerProcessInitializers() && !defaultDomainInitialized) || (HasNativeInitializers() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    /// <summary>
    /// Reads initialized, not initializedFlag; the reset methods below leave this value unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
        internal static bool GetInitializedFlag()
    {
        return initialized;
    }

    /// <summary>
    /// Each Reset method here writes the zero value of one field and nothing else. None of them
    /// touches the domain count or the lock, and none runs any teardown.
    /// </summary>
    internal static void ResetModuleInitialized()
    {
        moduleInitialized = 0;
    }

    /// <summary>
    /// Clearing unloadStarted lets the next DomainUnload win its Interlocked.Exchange again. The
    /// exit callbacks and the domain-count decrement can then run a second time.
    /// </summary>
    internal static void ResetUnloadStarted()
    {
        unloadStarted = 0;
    }

    internal static void ResetInitializedFlag()
    {
        initializedFlag = false;
    }

    /// <summary>
    /// The literal 0 converts implicitly to the enum type Progress.State, so this writes that
    /// enum's zero value.
    /// </summary>
    internal static void ResetAppDomainInitState()
    {
        appDomainInitState = 0;
    }

    internal static void ResetNativeInitState()
    {
        nativeInitState = 0;
    }

    internal static void ResetProcessInitState()
    {
        processInitState = 0;
    }

    internal static void ResetInitializationState()
    {
        initializationState = 0;
    }

    /// <summary>
    /// Stores this phase's failure message in r before any work starts. If
    /// RunDefaultDomainInitializers throws and a caller catches it, GetHandleString on r returns
    /// this text. r must already hold a live handle from ConstructLanguageSupport or AllocHandle.
    /// </summary>
    internal static void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* r)
    {
        SetHandleString((StringHandle*)r, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        RunDefaultDomainInitializers();
    }

    /// <summary>
    /// Follows the same pattern as InitializeDefaultDomain. The message goes into r first, and then
    /// DomainUnload is handed to RegisterModuleUninitializer as the unload handler. A failure
    /// during registration is therefore reported with this text.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* r)
    {
        SetHandleString((StringHandle*)r, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }

    /// <summary>
    /// Runs the app-level exit callbacks only. Unlike DomainUnload, it does not check unloadStarted
    /// or moduleInitialized, and it does not touch the domain count.
    /// </summary>
    internal static void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// This undoes native startup. The exit callbacks run first. The process-level teardown and the
    /// reset of the startup state happen only when the flag processTeardownPending is set, and processTeardownPending is then cleared so
    /// that a second call cannot run _cexit twice.
    /// </summary>
    internal static int UninitializeNative(void* cookie)
    {
        // Runs the exit callbacks before any of the state below changes.
        _exit_callback();
        // Cleared on every call, whether or not teardown runs. Once defaultDomainInitialized is
        // false, NeedsInitialization returns true again whenever per-process initializers exist.
        defaultDomainInitialized = false;
        if (processTeardownPending)
        {
            _cexit();
            // Returning the startup state to __uninitialized, together with nativeInitialized =
            // false below, is what lets NeedsInitialization report pending native work on a later
            // load.
            __native_startup_state = __enative_startup_state.__uninitialized;
            processTeardownPending = false;
        }
        nativeInitialized = false;
        // Always returns 0; the cookie is never read.
        return 0;
    }

    /// <summary>
    /// Runs its body at most once while unloadStarted stays 1. Interlocked.Exchange sets the flag
    /// and returns its previous value, so only the first caller that saw 0 gets through, even if
    /// two threads race. When moduleInitialized is 0, nothing happens at all, and unloadStarted is
    /// left untouched because &amp;&amp; skips the exchange.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), PrePrepareMethodAttribute()]
        internal static void DomainUnload(object source, System.EventArgs arguments)
    {
        if (moduleInitialized != 0 && System.Threading.Interlocked.Exchange(ref unloadStarted, 1) == 0)
        {
            // The decrement happens before the exit callbacks, and its result is kept in a local,
            // so the teardown decision is fixed no matter what the callbacks do. Example: with a
            // count of 2, the first unload leaves 1 and skips TearDownProcess; the second leaves 0
            // and runs it.
            bool isLastDomain = System.Threading.Interlocked.Decrement(ref domainCount) == 0;
            _app_exit_callback();
            if (isLastDomain)
            {
                TearDownProcess();
            }
        }
    }

    /// <summary>
    /// Undoes the domain count taken by Initialize. The count is decremented once, the app exit
    /// callbacks run, and the last domain out also tears down the process. Unlike DomainUnload, it
    /// neither checks nor sets unloadStarted or moduleInitialized.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThroughAttribute()]
        internal static void Cleanup(CrtImplementationDetails.LanguageSupport* r, Exception innerException)
    {
        try
        {
            bool isLastDomain = System.Threading.Interlocked.Decrement(ref domainCount) == 0;
            RunAppExitCallbacks();
            if (isLastDomain)
            {
                TearDownProcess();
            }
        }
        catch (System.Exception ex)
        {
            // A failure while cleaning up does not hide the original one: both the initialization
            // exception and the cleanup exception go to ThrowNestedModuleLoadError.
            ThrowNestedModuleLoadError(innerException, ex);
        }
        catch
        {
            // The parameterless catch receives any thrown object that is not a System.Exception.
            // There is no exception object to pass, so the second argument is null.
            ThrowNestedModuleLoadError(innerException, null);
        }
    }

    /// <summary>
    /// Counts this domain, then runs the module initializers, with r carrying the message of the
    /// current phase. The increment and counted = true sit in the finally of an empty try inside a
    /// constrained region, where a thread abort cannot cut in between them, so counted is true
    /// exactly when the count was raised. On failure, the count is given back through Cleanup only
    /// if it was raised, and the error is rethrown with the message last written to r.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThroughAttribute()]
        internal static void Initialize(CrtImplementationDetails.LanguageSupport* r)
    {
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // Default message for the whole load, in place before anything can fail. A phase
            // method such as InitializeDefaultDomain, when called with the same r, overwrites it
            // with its own text.
            SetHandleString((StringHandle*)r, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref domainCount);
                counted = true;
            }
            // Receives r, so each phase can record its own failure message in it before doing its
            // work.
            RunModuleInitializers(r);
        }
        catch (System.Exception ex)
        {
            // If the failure came before the increment, counted is still false and there is
            // nothing to undo. Cleanup is skipped, and the domain count stays as it was.
            if (counted)
            {
                Cleanup(r, ex);
            }
            // GetHandleString reads the message of the last phase that wrote r, so the reported
            // error names the phase where loading stopped. Cleanup runs before this, so the count
            // is already restored when it throws.
            ThrowModuleLoadError(GetHandleString((StringHandle*)r), ex);
        }
        catch
        {
            // Same steps for a thrown object that is not a System.Exception, with null passed for
            // the exception in both calls.
            if (counted)
            {
                Cleanup(r, null);
            }
            ThrowModuleLoadError(GetHandleString((StringHandle*)r), (System.Exception)null);
        }
    }

    /// <summary>
    /// Prepares r for the phase methods by allocating the GCHandle slot that SetHandleString and
    /// GetHandleString work on. Returns the same pointer, so the call can be chained.
    /// DestructLanguageSupport must be called once to free the handle.
    /// </summary>
    internal static CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* r)
    {
        AllocHandle((StringHandle*)r);
        return r;
    }

    /// <summary>
    /// Frees the handle made by ConstructLanguageSupport and zeroes the slot. A second call then
    /// fails, because a zero value cannot be converted back to a GCHandle.
    /// </summary>
    internal static void DestructLanguageSupport(CrtImplementationDetails.LanguageSupport* r)
    {
        FreeHandle((StringHandle*)r);
    }

    /// <summary>
    /// GCHandle.Alloc(null) makes a normal handle with no target yet. The handle value is written
    /// as an int into the first four bytes of r, which is all of the StringHandle layout these
    /// methods use. Every handle struct in this class uses the same one-int layout.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static StringHandle* AllocHandle(StringHandle* r)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    /// <summary>
    /// Frees the handle and writes 0 into the slot. From then on, converting the slot back to a
    /// GCHandle throws InvalidOperationException instead of reaching a freed handle.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static void FreeHandle(StringHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Swaps the handle's target for t, so the previous string is no longer held by this handle.
    /// Returns r so calls can be chained. The slot must hold a live handle, or the conversion at
    /// the start throws.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static StringHandle* SetHandleString(StringHandle* r, System.String t)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Target = t;
        return r;
    }

    /// <summary>
    /// Returns null while no string has been set, since AllocHandle starts the handle with a null
    /// target. A target that is not a string would make the cast throw InvalidCastException.
    /// </summary>
    internal static string GetHandleString(StringHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (System.String)gCHandle.Target;
    }

    /// <summary>
    /// Returns the lock's GCHandle boxed as a ValueType, or null when lockObjectHandle is null. A
    /// caller has to unbox the result to GCHandle to reach the target. GCHandle.FromIntPtr throws
    /// if the stored value is not a live handle.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static ValueType GetLockHandle()
    {
        if (lockObjectHandle != null)
        {
            IntPtr intPtr = new IntPtr(lockObjectHandle);
            return (System.ValueType)GCHandle.FromIntPtr(intPtr);
        }
        return null;
    }

    /// <summary>
    /// Clears lockObjectHandle before storing, so StoreLockObject always starts from the empty
    /// state. lockCount is not changed here.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static void SetLockObject(object value)
    {
        lockObjectHandle = null;
        StoreLockObject(value);
    }

    /// <summary>
    /// TryEnterLock, TryExitLock, AcquireLock and AddLockReference all decide on this test of
    /// whether GetLockObject returns a non-null object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
        [DebuggerStepThroughAttribute()]
        internal static bool HasLockObject()
    {
        return GetLockObject() != null;
    }

    /// <summary>
    /// Creates the lock object on first use. When no object exists, a new System.Object is stored
    /// and lockCount restarts at 0, dropping any count left from before. The increment then makes
    /// it 1. Example: three calls with no object at the start create one object and leave lockCount
    /// at 3.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static void AddLockReference()
    {
        if (HasLockObject() == false)
        {
            System.Object key = new System.Object();
            lockObjectHandle = null;
            StoreLockObject(key);
            lockCount = 0;
        }
        lockCount += 1;
    }

    /// <summary>
    /// Drops one reference and frees the lock object when the count reaches 0. Example: after three
    /// AddLockReference calls, only the third release frees it.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static void ReleaseLockReference()
    {
        lockCount -= 1;
        if (lockCount == 0)
        {
            FreeLockObject();
        }
    }

    /// <summary>
    /// This has no existence check. If there is no lock object, Monitor.Enter receives whatever GetLockObject
    /// returns.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static void EnterLock()
    {
        System.Threading.Monitor.Enter(GetLockObject());
    }

    [DebuggerStepThroughAttribute()]
        internal static void ExitLock()
    {
        // Monitor.Exit throws SynchronizationLockException unless the calling thread holds the
        // monitor. Each ExitLock therefore has to follow an EnterLock on the same thread.
        System.Threading.Monitor.Exit(GetLockObject());
    }

    /// <summary>
    /// Enters the monitor only when a lock object exists, and reports whether it did. A false
    /// result means nothing was entered and no matching exit is due. Monitor.Enter blocks until the
    /// lock is free, so this waits rather than failing when another thread holds it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
        [DebuggerStepThroughAttribute()]
        internal static bool TryEnterLock()
    {
        bool returnValue = false;
        if (HasLockObject() == true)
        {
            System.Threading.Monitor.Enter(GetLockObject());
            returnValue = true;
        }
        return returnValue;
    }

    /// <summary>
    /// Exits only when a lock object exists. The calling thread must hold the monitor, or
    /// Monitor.Exit throws SynchronizationLockException.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
        [DebuggerStepThroughAttribute()]
        internal static bool TryExitLock()
    {
        bool returnValue = false;
        if (HasLockObject() == true)
        {
            System.Threading.Monitor.Exit(GetLockObject());
            returnValue = true;
        }
        return returnValue;
    }

    /// <summary>
    /// Adds one reference, creating the lock object if there is none, and then reports whether an
    /// object exists. The _initatexit methods test this result before allocating their lists.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
        [DebuggerStepThroughAttribute()]
        internal static bool AcquireLock()
    {
        AddLockReference();
        return HasLockObject();
    }

    /// <summary>
    /// Same steps as ReleaseLockReference. One call here balances one AcquireLock, and the object
    /// is freed when the last reference goes.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static void ReleaseLock()
    {
        lockCount -= 1;
        if (lockCount == 0)
        {
            FreeLockObject();
        }
    }

    /// <summary>
    /// Allocates the exit list only when AcquireLock reports a lock object, returning 1 in that
    /// case and 0 otherwise. The block is stored in encoded form as both begin and end, so the list
    /// starts empty.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static int _initatexit_m()
    {
        bool expected = true;
        int returnValue = 0;
        if (AcquireLock() == expected)
        {
            // The block size is fixed at 128 bytes, and __exit_list_size is set to match: 128 / 32
            // = 4 bytes per entry.
            System.IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;
            returnValue = 1;
        }
        return returnValue;
    }

    /// <summary>
    /// Same setup for the app-domain list, but it returns 1 whether or not AcquireLock succeeded.
    /// When AcquireLock fails, the list fields keep whatever they held before.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static int _initatexit_app_domain()
    {
        bool expected = true;
        if (AcquireLock() == expected)
        {
            System.IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// Method tokens resolved with this handle must belong to the module that contains
    /// CrtImplementationDetails.ThisModule.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static System.ModuleHandle GetModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The argument is a method metadata token carried in a function-pointer type. It is cast back
    /// to int, resolved in this module to a RuntimeMethodHandle, and that method's entry address is
    /// returned. A token that does not name a method in this module makes ResolveMethodHandle
    /// throw.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static delegate*<void*> ResolveMethod(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetModuleHandle();
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// Records the VCL class name and the managed type name with RegisterVclName, and returns r
    /// unchanged without reading it. Every Register method in this class follows this form with its
    /// own pair of names.
    /// </summary>
    internal static NativeCall.TALAmplifier.TLPCompRegisterClass__* RegisterAmplifier(NativeCall.TALAmplifier.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALAmplifier", "Ixvotix.AudioLab.Amplifier");
        return r;
    }

    /// <summary>
    /// Asks the engine first and treats 0 as not found; only then is the filter base asked. Every
    /// Get...Function method here calls LoadEngineLibrary again on each call, and each fallback
    /// level repeats that call.
    /// </summary>
    internal static int GetAmplifierFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetFilterBaseFunction(function_name);
    }

    internal static NativeCall.TALASFBroadcast.TLPCompRegisterClass__* RegisterASFBroadcast(NativeCall.TALASFBroadcast.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASFBroadcast", "Ixvotix.AudioLab.ASFBroadcast");
        return r;
    }

    /// <summary>
    /// Engine first, then GetAsfBroadcastBaseFunction with the same name pointer when the engine
    /// returns 0.
    /// </summary>
    internal static int GetASFBroadcastFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetAsfBroadcastBaseFunction(function_name);
    }

    internal static NativeCall.TALASFLogger.TLPCompRegisterClass__* RegisterASFLogger(NativeCall.TALASFLogger.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASFLogger", "Ixvotix.AudioLab.ASFLogger");
        return r;
    }

    /// <summary>
    /// Same two-step lookup as the broadcast one, ending in the ASF logger base.
    /// </summary>
    internal static int GetASFLoggerFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetAsfLoggerBaseFunction(function_name);
    }

    internal static NativeCall.TALASFPlayer.TLPCompRegisterClass__* RegisterASFPlayer(NativeCall.TALASFPlayer.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASFPlayer", "Ixvotix.AudioLab.ASFPlayer");
        return r;
    }

    /// <summary>
    /// Same two-step lookup, ending in the ASF player base.
    /// </summary>
    internal static int GetASFPlayerFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetAsfPlayerBaseFunction(function_name);
    }

    internal static NativeCall.TALASIOOptionalProperty.TLPCompRegisterClass__* RegisterASIOOptionalProperty(NativeCall.TALASIOOptionalProperty.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOOptionalProperty", "Ixvotix.AudioLab.ASIOOptionalProperty");
        return r;
    }

    /// <summary>
    /// Single lookup with no fallback, so a 0 from the engine is returned as is. ASIOSampleRate and
    /// ASIOClockSource fall back to this, so for them a 0 here is the final result.
    /// </summary>
    internal static int GetASIOOptionalPropertyFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALASIOSampleRate.TLPCompRegisterClass__* RegisterASIOSampleRate(NativeCall.TALASIOSampleRate.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOSampleRate", "Ixvotix.AudioLab.ASIOSampleRate");
        return r;
    }

    /// <summary>
    /// Two steps at most. The engine is asked for the name, and then
    /// GetASIOOptionalPropertyFunction asks it again, calling LoadEngineLibrary a second time.
    /// </summary>
    internal static int GetASIOSampleRateFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetASIOOptionalPropertyFunction(function_name);
    }

    internal static NativeCall.TALASIOChannelItem.TLPCompRegisterClass__* RegisterASIOChannelItem(NativeCall.TALASIOChannelItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOChannelItem", "Ixvotix.AudioLab.ASIOChannelItem");
        return r;
    }

    /// <summary>
    /// No fallback; both channel-item lookups, input and output, end here.
    /// </summary>
    internal static int GetASIOChannelItemFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALASIOOutputChannelItem.TLPCompRegisterClass__* RegisterASIOOutputChannelItem(NativeCall.TALASIOOutputChannelItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOOutputChannelItem", "Ixvotix.AudioLab.ASIOOutputChannelItem");
        return r;
    }

    /// <summary>
    /// One engine lookup, then GetASIOChannelItemFunction; a name unknown to both returns 0.
    /// </summary>
    internal static int GetASIOOutputChannelItemFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetASIOChannelItemFunction(function_name);
    }

    internal static NativeCall.TALASIOChannels.TLPCompRegisterClass__* RegisterASIOChannels(NativeCall.TALASIOChannels.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOChannels", "Ixvotix.AudioLab.ASIOChannels");
        return r;
    }

    /// <summary>
    /// No fallback; GetASIOInputChannelsFunction and GetASIOOutputChannelsFunction both end here.
    /// </summary>
    internal static int GetASIOChannelsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALASIOInputChannelItem.TLPCompRegisterClass__* RegisterASIOInputChannelItem(NativeCall.TALASIOInputChannelItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOInputChannelItem", "Ixvotix.AudioLab.ASIOInputChannelItem");
        return r;
    }

    /// <summary>
    /// Same two-step chain as the output channel item, ending in GetASIOChannelItemFunction.
    /// </summary>
    internal static int GetASIOInputChannelItemFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetASIOChannelItemFunction(function_name);
    }

    internal static NativeCall.TALASIOInputChannels.TLPCompRegisterClass__* RegisterASIOInputChannels(NativeCall.TALASIOInputChannels.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOInputChannels", "Ixvotix.AudioLab.ASIOInputChannels");
        return r;
    }

    /// <summary>
    /// Engine first, then the shared channels lookup. The input and output channel lookups differ
    /// only in the class name they register.
    /// </summary>
    internal static int GetASIOInputChannelsFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetASIOChannelsFunction(function_name);
    }

    internal static NativeCall.TALASIOOutputChannels.TLPCompRegisterClass__* RegisterASIOOutputChannels(NativeCall.TALASIOOutputChannels.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOOutputChannels", "Ixvotix.AudioLab.ASIOOutputChannels");
        return r;
    }

    internal static int GetASIOOutputChannelsFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetASIOChannelsFunction(function_name);
    }

    internal static NativeCall.TALASIOAvailableClockSource.TLPCompRegisterClass__* RegisterASIOAvailableClockSource(NativeCall.TALASIOAvailableClockSource.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOAvailableClockSource", "Ixvotix.AudioLab.ASIOAvailableClockSource");
        return r;
    }

    /// <summary>
    /// The clock-source list lookups have no fallback, so a 0 from the engine is their result.
    /// </summary>
    internal static int GetASIOAvailableClockSourceFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALASIOAvailableClockSources.TLPCompRegisterClass__* RegisterASIOAvailableClockSources(NativeCall.TALASIOAvailableClockSources.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOAvailableClockSources", "Ixvotix.AudioLab.ASIOAvailableClockSources");
        return r;
    }

    /// <summary>
    /// No fallback. The plural clock-sources lookup does not route through the single clock-source
    /// one.
    /// </summary>
    internal static int GetASIOAvailableClockSourcesFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALASIOClockSource.TLPCompRegisterClass__* RegisterASIOClockSource(NativeCall.TALASIOClockSource.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOClockSource", "Ixvotix.AudioLab.ASIOClockSource");
        return r;
    }

    /// <summary>
    /// Falls back to the optional-property lookup, the same base that ASIOSampleRate uses.
    /// </summary>
    internal static int GetASIOClockSourceFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetASIOOptionalPropertyFunction(function_name);
    }

    internal static NativeCall.TALASIOAvailableChannel.TLPCompRegisterClass__* RegisterASIOAvailableChannel(NativeCall.TALASIOAvailableChannel.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOAvailableChannel", "Ixvotix.AudioLab.ASIOAvailableChannel");
        return r;
    }

    /// <summary>
    /// No fallback for the available-channel lookups, single or plural.
    /// </summary>
    internal static int GetASIOAvailableChannelFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALASIOAvailableChannels.TLPCompRegisterClass__* RegisterASIOAvailableChannels(NativeCall.TALASIOAvailableChannels.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOAvailableChannels", "Ixvotix.AudioLab.ASIOAvailableChannels");
        return r;
    }

    internal static int GetASIOAvailableChannelsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALASIOBufferSize.TLPCompRegisterClass__* RegisterASIOBufferSize(NativeCall.TALASIOBufferSize.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOBufferSize", "Ixvotix.AudioLab.ASIOBufferSize");
        return r;
    }

    /// <summary>
    /// Buffer size is a single engine lookup with no base.
    /// </summary>
    internal static int GetASIOBufferSizeFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALASIOAudioDevice.TLPCompRegisterClass__* RegisterASIOAudioDevice(NativeCall.TALASIOAudioDevice.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIOAudioDevice", "Ixvotix.AudioLab.ASIOAudioDevice");
        return r;
    }

    /// <summary>
    /// The ASIO audio device lookup has no fallback, though its three event callbacks below are
    /// handled in this class.
    /// </summary>
    internal static int GetASIOAudioDeviceFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    /// <summary>
    /// Runs the destructor first and frees the memory only when bit 0 of t is set. Example: t = 1
    /// destroys and frees, t = 0 destroys and leaves the memory allocated, and t = 3 also frees
    /// because only bit 0 is tested. The pointer is returned either way, so after a free it must
    /// not be dereferenced.
    /// </summary>
    internal static void* DeleteErrorEventCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_ErrorEvent_* r, uint t)
    {
        DestructErrorEventCallback(r);
        if ((t & 1u) != 0u)
        {
            delete(r);
        }
        return r;
    }

    /// <summary>
    /// Same destroy-then-maybe-free steps for the warning callback, with the bit-0 test on t
    /// deciding whether delete runs.
    /// </summary>
    internal static void* DeleteWarningEventCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_WarningEvent_* r, uint t)
    {
        DestructWarningEventCallback(r);
        if ((t & 1u) != 0u)
        {
            delete(r);
        }
        return r;
    }

    /// <summary>
    /// Treats the start of the callback object as a WarningEventHandle, so the GCHandle slot is the
    /// first field of that object. new String(sbyte*) copies the bytes up to the first zero into a
    /// managed string, and a null P2 gives an empty string.
    /// </summary>
    internal static void InvokeWarningEventCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_WarningEvent_* r, int P1, sbyte* P2, int P3)
    {
        GetWarningEventHandle((WarningEventHandle*)r).Delegate(P1, new String(P2), P3);
    }

    /// <summary>
    /// Same rule for the plain event-handler callback: destroy always, free only with bit 0 of t
    /// set.
    /// </summary>
    internal static void* DeleteEventHandlerCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_EventHandler_* r, uint t)
    {
        DestructEventHandlerCallback(r);
        if ((t & 1u) != 0u)
        {
            delete(r);
        }
        return r;
    }

    /// <summary>
    /// Reads the handle from the start of r and calls the target's Delegate with P1. If the handle
    /// slot has been freed and zeroed, the conversion throws instead of making the call.
    /// </summary>
    internal static void InvokeEventHandlerCallback(NativeEvents.ALASIOAudioDevice._CALLBACK_EventHandler_* r, int P1)
    {
        GetEventHandlerHandle((EventHandlerHandle*)r).Delegate(P1);
    }

    /// <summary>
    /// GCHandle.Alloc(t) makes a normal, unpinned handle. It keeps t from being collected until
    /// FreeErrorEventHandle runs, but t can still move, so only the handle value is stored, not t's
    /// address.
    /// </summary>
    internal static ErrorEventHandle* InitErrorEventHandle(ErrorEventHandle* r, NativeEvents.ALASIOAudioDevice._ErrorEventBase_ t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    /// <summary>
    /// Copy form: allocates a second handle to the same target as r and writes it into t. Source
    /// and copy each own a handle, so each must be freed once, and freeing one leaves the other
    /// usable.
    /// </summary>
    [SpecialName]
    internal static ErrorEventHandle* InitErrorEventHandle(ErrorEventHandle* t, ErrorEventHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr handle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    /// <summary>
    /// Frees and zeroes, following the same pattern as FreeHandle; a second free on the same slot
    /// throws.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static void FreeErrorEventHandle(ErrorEventHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Returns the target cast to the event base type. A null target gives null, and a target of
    /// another type throws InvalidCastException.
    /// </summary>
    internal static NativeEvents.ALASIOAudioDevice._ErrorEventBase_ GetErrorEventHandle(ErrorEventHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (NativeEvents.ALASIOAudioDevice._ErrorEventBase_)gCHandle.Target;
    }

    /// <summary>
    /// Allocates a handle with no target, like AllocHandle, for a slot that carries no object.
    /// </summary>
    [DebuggerStepThroughAttribute()]
        internal static NullHandle* InitNullHandle(NullHandle* r)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    [DebuggerStepThroughAttribute()]
        internal static void FreeNullHandle(NullHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Same scheme as the error-event handle, applied to the warning event base. Init, the copy
    /// overload, Free and Get below all read or write only the first four bytes of the slot.
    /// </summary>
    internal static WarningEventHandle* InitWarningEventHandle(WarningEventHandle* r, NativeEvents.ALASIOAudioDevice._WarningEventBase_ t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    [SpecialName]
    internal static WarningEventHandle* InitWarningEventHandle(WarningEventHandle* t, WarningEventHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr handle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    [DebuggerStepThroughAttribute()]
        internal static void FreeWarningEventHandle(WarningEventHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// InvokeWarningEventCallback calls this on every warning, so the slot must stay live for as
    /// long as the engine can raise the event.
    /// </summary>
    internal static NativeEvents.ALASIOAudioDevice._WarningEventBase_ GetWarningEventHandle(WarningEventHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (NativeEvents.ALASIOAudioDevice._WarningEventBase_)gCHandle.Target;
    }

    /// <summary>
    /// Holds the ASIO device's plain event-handler target; InvokeEventHandlerCallback reads it back
    /// through GetEventHandlerHandle.
    /// </summary>
    internal static EventHandlerHandle* InitEventHandlerHandle(EventHandlerHandle* r, NativeEvents.ALASIOAudioDevice._EventHandlerBase_ t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    [SpecialName]
    internal static EventHandlerHandle* InitEventHandlerHandle(EventHandlerHandle* t, EventHandlerHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr handle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    [DebuggerStepThroughAttribute()]
        internal static void FreeEventHandlerHandle(EventHandlerHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// The cast fails with InvalidCastException if the slot was filled by a different Init method,
    /// since all slots share one layout.
    /// </summary>
    internal static NativeEvents.ALASIOAudioDevice._EventHandlerBase_ GetEventHandlerHandle(EventHandlerHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (NativeEvents.ALASIOAudioDevice._EventHandlerBase_)gCHandle.Target;
    }

    internal static NativeCall.TALAudioCompressor.TLPCompRegisterClass__* RegisterAudioCompressor(NativeCall.TALAudioCompressor.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALAudioCompressor", "Ixvotix.AudioLab.AudioCompressor");
        return r;
    }

    /// <summary>
    /// Falls back to GetBasicCompressorFunction, which has no fallback of its own, so at most two
    /// engine lookups happen.
    /// </summary>
    internal static int GetAudioCompressorFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetBasicCompressorFunction(function_name);
    }

    internal static NativeCall.TALAudioDecompressor.TLPCompRegisterClass__* RegisterAudioDecompressor(NativeCall.TALAudioDecompressor.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALAudioDecompressor", "Ixvotix.AudioLab.AudioDecompressor");
        return r;
    }

    /// <summary>
    /// Same two-step shape, ending in the basic decompressor lookup.
    /// </summary>
    internal static int GetAudioDecompressorFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetBasicDecompressorFunction(function_name);
    }

    internal static NativeCall.TALAudioMixer.TLPCompRegisterClass__* RegisterAudioMixer(NativeCall.TALAudioMixer.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALAudioMixer", "Ixvotix.AudioLab.AudioMixer");
        return r;
    }

    /// <summary>
    /// AudioMixer and ChannelMerger both fall back to GetMultiInputFunction, which is a single
    /// engine lookup.
    /// </summary>
    internal static int GetAudioMixerFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetMultiInputFunction(function_name);
    }

    internal static NativeCall.TALAudioMixerChannelItem.TLPCompRegisterClass__* RegisterAudioMixerChannelItem(NativeCall.TALAudioMixerChannelItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALAudioMixerChannelItem", "Ixvotix.AudioLab.AudioMixerChannelItem");
        return r;
    }

    /// <summary>
    /// The mixer channel item and channels lookups have no fallback.
    /// </summary>
    internal static int GetAudioMixerChannelItemFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALAudioMixerChannels.TLPCompRegisterClass__* RegisterAudioMixerChannels(NativeCall.TALAudioMixerChannels.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALAudioMixerChannels", "Ixvotix.AudioLab.AudioMixerChannels");
        return r;
    }

    internal static int GetAudioMixerChannelsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALBandPass.TLPCompRegisterClass__* RegisterBandPass(NativeCall.TALBandPass.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALBandPass", "Ixvotix.AudioLab.BandPass");
        return r;
    }

    /// <summary>
    /// Shares the longest chain here with BandStop: engine, then GetBandFilterFunction, then
    /// GetCommonFIRFilterFunction, then the imported GetFilterBaseFunction. Example: a name that
    /// only the filter base knows costs three VCL_GetFunction calls, each after its own
    /// LoadEngineLibrary, before the fourth step finds it.
    /// </summary>
    internal static int GetBandPassFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetBandFilterFunction(function_name);
    }

    internal static NativeCall.TALBandStop.TLPCompRegisterClass__* RegisterBandStop(NativeCall.TALBandStop.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALBandStop", "Ixvotix.AudioLab.BandStop");
        return r;
    }

    /// <summary>
    /// Same four-step chain as GetBandPassFunction.
    /// </summary>
    internal static int GetBandStopFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetBandFilterFunction(function_name);
    }

    internal static NativeCall.TALBufferQueue.TLPCompRegisterClass__* RegisterBufferQueue(NativeCall.TALBufferQueue.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALBufferQueue", "Ixvotix.AudioLab.BufferQueue");
        return r;
    }

    /// <summary>
    /// Filter-base fallback after one engine lookup, the same two steps used by Amplifier,
    /// CombFilter, DelayLine and the other direct filter components.
    /// </summary>
    internal static int GetBufferQueueFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetFilterBaseFunction(function_name);
    }

    internal static NativeCall.TALChannelMerger.TLPCompRegisterClass__* RegisterChannelMerger(NativeCall.TALChannelMerger.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALChannelMerger", "Ixvotix.AudioLab.ChannelMerger");
        return r;
    }

    internal static int GetChannelMergerFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetMultiInputFunction(function_name);
    }

    internal static NativeCall.TALChannelSplitter.TLPCompRegisterClass__* RegisterChannelSplitter(NativeCall.TALChannelSplitter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALChannelSplitter", "Ixvotix.AudioLab.ChannelSplitter");
        return r;
    }

    /// <summary>
    /// Splitter-base fallback, shared with GetSpectrumFunction.
    /// </summary>
    internal static int GetChannelSplitterFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSplitterBaseFunction(function_name);
    }

    internal static NativeCall.TALCombFilter.TLPCompRegisterClass__* RegisterCombFilter(NativeCall.TALCombFilter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALCombFilter", "Ixvotix.AudioLab.CombFilter");
        return r;
    }

    internal static int GetCombFilterFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetFilterBaseFunction(function_name);
    }

    internal static NativeCall.TALDelayLine.TLPCompRegisterClass__* RegisterDelayLine(NativeCall.TALDelayLine.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALDelayLine", "Ixvotix.AudioLab.DelayLine");
        return r;
    }

    internal static int GetDelayLineFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetFilterBaseFunction(function_name);
    }

    internal static NativeCall.TALDMOMediaType.TLPCompRegisterClass__* RegisterDMOMediaType(NativeCall.TALDMOMediaType.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALDMOMediaType", "Ixvotix.AudioLab.DMOMediaType");
        return r;
    }

    /// <summary>
    /// The DMO media type has no fallback, while DMOEffect below falls back to the filter base.
    /// </summary>
    internal static int GetDMOMediaTypeFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALDMOEffect.TLPCompRegisterClass__* RegisterDMOEffect(NativeCall.TALDMOEffect.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALDMOEffect", "Ixvotix.AudioLab.DMOEffect");
        return r;
    }

    /// <summary>
    /// Two steps: engine, then the imported filter base.
    /// </summary>
    internal static int GetDMOEffectFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetFilterBaseFunction(function_name);
    }

    internal static NativeCall.TALDSAudioCompressor.TLPCompRegisterClass__* RegisterDSAudioCompressor(NativeCall.TALDSAudioCompressor.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALDSAudioCompressor", "Ixvotix.AudioLab.DSAudioCompressor");
        return r;
    }

    /// <summary>
    /// The DirectShow compressor and decompressor have no fallback, unlike AudioCompressor, which
    /// falls back to the basic compressor.
    /// </summary>
    internal static int GetDSAudioCompressorFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALDSAudioDecompressor.TLPCompRegisterClass__* RegisterDSAudioDecompressor(NativeCall.TALDSAudioDecompressor.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALDSAudioDecompressor", "Ixvotix.AudioLab.DSAudioDecompressor");
        return r;
    }

    internal static int GetDSAudioDecompressorFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALDSAudioFilter.TLPCompRegisterClass__* RegisterDSAudioFilter(NativeCall.TALDSAudioFilter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALDSAudioFilter", "Ixvotix.AudioLab.DSAudioFilter");
        return r;
    }

    /// <summary>
    /// Falls back to the DirectShow filter base import, used by no other lookup.
    /// </summary>
    internal static int GetDSAudioFilterFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetDSFilterBaseFunction(function_name);
    }

    internal static NativeCall.TALDSFromSourceFilter.TLPCompRegisterClass__* RegisterDSFromSourceFilter(NativeCall.TALDSFromSourceFilter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALDSFromSourceFilter", "Ixvotix.AudioLab.DSFromSourceFilter");
        return r;
    }

    /// <summary>
    /// Falls back to the DirectShow endpoint base, shared with the sink filter below.
    /// </summary>
    internal static int GetDSFromSourceFilterFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetDSEndpointBaseFunction(function_name);
    }

    internal static NativeCall.TALDSToSinkFilter.TLPCompRegisterClass__* RegisterDSToSinkFilter(NativeCall.TALDSToSinkFilter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALDSToSinkFilter", "Ixvotix.AudioLab.DSToSinkFilter");
        return r;
    }

    internal static int GetDSToSinkFilterFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetDSEndpointBaseFunction(function_name);
    }

    internal static NativeCall.TALGaussGen.TLPCompRegisterClass__* RegisterGaussGen(NativeCall.TALGaussGen.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALGaussGen", "Ixvotix.AudioLab.GaussGen");
        return r;
    }

    /// <summary>
    /// Generator-base fallback, shared with RandomGen and SignalGen.
    /// </summary>
    internal static int GetGaussGenFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetGeneratorBaseFunction(function_name);
    }

    internal static NativeCall.TALGraphicEqualizer.TLPCompRegisterClass__* RegisterGraphicEqualizer(NativeCall.TALGraphicEqualizer.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALGraphicEqualizer", "Ixvotix.AudioLab.GraphicEqualizer");
        return r;
    }

    /// <summary>
    /// GraphicEqualizer falls back to the filter base, while its channel item and channels lookups
    /// below have no fallback.
    /// </summary>
    internal static int GetGraphicEqualizerFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetFilterBaseFunction(function_name);
    }

    internal static NativeCall.TALGraphicEqualizerChannelItem.TLPCompRegisterClass__* RegisterGraphicEqualizerChannelItem(NativeCall.TALGraphicEqualizerChannelItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALGraphicEqualizerChannelItem", "Ixvotix.AudioLab.GraphicEqualizerChannelItem");
        return r;
    }

    /// <summary>
    /// Single engine lookup; a 0 is returned as the result.
    /// </summary>
    internal static int GetGraphicEqualizerChannelItemFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALGraphicEqualizerChannels.TLPCompRegisterClass__* RegisterGraphicEqualizerChannels(NativeCall.TALGraphicEqualizerChannels.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALGraphicEqualizerChannels", "Ixvotix.AudioLab.GraphicEqualizerChannels");
        return r;
    }

    internal static int GetGraphicEqualizerChannelsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALHighPass.TLPCompRegisterClass__* RegisterHighPass(NativeCall.TALHighPass.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALHighPass", "Ixvotix.AudioLab.HighPass");
        return r;
    }

    /// <summary>
    /// HighPass and LowPass go through GetCommonFIRFilterFunction, so a name the engine lacks at
    /// both levels reaches the filter base in three steps.
    /// </summary>
    internal static int GetHighPassFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetCommonFIRFilterFunction(function_name);
    }

    internal static NativeCall.TALLowPass.TLPCompRegisterClass__* RegisterLowPass(NativeCall.TALLowPass.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALLowPass", "Ixvotix.AudioLab.LowPass");
        return r;
    }

    internal static int GetLowPassFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetCommonFIRFilterFunction(function_name);
    }

    internal static NativeCall.TALOggLogger.TLPCompRegisterClass__* RegisterOggLogger(NativeCall.TALOggLogger.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALOggLogger", "Ixvotix.AudioLab.OggLogger");
        return r;
    }

    /// <summary>
    /// The Ogg logger and Ogg player have no fallback, so a 0 from the engine is their result.
    /// </summary>
    internal static int GetOggLoggerFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALOggPlayer.TLPCompRegisterClass__* RegisterOggPlayer(NativeCall.TALOggPlayer.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALOggPlayer", "Ixvotix.AudioLab.OggPlayer");
        return r;
    }

    internal static int GetOggPlayerFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    /// <summary>
    /// Destroys the Ogg progress callback and frees it only when bit 0 of t is set, the same rule
    /// as the ASIO callbacks.
    /// </summary>
    internal static void* DeleteOggProgressCallback(NativeEvents.ALOggPlayer._CALLBACK_AudioProgressEvent_* r, uint t)
    {
        DestructOggProgressCallback(r);
        if ((t & 1u) != 0u)
        {
            delete(r);
        }
        return r;
    }

    /// <summary>
    /// Forwards the int and three longs unchanged to the delegate. All three are 64-bit on both
    /// sides, so nothing is narrowed on the way.
    /// </summary>
    internal static void InvokeOggProgressCallback(NativeEvents.ALOggPlayer._CALLBACK_AudioProgressEvent_* r, int P1, long P2, long P3, long P4)
    {
        GetOggProgressHandle((OggProgressHandle*)r).Delegate(P1, P2, P3, P4);
    }

    internal static void* DeleteOggEventHandlerCallback(NativeEvents.ALOggPlayer._CALLBACK_EventHandler_* r, uint t)
    {
        DestructOggEventHandlerCallback(r);
        if ((t & 1u) != 0u)
        {
            delete(r);
        }
        return r;
    }

    internal static void InvokeOggEventHandlerCallback(NativeEvents.ALOggPlayer._CALLBACK_EventHandler_* r, int P1)
    {
        GetOggEventHandlerHandle((OggEventHandlerHandle*)r).Delegate(P1);
    }

    /// <summary>
    /// Same destroy-and-maybe-free rule, applied to the Ogg error callback.
    /// </summary>
    internal static void* DeleteOggErrorCallback(NativeEvents.ALOggPlayer._CALLBACK_ErrorEvent_* r, uint t)
    {
        DestructOggErrorCallback(r);
        if ((t & 1u) != 0u)
        {
            delete(r);
        }
        return r;
    }

    /// <summary>
    /// Progress handle for the Ogg player: a normal GCHandle to the progress event base, stored as
    /// an int in the first four bytes of r.
    /// </summary>
    internal static OggProgressHandle* InitOggProgressHandle(OggProgressHandle* r, NativeEvents.ALOggPlayer._AudioProgressEventBase_ t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    /// <summary>
    /// The copy allocates its own handle, so the original and the copy are freed independently with
    /// FreeOggProgressHandle.
    /// </summary>
    [SpecialName]
    internal static OggProgressHandle* InitOggProgressHandle(OggProgressHandle* t, OggProgressHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr handle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    [DebuggerStepThroughAttribute()]
        internal static void FreeOggProgressHandle(OggProgressHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    internal static NativeEvents.ALOggPlayer._AudioProgressEventBase_ GetOggProgressHandle(OggProgressHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (NativeEvents.ALOggPlayer._AudioProgressEventBase_)gCHandle.Target;
    }

    /// <summary>
    /// Same one-int handle scheme, holding the Ogg player's plain event-handler target.
    /// </summary>
    internal static OggEventHandlerHandle* InitOggEventHandlerHandle(OggEventHandlerHandle* r, NativeEvents.ALOggPlayer._EventHandlerBase_ t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    [SpecialName]
    internal static OggEventHandlerHandle* InitOggEventHandlerHandle(OggEventHandlerHandle* t, OggEventHandlerHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr handle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    [DebuggerStepThroughAttribute()]
        internal static void FreeOggEventHandlerHandle(OggEventHandlerHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    internal static NativeEvents.ALOggPlayer._EventHandlerBase_ GetOggEventHandlerHandle(OggEventHandlerHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (NativeEvents.ALOggPlayer._EventHandlerBase_)gCHandle.Target;
    }

    /// <summary>
    /// Same scheme, holding the Ogg error event base; GetOggErrorHandle casts it back to that type.
    /// </summary>
    internal static OggErrorHandle* InitOggErrorHandle(OggErrorHandle* r, NativeEvents.ALOggPlayer._ErrorEventBase_ t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    [SpecialName]
    internal static OggErrorHandle* InitOggErrorHandle(OggErrorHandle* t, OggErrorHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr handle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    [DebuggerStepThroughAttribute()]
        internal static void FreeOggErrorHandle(OggErrorHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    internal static NativeEvents.ALOggPlayer._ErrorEventBase_ GetOggErrorHandle(OggErrorHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (NativeEvents.ALOggPlayer._ErrorEventBase_)gCHandle.Target;
    }

    internal static NativeCall.TALPPMMeter.TLPCompRegisterClass__* RegisterPPMMeter(NativeCall.TALPPMMeter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALPPMMeter", "Ixvotix.AudioLab.PPMMeter");
        return r;
    }

    internal static int GetPPMMeterFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetCommonMeterFunction(function_name);
    }

    internal static NativeCall.TALQueuedInputQueuing.TLPCompRegisterClass__* RegisterQueuedInputQueuing(NativeCall.TALQueuedInputQueuing.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALQueuedInputQueuing", "Ixvotix.AudioLab.QueuedInputQueuing");
        return r;
    }

    /// <summary>
    /// The queued input, item, inputs and switch lookups all use a single engine call with no
    /// fallback.
    /// </summary>
    internal static int GetQueuedInputQueuingFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALQueuedInputItem.TLPCompRegisterClass__* RegisterQueuedInputItem(NativeCall.TALQueuedInputItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALQueuedInputItem", "Ixvotix.AudioLab.QueuedInputItem");
        return r;
    }

    internal static int GetQueuedInputItemFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALQueuedInputs.TLPCompRegisterClass__* RegisterQueuedInputs(NativeCall.TALQueuedInputs.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALQueuedInputs", "Ixvotix.AudioLab.QueuedInputs");
        return r;
    }

    internal static int GetQueuedInputsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALQueuedSwitch.TLPCompRegisterClass__* RegisterQueuedSwitch(NativeCall.TALQueuedSwitch.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALQueuedSwitch", "Ixvotix.AudioLab.QueuedSwitch");
        return r;
    }

    internal static int GetQueuedSwitchFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    /// <summary>
    /// Destroys the queued-switch callback, then frees it only when bit 0 of t is set.
    /// </summary>
    internal static void* DeleteQueuedSwitchCallback(NativeEvents.ALQueuedSwitch._CALLBACK_EventHandler_* r, uint t)
    {
        DestructQueuedSwitchCallback(r);
        if ((t & 1u) != 0u)
        {
            delete(r);
        }
        return r;
    }

    /// <summary>
    /// Passes P1 straight to the delegate held in the handle at the start of r.
    /// </summary>
    internal static void InvokeQueuedSwitchCallback(NativeEvents.ALQueuedSwitch._CALLBACK_EventHandler_* r, int P1)
    {
        GetQueuedSwitchHandle((QueuedSwitchHandle*)r).Delegate(P1);
    }

    /// <summary>
    /// Keeps the queued-switch event base alive through a normal GCHandle until
    /// FreeQueuedSwitchHandle runs.
    /// </summary>
    internal static QueuedSwitchHandle* InitQueuedSwitchHandle(QueuedSwitchHandle* r, NativeEvents.ALQueuedSwitch._EventHandlerBase_ t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    [SpecialName]
    internal static QueuedSwitchHandle* InitQueuedSwitchHandle(QueuedSwitchHandle* t, QueuedSwitchHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr handle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    [DebuggerStepThroughAttribute()]
        internal static void FreeQueuedSwitchHandle(QueuedSwitchHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    internal static NativeEvents.ALQueuedSwitch._EventHandlerBase_ GetQueuedSwitchHandle(QueuedSwitchHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (NativeEvents.ALQueuedSwitch._EventHandlerBase_)gCHandle.Target;
    }

    internal static NativeCall.TALRandomGen.TLPCompRegisterClass__* RegisterRandomGen(NativeCall.TALRandomGen.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALRandomGen", "Ixvotix.AudioLab.RandomGen");
        return r;
    }

    /// <summary>
    /// Generator-base fallback, as for GaussGen and SignalGen.
    /// </summary>
    internal static int GetRandomGenFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetGeneratorBaseFunction(function_name);
    }

    internal static NativeCall.TALRawLogger.TLPCompRegisterClass__* RegisterRawLogger(NativeCall.TALRawLogger.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALRawLogger", "Ixvotix.AudioLab.RawLogger");
        return r;
    }

    /// <summary>
    /// Falls back to the raw logger base import after the engine lookup returns 0.
    /// </summary>
    internal static int GetRawLoggerFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetRawLoggerBaseFunction(function_name);
    }

    internal static NativeCall.TALRealToAudio.TLPCompRegisterClass__* RegisterRealToAudio(NativeCall.TALRealToAudio.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALRealToAudio", "Ixvotix.AudioLab.RealToAudio");
        return r;
    }

    /// <summary>
    /// RealToAudio has no fallback.
    /// </summary>
    internal static int GetRealToAudioFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALRemoveDC.TLPCompRegisterClass__* RegisterRemoveDC(NativeCall.TALRemoveDC.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALRemoveDC", "Ixvotix.AudioLab.RemoveDC");
        return r;
    }

    /// <summary>
    /// RemoveDC and Repack fall back to the filter base after one engine lookup.
    /// </summary>
    internal static int GetRemoveDCFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetFilterBaseFunction(function_name);
    }

    internal static NativeCall.TALRepack.TLPCompRegisterClass__* RegisterRepack(NativeCall.TALRepack.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALRepack", "Ixvotix.AudioLab.Repack");
        return r;
    }

    internal static int GetRepackFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetFilterBaseFunction(function_name);
    }

    internal static NativeCall.TALRMSMeter.TLPCompRegisterClass__* RegisterRMSMeter(NativeCall.TALRMSMeter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALRMSMeter", "Ixvotix.AudioLab.RMSMeter");
        return r;
    }

    /// <summary>
    /// PPM, RMS and VU meters all fall back to GetCommonMeterFunction, which ends the chain with
    /// its own single lookup.
    /// </summary>
    internal static int GetRMSMeterFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetCommonMeterFunction(function_name);
    }

    internal static NativeCall.TALSignalGen.TLPCompRegisterClass__* RegisterSignalGen(NativeCall.TALSignalGen.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSignalGen", "Ixvotix.AudioLab.SignalGen");
        return r;
    }

    /// <summary>
    /// Third user of the generator-base fallback.
    /// </summary>
    internal static int GetSignalGenFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetGeneratorBaseFunction(function_name);
    }

    internal static NativeCall.TALSnapshot.TLPCompRegisterClass__* RegisterSnapshot(NativeCall.TALSnapshot.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSnapshot", "Ixvotix.AudioLab.Snapshot");
        return r;
    }

    /// <summary>
    /// Snapshot resolves like the other direct filters; its event callback is handled below.
    /// </summary>
    internal static int GetSnapshotFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetFilterBaseFunction(function_name);
    }

    /// <summary>
    /// Same destroy-then-maybe-free rule for the snapshot callback.
    /// </summary>
    internal static void* DeleteSnapshotCallback(NativeEvents.ALSnapshot._CALLBACK_SnapshotEvent_* r, uint t)
    {
        DestructSnapshotCallback(r);
        if ((t & 1u) != 0u)
        {
            delete(r);
        }
        return r;
    }

    /// <summary>
    /// Forwards the two ints unchanged to the snapshot delegate.
    /// </summary>
    internal static void InvokeSnapshotCallback(NativeEvents.ALSnapshot._CALLBACK_SnapshotEvent_* r, int P1, int P2)
    {
        GetSnapshotHandle((SnapshotHandle*)r).Delegate(P1, P2);
    }

    /// <summary>
    /// Normal GCHandle to the snapshot event base, stored in the first four bytes of r.
    /// </summary>
    internal static SnapshotHandle* InitSnapshotHandle(SnapshotHandle* r, NativeEvents.ALSnapshot._SnapshotEventBase_ t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    [SpecialName]
    internal static SnapshotHandle* InitSnapshotHandle(SnapshotHandle* t, SnapshotHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr handle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    [DebuggerStepThroughAttribute()]
        internal static void FreeSnapshotHandle(SnapshotHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    internal static NativeEvents.ALSnapshot._SnapshotEventBase_ GetSnapshotHandle(SnapshotHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (NativeEvents.ALSnapshot._SnapshotEventBase_)gCHandle.Target;
    }

    internal static NativeCall.TALSpectrum.TLPCompRegisterClass__* RegisterSpectrum(NativeCall.TALSpectrum.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSpectrum", "Ixvotix.AudioLab.Spectrum");
        return r;
    }

    /// <summary>
    /// Spectrum shares the splitter-base fallback with ChannelSplitter.
    /// </summary>
    internal static int GetSpectrumFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSplitterBaseFunction(function_name);
    }

    /// <summary>
    /// Destroys the frequency callback and frees it only when bit 0 of t is set.
    /// </summary>
    internal static void* DeleteFrequencyCallback(NativeEvents.ALSpectrum._CALLBACK_FrequencyEvent_* r, uint t)
    {
        DestructFrequencyCallback(r);
        if ((t & 1u) != 0u)
        {
            delete(r);
        }
        return r;
    }

    /// <summary>
    /// Forwards two ints, then two doubles, in the order received.
    /// </summary>
    internal static void InvokeFrequencyCallback(NativeEvents.ALSpectrum._CALLBACK_FrequencyEvent_* r, int P1, int P2, double P3, double P4)
    {
        GetFrequencyHandle((FrequencyHandle*)r).Delegate(P1, P2, P3, P4);
    }

    /// <summary>
    /// Same handle scheme for the spectrum frequency event base.
    /// </summary>
    internal static FrequencyHandle* InitFrequencyHandle(FrequencyHandle* r, NativeEvents.ALSpectrum._FrequencyEventBase_ t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    [SpecialName]
    internal static FrequencyHandle* InitFrequencyHandle(FrequencyHandle* t, FrequencyHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr handle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    [DebuggerStepThroughAttribute()]
        internal static void FreeFrequencyHandle(FrequencyHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    internal static NativeEvents.ALSpectrum._FrequencyEventBase_ GetFrequencyHandle(FrequencyHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (NativeEvents.ALSpectrum._FrequencyEventBase_)gCHandle.Target;
    }

    internal static NativeCall.TALSpeexCompressor.TLPCompRegisterClass__* RegisterSpeexCompressor(NativeCall.TALSpeexCompressor.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSpeexCompressor", "Ixvotix.AudioLab.SpeexCompressor");
        return r;
    }

    /// <summary>
    /// Falls back to the basic compressor, like AudioCompressor and VorbisCompressor.
    /// </summary>
    internal static int GetSpeexCompressorFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetBasicCompressorFunction(function_name);
    }

    internal static NativeCall.TALSpeexDecompressor.TLPCompRegisterClass__* RegisterSpeexDecompressor(NativeCall.TALSpeexDecompressor.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSpeexDecompressor", "Ixvotix.AudioLab.SpeexDecompressor");
        return r;
    }

    /// <summary>
    /// Falls back to the basic decompressor, like AudioDecompressor.
    /// </summary>
    internal static int GetSpeexDecompressorFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetBasicDecompressorFunction(function_name);
    }

    internal static NativeCall.TALSwitch.TLPCompRegisterClass__* RegisterSwitch(NativeCall.TALSwitch.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSwitch", "Ixvotix.AudioLab.Switch");
        return r;
    }

    /// <summary>
    /// Switch has no fallback; it does not route through the QueuedSwitch lookup.
    /// </summary>
    internal static int GetSwitchFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerCollectionItem.TLPCompRegisterClass__* RegisterSystemMixerCollectionItem(NativeCall.TALSystemMixerCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerCollectionItem", "Ixvotix.AudioLab.SystemMixerCollectionItem");
        return r;
    }

    /// <summary>
    /// Base of the collection-item lookups. Each SystemMixer...CollectionItem lookup below falls
    /// back to this single engine lookup.
    /// </summary>
    internal static int GetSystemMixerCollectionItemFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerFaderCollectionItem.TLPCompRegisterClass__* RegisterSystemMixerFaderCollectionItem(NativeCall.TALSystemMixerFaderCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerFaderCollectionItem", "Ixvotix.AudioLab.SystemMixerFaderCollectionItem");
        return r;
    }

    /// <summary>
    /// Two steps: engine, then GetSystemMixerCollectionItemFunction. The list, meter, number,
    /// slider, switch and time items below resolve the same way.
    /// </summary>
    internal static int GetSystemMixerFaderCollectionItemFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionItemFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerListCollectionItem.TLPCompRegisterClass__* RegisterSystemMixerListCollectionItem(NativeCall.TALSystemMixerListCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerListCollectionItem", "Ixvotix.AudioLab.SystemMixerListCollectionItem");
        return r;
    }

    internal static int GetSystemMixerListCollectionItemFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionItemFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerBooleanMeterCollectionItem.TLPCompRegisterClass__* RegisterSystemMixerBooleanMeterCollectionItem(NativeCall.TALSystemMixerBooleanMeterCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerBooleanMeterCollectionItem", "Ixvotix.AudioLab.SystemMixerBooleanMeterCollectionItem");
        return r;
    }

    internal static int GetSystemMixerBooleanMeterCollectionItemFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionItemFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerIntegerMeterCollectionItem.TLPCompRegisterClass__* RegisterSystemMixerIntegerMeterCollectionItem(NativeCall.TALSystemMixerIntegerMeterCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerIntegerMeterCollectionItem", "Ixvotix.AudioLab.SystemMixerIntegerMeterCollectionItem");
        return r;
    }

    internal static int GetSystemMixerIntegerMeterCollectionItemFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionItemFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerNumberCollectionItem.TLPCompRegisterClass__* RegisterSystemMixerNumberCollectionItem(NativeCall.TALSystemMixerNumberCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerNumberCollectionItem", "Ixvotix.AudioLab.SystemMixerNumberCollectionItem");
        return r;
    }

    internal static int GetSystemMixerNumberCollectionItemFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionItemFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerSliderCollectionItem.TLPCompRegisterClass__* RegisterSystemMixerSliderCollectionItem(NativeCall.TALSystemMixerSliderCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerSliderCollectionItem", "Ixvotix.AudioLab.SystemMixerSliderCollectionItem");
        return r;
    }

    internal static int GetSystemMixerSliderCollectionItemFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionItemFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerSwitchCollectionItem.TLPCompRegisterClass__* RegisterSystemMixerSwitchCollectionItem(NativeCall.TALSystemMixerSwitchCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerSwitchCollectionItem", "Ixvotix.AudioLab.SystemMixerSwitchCollectionItem");
        return r;
    }

    internal static int GetSystemMixerSwitchCollectionItemFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionItemFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerTimeCollectionItem.TLPCompRegisterClass__* RegisterSystemMixerTimeCollectionItem(NativeCall.TALSystemMixerTimeCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerTimeCollectionItem", "Ixvotix.AudioLab.SystemMixerTimeCollectionItem");
        return r;
    }

    internal static int GetSystemMixerTimeCollectionItemFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionItemFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerCollection.TLPCompRegisterClass__* RegisterSystemMixerCollection(NativeCall.TALSystemMixerCollection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerCollection", "Ixvotix.AudioLab.SystemMixerCollection");
        return r;
    }

    /// <summary>
    /// Base for the SystemMixer...Collection lookups below; it does no fallback of its own.
    /// </summary>
    internal static int GetSystemMixerCollectionFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerFaderCollection.TLPCompRegisterClass__* RegisterSystemMixerFaderCollection(NativeCall.TALSystemMixerFaderCollection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerFaderCollection", "Ixvotix.AudioLab.SystemMixerFaderCollection");
        return r;
    }

    /// <summary>
    /// Engine first, then GetSystemMixerCollectionFunction, the same shape as each typed collection
    /// below.
    /// </summary>
    internal static int GetSystemMixerFaderCollectionFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerListCollection.TLPCompRegisterClass__* RegisterSystemMixerListCollection(NativeCall.TALSystemMixerListCollection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerListCollection", "Ixvotix.AudioLab.SystemMixerListCollection");
        return r;
    }

    internal static int GetSystemMixerListCollectionFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerBooleanMeterCollection.TLPCompRegisterClass__* RegisterSystemMixerBooleanMeterCollection(NativeCall.TALSystemMixerBooleanMeterCollection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerBooleanMeterCollection", "Ixvotix.AudioLab.SystemMixerBooleanMeterCollection");
        return r;
    }

    internal static int GetSystemMixerBooleanMeterCollectionFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerIntegerMeterCollection.TLPCompRegisterClass__* RegisterSystemMixerIntegerMeterCollection(NativeCall.TALSystemMixerIntegerMeterCollection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerIntegerMeterCollection", "Ixvotix.AudioLab.SystemMixerIntegerMeterCollection");
        return r;
    }

    internal static int GetSystemMixerIntegerMeterCollectionFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerNumberCollection.TLPCompRegisterClass__* RegisterSystemMixerNumberCollection(NativeCall.TALSystemMixerNumberCollection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerNumberCollection", "Ixvotix.AudioLab.SystemMixerNumberCollection");
        return r;
    }

    internal static int GetSystemMixerNumberCollectionFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerSliderCollection.TLPCompRegisterClass__* RegisterSystemMixerSliderCollection(NativeCall.TALSystemMixerSliderCollection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerSliderCollection", "Ixvotix.AudioLab.SystemMixerSliderCollection");
        return r;
    }

    internal static int GetSystemMixerSliderCollectionFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerSwitchCollection.TLPCompRegisterClass__* RegisterSystemMixerSwitchCollection(NativeCall.TALSystemMixerSwitchCollection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerSwitchCollection", "Ixvotix.AudioLab.SystemMixerSwitchCollection");
        return r;
    }

    internal static int GetSystemMixerSwitchCollectionFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerTimeCollection.TLPCompRegisterClass__* RegisterSystemMixerTimeCollection(NativeCall.TALSystemMixerTimeCollection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerTimeCollection", "Ixvotix.AudioLab.SystemMixerTimeCollection");
        return r;
    }

    internal static int GetSystemMixerTimeCollectionFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerCollectionFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerControl.TLPCompRegisterClass__* RegisterSystemMixerControl(NativeCall.TALSystemMixerControl.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerControl", "Ixvotix.AudioLab.SystemMixerControl");
        return r;
    }

    /// <summary>
    /// Base for the SystemMixer...Control lookups. The custom, fader, list, meter, number, slider,
    /// switch and time controls all fall back here after one engine lookup.
    /// </summary>
    internal static int GetSystemMixerControlFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerCustomControl.TLPCompRegisterClass__* RegisterSystemMixerCustomControl(NativeCall.TALSystemMixerCustomControl.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerCustomControl", "Ixvotix.AudioLab.SystemMixerCustomControl");
        return r;
    }

    /// <summary>
    /// Two steps at most: engine, then the control base.
    /// </summary>
    internal static int GetSystemMixerCustomControlFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerControlFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerFaderControl.TLPCompRegisterClass__* RegisterSystemMixerFaderControl(NativeCall.TALSystemMixerFaderControl.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerFaderControl", "Ixvotix.AudioLab.SystemMixerFaderControl");
        return r;
    }

    internal static int GetSystemMixerFaderControlFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerControlFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerListControl.TLPCompRegisterClass__* RegisterSystemMixerListControl(NativeCall.TALSystemMixerListControl.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerListControl", "Ixvotix.AudioLab.SystemMixerListControl");
        return r;
    }

    internal static int GetSystemMixerListControlFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerControlFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerIntegerMeterControl.TLPCompRegisterClass__* RegisterSystemMixerIntegerMeterControl(NativeCall.TALSystemMixerIntegerMeterControl.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerIntegerMeterControl", "Ixvotix.AudioLab.SystemMixerIntegerMeterControl");
        return r;
    }

    internal static int GetSystemMixerIntegerMeterControlFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerControlFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerBooleanMeterControl.TLPCompRegisterClass__* RegisterSystemMixerBooleanMeterControl(NativeCall.TALSystemMixerBooleanMeterControl.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerBooleanMeterControl", "Ixvotix.AudioLab.SystemMixerBooleanMeterControl");
        return r;
    }

    internal static int GetSystemMixerBooleanMeterControlFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerControlFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerNumberControl.TLPCompRegisterClass__* RegisterSystemMixerNumberControl(NativeCall.TALSystemMixerNumberControl.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerNumberControl", "Ixvotix.AudioLab.SystemMixerNumberControl");
        return r;
    }

    internal static int GetSystemMixerNumberControlFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerControlFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerSliderControl.TLPCompRegisterClass__* RegisterSystemMixerSliderControl(NativeCall.TALSystemMixerSliderControl.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerSliderControl", "Ixvotix.AudioLab.SystemMixerSliderControl");
        return r;
    }

    internal static int GetSystemMixerSliderControlFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerControlFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerSwitchControl.TLPCompRegisterClass__* RegisterSystemMixerSwitchControl(NativeCall.TALSystemMixerSwitchControl.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerSwitchControl", "Ixvotix.AudioLab.SystemMixerSwitchControl");
        return r;
    }

    internal static int GetSystemMixerSwitchControlFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerControlFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerTimeControl.TLPCompRegisterClass__* RegisterSystemMixerTimeControl(NativeCall.TALSystemMixerTimeControl.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerTimeControl", "Ixvotix.AudioLab.SystemMixerTimeControl");
        return r;
    }

    internal static int GetSystemMixerTimeControlFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetSystemMixerControlFunction(function_name);
    }

    internal static NativeCall.TALSystemMixerControls.TLPCompRegisterClass__* RegisterSystemMixerControls(NativeCall.TALSystemMixerControls.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerControls", "Ixvotix.AudioLab.SystemMixerControls");
        return r;
    }

    /// <summary>
    /// The controls, connection, line, group, device and mixer lookups from here on use a single
    /// engine call with no fallback.
    /// </summary>
    internal static int GetSystemMixerControlsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerConnection.TLPCompRegisterClass__* RegisterSystemMixerConnection(NativeCall.TALSystemMixerConnection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerConnection", "Ixvotix.AudioLab.SystemMixerConnection");
        return r;
    }

    internal static int GetSystemMixerConnectionFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerConnections.TLPCompRegisterClass__* RegisterSystemMixerConnections(NativeCall.TALSystemMixerConnections.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerConnections", "Ixvotix.AudioLab.SystemMixerConnections");
        return r;
    }

    internal static int GetSystemMixerConnectionsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerLine.TLPCompRegisterClass__* RegisterSystemMixerLine(NativeCall.TALSystemMixerLine.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerLine", "Ixvotix.AudioLab.SystemMixerLine");
        return r;
    }

    internal static int GetSystemMixerLineFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerLines.TLPCompRegisterClass__* RegisterSystemMixerLines(NativeCall.TALSystemMixerLines.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerLines", "Ixvotix.AudioLab.SystemMixerLines");
        return r;
    }

    internal static int GetSystemMixerLinesFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerControlGroups.TLPCompRegisterClass__* RegisterSystemMixerControlGroups(NativeCall.TALSystemMixerControlGroups.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerControlGroups", "Ixvotix.AudioLab.SystemMixerControlGroups");
        return r;
    }

    internal static int GetSystemMixerControlGroupsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerControlPinGroups.TLPCompRegisterClass__* RegisterSystemMixerControlPinGroups(NativeCall.TALSystemMixerControlPinGroups.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerControlPinGroups", "Ixvotix.AudioLab.SystemMixerControlPinGroups");
        return r;
    }

    internal static int GetSystemMixerControlPinGroupsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerDeviceItem.TLPCompRegisterClass__* RegisterSystemMixerDeviceItem(NativeCall.TALSystemMixerDeviceItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerDeviceItem", "Ixvotix.AudioLab.SystemMixerDeviceItem");
        return r;
    }

    internal static int GetSystemMixerDeviceItemFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerDeviceItems.TLPCompRegisterClass__* RegisterSystemMixerDeviceItems(NativeCall.TALSystemMixerDeviceItems.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerDeviceItems", "Ixvotix.AudioLab.SystemMixerDeviceItems");
        return r;
    }

    internal static int GetSystemMixerDeviceItemsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixerDevice.TLPCompRegisterClass__* RegisterSystemMixerDevice(NativeCall.TALSystemMixerDevice.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixerDevice", "Ixvotix.AudioLab.SystemMixerDevice");
        return r;
    }

    internal static int GetSystemMixerDeviceFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALSystemMixer.TLPCompRegisterClass__* RegisterSystemMixer(NativeCall.TALSystemMixer.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALSystemMixer", "Ixvotix.AudioLab.SystemMixer");
        return r;
    }

    internal static int GetSystemMixerFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALVorbisCompressor.TLPCompRegisterClass__* RegisterVorbisCompressor(NativeCall.TALVorbisCompressor.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALVorbisCompressor", "Ixvotix.AudioLab.VorbisCompressor");
        return r;
    }

    /// <summary>
    /// Falls back to the basic compressor after one engine lookup.
    /// </summary>
    internal static int GetVorbisCompressorFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetBasicCompressorFunction(function_name);
    }

    internal static NativeCall.TALVorbisDecompressor.TLPCompRegisterClass__* RegisterVorbisDecompressor(NativeCall.TALVorbisDecompressor.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALVorbisDecompressor", "Ixvotix.AudioLab.VorbisDecompressor");
        return r;
    }

    /// <summary>
    /// VorbisDecompressor has no fallback, unlike SpeexDecompressor and AudioDecompressor, which
    /// fall back to the basic decompressor.
    /// </summary>
    internal static int GetVorbisDecompressorFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALVUMeter.TLPCompRegisterClass__* RegisterVUMeter(NativeCall.TALVUMeter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALVUMeter", "Ixvotix.AudioLab.VUMeter");
        return r;
    }

    /// <summary>
    /// Falls back to the common meter, like PPMMeter and RMSMeter.
    /// </summary>
    internal static int GetVUMeterFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetCommonMeterFunction(function_name);
    }

    internal static NativeCall.TALASIODeviceItem.TLPCompRegisterClass__* RegisterASIODeviceItem(NativeCall.TALASIODeviceItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIODeviceItem", "Ixvotix.AudioLab.ASIODeviceItem");
        return r;
    }

    /// <summary>
    /// The ASIO device item, items and device lookups have no fallback.
    /// </summary>
    internal static int GetASIODeviceItemFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALASIODeviceItems.TLPCompRegisterClass__* RegisterASIODeviceItems(NativeCall.TALASIODeviceItems.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIODeviceItems", "Ixvotix.AudioLab.ASIODeviceItems");
        return r;
    }

    internal static int GetASIODeviceItemsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALASIODevice.TLPCompRegisterClass__* RegisterASIODevice(NativeCall.TALASIODevice.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALASIODevice", "Ixvotix.AudioLab.ASIODevice");
        return r;
    }

    internal static int GetASIODeviceFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    /// <summary>
    /// Registration and lookup are independent here: BandPass and BandStop reach
    /// GetBandFilterFunction through their fallbacks whether or not this registration has run.
    /// </summary>
    internal static NativeCall.TALBandFilter.TLPCompRegisterClass__* RegisterBandFilter(NativeCall.TALBandFilter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALBandFilter", "Ixvotix.AudioLab.BandFilter");
        return r;
    }

    /// <summary>
    /// Middle link of the band chains: engine, then GetCommonFIRFilterFunction, which can in turn
    /// reach the filter base.
    /// </summary>
    internal static int GetBandFilterFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetCommonFIRFilterFunction(function_name);
    }

    internal static NativeCall.TALBasicCompressor.TLPCompRegisterClass__* RegisterBasicCompressor(NativeCall.TALBasicCompressor.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALBasicCompressor", "Ixvotix.AudioLab.BasicCompressor");
        return r;
    }

    /// <summary>
    /// Single engine lookup, ending the chains from AudioCompressor, SpeexCompressor and
    /// VorbisCompressor.
    /// </summary>
    internal static int GetBasicCompressorFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALBasicDecompressor.TLPCompRegisterClass__* RegisterBasicDecompressor(NativeCall.TALBasicDecompressor.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALBasicDecompressor", "Ixvotix.AudioLab.BasicDecompressor");
        return r;
    }

    /// <summary>
    /// Single engine lookup, ending the chains from AudioDecompressor and SpeexDecompressor.
    /// </summary>
    internal static int GetBasicDecompressorFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALCommonFIRFilter.TLPCompRegisterClass__* RegisterCommonFIRFilter(NativeCall.TALCommonFIRFilter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALCommonFIRFilter", "Ixvotix.AudioLab.CommonFIRFilter");
        return r;
    }

    /// <summary>
    /// Engine, then the imported filter base; this ends the chains from HighPass, LowPass and
    /// BandFilter.
    /// </summary>
    internal static int GetCommonFIRFilterFunction(sbyte* function_name)
    {
        int function = VCL_GetFunction(LoadEngineLibrary(), function_name);
        return function != 0 ? function : GetFilterBaseFunction(function_name);
    }

    internal static NativeCall.TALCommonMeter.TLPCompRegisterClass__* RegisterCommonMeter(NativeCall.TALCommonMeter.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALCommonMeter", "Ixvotix.AudioLab.CommonMeter");
        return r;
    }

    /// <summary>
    /// Single engine lookup, ending the PPM, RMS and VU meter chains.
    /// </summary>
    internal static int GetCommonMeterFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    /// <summary>
    /// Destroys the meter-value callback and frees it only when bit 0 of t is set.
    /// </summary>
    internal static void* DeleteMeterValueCallback(NativeEvents.ALCommonMeter._CALLBACK_MeterValueChangeEvent_* r, uint t)
    {
        DestructMeterValueCallback(r);
        if ((t & 1u) != 0u)
        {
            delete(r);
        }
        return r;
    }

    /// <summary>
    /// Forwards two ints and three doubles unchanged to the meter delegate.
    /// </summary>
    internal static void InvokeMeterValueCallback(NativeEvents.ALCommonMeter._CALLBACK_MeterValueChangeEvent_* r, int P1, int P2, double P3, double P4, double P5)
    {
        GetMeterValueHandle((MeterValueHandle*)r).Delegate(P1, P2, P3, P4, P5);
    }

    /// <summary>
    /// Normal GCHandle to the meter-value event base, stored as an int in the first four bytes of
    /// r.
    /// </summary>
    internal static MeterValueHandle* InitMeterValueHandle(MeterValueHandle* r, NativeEvents.ALCommonMeter._MeterValueChangeEventBase_ t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    [SpecialName]
    internal static MeterValueHandle* InitMeterValueHandle(MeterValueHandle* t, MeterValueHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr handle = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    [DebuggerStepThroughAttribute()]
        internal static void FreeMeterValueHandle(MeterValueHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Read on every meter-value event, so the slot must not be freed while the engine can still
    /// raise it.
    /// </summary>
    internal static NativeEvents.ALCommonMeter._MeterValueChangeEventBase_ GetMeterValueHandle(MeterValueHandle* r)
    {
        System.IntPtr intPtr = new IntPtr(*(int*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (NativeEvents.ALCommonMeter._MeterValueChangeEventBase_)gCHandle.Target;
    }

    internal static NativeCall.TALMultiInput.TLPCompRegisterClass__* RegisterMultiInput(NativeCall.TALMultiInput.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALMultiInput", "Ixvotix.AudioLab.MultiInput");
        return r;
    }

    /// <summary>
    /// Single engine lookup, ending the AudioMixer and ChannelMerger chains.
    /// </summary>
    internal static int GetMultiInputFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALOggCommentItem.TLPCompRegisterClass__* RegisterOggCommentItem(NativeCall.TALOggCommentItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALOggCommentItem", "Ixvotix.AudioLab.OggCommentItem");
        return r;
    }

    /// <summary>
    /// The Ogg and Vorbis comment lookups, item and collection alike, have no fallback.
    /// </summary>
    internal static int GetOggCommentItemFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALOggCommentItems.TLPCompRegisterClass__* RegisterOggCommentItems(NativeCall.TALOggCommentItems.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALOggCommentItems", "Ixvotix.AudioLab.OggCommentItems");
        return r;
    }

    internal static int GetOggCommentItemsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALVorbisCommentItem.TLPCompRegisterClass__* RegisterVorbisCommentItem(NativeCall.TALVorbisCommentItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALVorbisCommentItem", "Ixvotix.AudioLab.VorbisCommentItem");
        return r;
    }

    internal static int GetVorbisCommentItemFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }

    internal static NativeCall.TALVorbisCommentItems.TLPCompRegisterClass__* RegisterVorbisCommentItems(NativeCall.TALVorbisCommentItems.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TALVorbisCommentItems", "Ixvotix.AudioLab.VorbisCommentItems");
        return r;
    }

    /// <summary>
    /// A 0 from the engine is the final result for this lookup.
    /// </summary>
    internal static int GetVorbisCommentItemsFunction(sbyte* function_name)
    {
        return VCL_GetFunction(LoadEngineLibrary(), function_name);
    }
}
