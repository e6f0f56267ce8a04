using System;
using System.Runtime.InteropServices;

/// <summary>
/// The module class of the TimingLab assembly: the library loads, the holders of the event
/// dispatchers' handles, and the engine entry points of the native wrappers, which reach the
/// engine stand-in.
/// </summary>
internal unsafe partial class Module1
{
	/// <summary>Loads the run-time library; returns its handle.</summary>
	internal static int LoadEngineLibrary() { return 1; }

	/// <summary>Loads the design-time library.</summary>
	internal static void LoadDesignLibrary() { }

	/// <summary>A holder keeps a GCHandle as an int; a copy holds a handle of its own to the same target.</summary>
	static void CopyHolder(int* target, int* source)
	{
		*target = *source == 0 ? 0 : (int)GCHandle.ToIntPtr(GCHandle.Alloc(GCHandle.FromIntPtr((IntPtr)(*source)).Target));
	}

	internal static void NativeBlockOne_CopyAssign(NativeBlockOne* r, NativeBlockOne* t) { CopyHolder((int*)r, (int*)t); }
	internal static void NativeBlockOne_Initialize(NativeBlockOne* r) { *(int*)r = 0; }
	internal static void NativeBlockTwo_CopyAssign(NativeBlockTwo* r, NativeBlockTwo* t) { CopyHolder((int*)r, (int*)t); }
	internal static void NativeBlockTwo_Initialize(NativeBlockTwo* r) { *(int*)r = 0; }
	internal static void NativeBlockThree_CopyAssign(NativeBlockThree* r, NativeBlockThree* t) { CopyHolder((int*)r, (int*)t); }
	internal static void NativeBlockThree_Initialize(NativeBlockThree* r) { *(int*)r = 0; }

	internal static void BasicClock_Pump(int Instance) { Vcl.Native.Engine.Call(Instance, "Pump"); }
	internal static void BasicClock_Start(int Instance) { Vcl.Native.Engine.Call(Instance, "Start"); }
	internal static void BasicClock_Stop(int Instance) { Vcl.Native.Engine.Call(Instance, "Stop"); }
	internal static void MainThredEvent_Fire(int Instance) { Vcl.Native.Engine.Call(Instance, "Fire"); }
	internal static void WatchDogTimer_Reset(int Instance) { Vcl.Native.Engine.Call(Instance, "Reset"); }
	internal static uint WatchDogTimer_GetInterval(int Instance) { return Vcl.Native.Engine.Call<uint>(Instance, "GetInterval"); }
	internal static void WatchDogTimer_SetInterval(int Instance, uint AValue) { Vcl.Native.Engine.Call(Instance, "SetInterval", AValue); }

	/// <summary>Frees a dispatcher: the GCHandle it holds and its memory.</summary>
	internal static void VCL_DisposeDispatcher(void* dispatcher)
	{
		int handle = *(int*)dispatcher;
		if (handle != 0)
			GCHandle.FromIntPtr((IntPtr)handle).Free();
		Marshal.FreeHGlobal((IntPtr)dispatcher);
	}
}
