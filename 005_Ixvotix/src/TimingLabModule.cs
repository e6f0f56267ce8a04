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
	internal static int gi() { return 1; }

	/// <summary>Loads the design-time library.</summary>
	internal static void gj() { }

	/// <summary>A holder keeps a GCHandle as an int; a copy holds a handle of its own to the same target.</summary>
	static void CopyHolder(int* target, int* source)
	{
		*target = *source == 0 ? 0 : (int)GCHandle.ToIntPtr(GCHandle.Alloc(GCHandle.FromIntPtr((IntPtr)(*source)).Target));
	}

	internal static void gu(NativeBlockOne* r, NativeBlockOne* t) { CopyHolder((int*)r, (int*)t); }
	internal static void gv(NativeBlockOne* r) { *(int*)r = 0; }
	internal static void hg(NativeBlockTwo* r, NativeBlockTwo* t) { CopyHolder((int*)r, (int*)t); }
	internal static void hh(NativeBlockTwo* r) { *(int*)r = 0; }
	internal static void hq(NativeBlockThree* r, NativeBlockThree* t) { CopyHolder((int*)r, (int*)t); }
	internal static void hr(NativeBlockThree* r) { *(int*)r = 0; }

	internal static void ie(int Instance) { Vcl.Native.Engine.Call(Instance, "Pump"); }
	internal static void ig(int Instance) { Vcl.Native.Engine.Call(Instance, "Start"); }
	internal static void ih(int Instance) { Vcl.Native.Engine.Call(Instance, "Stop"); }
	internal static void ii(int Instance) { Vcl.Native.Engine.Call(Instance, "Fire"); }
	internal static void ij(int Instance) { Vcl.Native.Engine.Call(Instance, "Reset"); }
	internal static uint ik(int Instance) { return Vcl.Native.Engine.Call<uint>(Instance, "GetInterval"); }
	internal static void il(int Instance, uint AValue) { Vcl.Native.Engine.Call(Instance, "SetInterval", AValue); }

	/// <summary>Frees a dispatcher: the GCHandle it holds and its memory.</summary>
	internal static void VCL_DisposeDispatcher(void* dispatcher)
	{
		int handle = *(int*)dispatcher;
		if (handle != 0)
			GCHandle.FromIntPtr((IntPtr)handle).Free();
		Marshal.FreeHGlobal((IntPtr)dispatcher);
	}
}
