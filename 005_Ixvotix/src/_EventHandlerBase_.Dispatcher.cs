// The other half of the TimingLab event bases: their dispatcher type and its release.
namespace Ixvotix.TimingLab.Native.TLClockGen
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	public struct _CALLBACK_EventHandler_ { }

	public abstract partial class _EventHandlerBase_
	{
		static unsafe void VCL_DisposeDispatcher(_CALLBACK_EventHandler_* dispatcher)
		{
			global::Module1.VCL_DisposeDispatcher(dispatcher);
		}
	}
}
namespace Ixvotix.TimingLab.Native.TLMainThredEvent
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	public struct _CALLBACK_EventHandler_ { }

	public abstract partial class _EventHandlerBase_
	{
		static unsafe void VCL_DisposeDispatcher(_CALLBACK_EventHandler_* dispatcher)
		{
			global::Module1.VCL_DisposeDispatcher(dispatcher);
		}
	}
}
namespace Ixvotix.TimingLab.Native.TLWatchDogTimer
{
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	public struct _CALLBACK_EventHandler_ { }

	public abstract partial class _EventHandlerBase_
	{
		static unsafe void VCL_DisposeDispatcher(_CALLBACK_EventHandler_* dispatcher)
		{
			global::Module1.VCL_DisposeDispatcher(dispatcher);
		}
	}
}
