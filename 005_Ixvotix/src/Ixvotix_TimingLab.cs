/*
 * Static wrappers pass each call, with its integer instance handle, straight to a matching Module1
 * function, for a basic clock, a main-thread event and a watchdog timer. Three four-byte structs
 * likewise hand their copy-assign and initialize steps to Module1 through raw pointers. None of
 * these types declares a field, so all state lives behind Module1. TTLMainThredEvent,
 * TTLWatchDogTimer and TTLClockGen each offer the same entry to Module1.LoadEngineLibrary.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
namespace Ixvotix
{
	namespace TimingLab
	{
		/// <summary>
		/// Values are set explicitly and not listed in numeric order, so int casts go by the
		/// numbers, e.g. (ClockMode)2 is FullSpeed and (ClockMode)3 is External.
		/// </summary>
		public enum ClockMode
		{
			 RelaxedTime = 1,
 PreciseTime = 0,
 External = 3,
 FullSpeed = 2,
 
		}
	}
}

/// <summary>
/// Size=4 fixes the struct at four bytes while it declares no fields, so its content is only
/// reached through the pointers handed to Module1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4), 
	MiscellaneousBits(65)]
internal /* native */ struct NativeBlockOne
{

	[SpecialName]
	public static unsafe void CopyAssign ( NativeBlockOne* r, NativeBlockOne* t)
	{
        Module1.NativeBlockOne_CopyAssign(r, t);
	}


	[SpecialName]
	public static unsafe void Initialize ( NativeBlockOne* r)
	{
        Module1.NativeBlockOne_Initialize(r);
	}
}

namespace Ixvotix.TimingLab.Native
{
	public class TTLBasicClock
	{
		/// <summary>
		/// Instance is passed on unchecked; what a handle means, and what an unknown one does,
		/// rests on Module1.
		/// </summary>
		public static void Pump ( int Instance)
		{
            Module1.BasicClock_Pump(Instance);
		}
		public static void Start ( int Instance)
		{
            Module1.BasicClock_Start(Instance);
		}
		public static void Stop ( int Instance)
		{
            Module1.BasicClock_Stop(Instance);
		}
	}
}

[StructLayout(LayoutKind.Sequential, Size=4), 
	MiscellaneousBits(65)]
internal /* native */ struct NativeBlockTwo
{

	[SpecialName]
	public static unsafe void CopyAssign ( NativeBlockTwo* r, NativeBlockTwo* t)
	{
        Module1.NativeBlockTwo_CopyAssign(r, t);
	}


	[SpecialName]
	public static unsafe void Initialize ( NativeBlockTwo* r)
	{
        Module1.NativeBlockTwo_Initialize(r);
	}
}

namespace Ixvotix.TimingLab.Native
{
	public class TTLMainThredEvent
	{
		/// <summary>
		/// Returns Module1.LoadEngineLibrary's result unchanged; TTLWatchDogTimer and TTLClockGen expose the same
		/// call.
		/// </summary>
		public static int _LoagVCLLibrary_ ()
		{
            return Module1.LoadEngineLibrary();
		}
		public static void Fire ( int Instance)
		{
            Module1.MainThredEvent_Fire(Instance);
		}
	}
}

[StructLayout(LayoutKind.Sequential, Size=4), 
	MiscellaneousBits(65)]
internal /* native */ struct NativeBlockThree
{

	[SpecialName]
	public static unsafe void CopyAssign ( NativeBlockThree* r, NativeBlockThree* t)
	{
        Module1.NativeBlockThree_CopyAssign(r, t);
	}


	[SpecialName]
	public static unsafe void Initialize ( NativeBlockThree* r)
	{
        Module1.NativeBlockThree_Initialize(r);
	}
}

namespace Ixvotix.TimingLab.Native
{
	public class TTLWatchDogTimer
	{
		public static int _LoagVCLLibrary_ ()
		{
            return Module1.LoadEngineLibrary();
		}
		public static void Reset ( int Instance)
		{
            Module1.WatchDogTimer_Reset(Instance);
		}
		/// <summary>
		/// The interval travels as uint both ways, so a negative value can't be given to
		/// SetInterval.
		/// </summary>
		public static uint GetInterval ( int Instance)
		{
            return Module1.WatchDogTimer_GetInterval(Instance);
		}
		public static void SetInterval ( int Instance, uint AValue)
		{
            Module1.WatchDogTimer_SetInterval(Instance, AValue);
		}
	}
	public class TTLBasicClockedFilter
	{
	}
}
namespace Ixvotix.TimingLab.Native
{
	public class TTLBasicTimingFilter
	{
	}
}
namespace Ixvotix.TimingLab.Native
{
	public class TTLClockGen
	{
		public static int _LoagVCLLibrary_ ()
		{
            return Module1.LoadEngineLibrary();
		}

		
	}
}
