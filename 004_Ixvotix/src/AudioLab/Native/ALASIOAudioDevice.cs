/*
 * Bridges native events to managed code, and wraps native ASIO device calls as static methods that
 * take an int Instance handle and forward it to Module1. Each handler base is subclassed with a
 * Delegate override. The protected AddReffInt builds one dispatcher on first use and attaches it
 * to a named event of a native object. ClearReff or Dispose releases it, so an instance runs
 * attach, then release. The string getters copy a native string into a managed one before
 * destroying the native copy, and the remaining classes hold only forwarders or are empty.
 */
using System;

namespace Ixvotix.AudioLab.Native
{
	public class TALASFBroadcast
	{
    	/// <summary>
    	/// Returns Module1.VCL_LoadLibrary's result unchanged; the same body recurs in several
    	/// classes here.
    	/// </summary>
    	public static int _LoagVCLLibrary_()
		{
			return Module1.VCL_LoadLibrary();
		}
	}
}

namespace Ixvotix.AudioLab.Native.ALASIOAudioDevice
{
	/// <summary>
	/// Base for handlers of a native event that passes a sender, a message, a code and a writable
	/// Retry flag; subclasses supply Delegate and call AddReffInt.
	/// </summary>
	public abstract class _ErrorEventBase_ : System.IDisposable
	{
    	/// <summary>
    	/// Set only by the constructor and never read in this class; it is protected so subclasses
    	/// can reach the owner.
    	/// </summary>
    	protected Object mOwner;
    	/// <summary>
    	/// Null until the first AddReffInt call, and reset to null by ClearReff and Dispose, so
    	/// null means no dispatcher is currently allocated.
    	/// </summary>
    	protected unsafe _CALLBACK_ErrorEvent_* _m_Dispatcher;

		/// <summary>
		/// Retry is passed by reference, so an override can write a value back to the native
		/// caller.
		/// </summary>
		public abstract void Delegate( int Sender,
                           String Message,
                           int MessageCode,
						   ref bool Retry );

		public _ErrorEventBase_( Object aOwner )
		{
			mOwner = aOwner;
		}

		/// <summary>
		/// Makes the dispatcher on first use (a 4-byte callback object holding a GCHandle of this base) and
		/// hooks it to the named event of the native object, which calls Delegate through it.
		/// </summary>
		protected unsafe void AddReffInt( int aHandle, String aEventName )
		{
			// Created only when null, so later calls with other event names reuse this one
			// dispatcher and attach it to each event.
			if( _m_Dispatcher == null )
				_m_Dispatcher = (_CALLBACK_ErrorEvent_*)NativeModule.InitErrorEventHandle( (ErrorEventHandle*)System.Runtime.InteropServices.Marshal.AllocHGlobal( 4 ), this );
			// With a zero handle the dispatcher is still created but attached to nothing.
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero );
		}

		/// <summary>
		/// Deletes the dispatcher but leaves the native event property untouched, unlike ClearReff;
		/// the null reset makes a second call do nothing.
		/// </summary>
		unsafe void Free__m_Dispatcher()
		{
			if( _m_Dispatcher != null )
				Module1.ASIO_DeleteErrorEventCallback( _m_Dispatcher, 1u );

			_m_Dispatcher = null;
		}

		/// <summary>
		/// Releases in two steps: detach the event first, then delete the dispatcher, so the native
		/// object no longer points at it when it is freed.
		/// </summary>
		public unsafe void ClearReff( int aHandle, String aEventName )
		{
			// A zero handle skips detaching, but the dispatcher is still deleted below.
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );
			if( _m_Dispatcher != null )
				Module1.ASIO_DeleteErrorEventCallback( _m_Dispatcher, 1u );

			// After this, a new AddReffInt call allocates a fresh dispatcher.
			_m_Dispatcher = null;
		}

		/// <summary>
		/// Frees the dispatcher only when disposing is true; a false argument does nothing. The
		/// flag is marshalled as a single byte.
		/// </summary>
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool disposing)
		{
			if (disposing)
			{
				Free__m_Dispatcher();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Tells the runtime not to run a finalizer for this object once it has been disposed.
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Same attach and release pattern as the error base, but Delegate takes no Retry flag, so
	/// nothing is passed back.
	/// </summary>
	public abstract class _WarningEventBase_ : System.IDisposable
	{
    	protected Object mOwner;
    	protected unsafe _CALLBACK_WarningEvent_* _m_Dispatcher;

		public abstract void Delegate( int Sender,
                           String Message,
                           int MessageCode);

		public _WarningEventBase_( Object aOwner )
		{
			mOwner = aOwner;
		}

		/// <summary>
		/// Makes the dispatcher on first use (a 4-byte callback object holding a GCHandle of this base) and
		/// hooks it to the named event of the native object, which calls Delegate through it.
		/// </summary>
		protected unsafe void AddReffInt( int aHandle, String aEventName )
		{
			if( _m_Dispatcher == null )
				_m_Dispatcher = (_CALLBACK_WarningEvent_*)NativeModule.InitWarningEventHandle( (WarningEventHandle*)System.Runtime.InteropServices.Marshal.AllocHGlobal( 4 ), this );
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero );
		}

		unsafe void Free__m_Dispatcher()
		{
			if( _m_Dispatcher != null )
				Module1.ASIO_DeleteWarningEventCallback( _m_Dispatcher, 1u );

			_m_Dispatcher = null;
		}

		/// <summary>
		/// Detaches before deleting, for the same reason as in the error base.
		/// </summary>
		public unsafe void ClearReff( int aHandle, String aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );
			if( _m_Dispatcher != null )
				Module1.ASIO_DeleteWarningEventCallback( _m_Dispatcher, 1u );

			_m_Dispatcher = null;
		}

		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool disposing)
		{
			if (disposing)
			{
				Free__m_Dispatcher();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Same pattern again, for events whose Delegate receives only the sender handle.
	/// </summary>
	public abstract class _EventHandlerBase_ : System.IDisposable
	{
    	protected Object mOwner;
    	protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;

		public abstract void Delegate( int Sender);

		public _EventHandlerBase_( Object aOwner )
		{
			mOwner = aOwner;
		}

		/// <summary>
		/// Makes the dispatcher on first use (a 4-byte callback object holding a GCHandle of this base) and
		/// hooks it to the named event of the native object, which calls Delegate through it.
		/// </summary>
		protected unsafe void AddReffInt( int aHandle, String aEventName )
		{
			if( _m_Dispatcher == null )
				_m_Dispatcher = (_CALLBACK_EventHandler_*)NativeModule.InitEventHandlerHandle( (EventHandlerHandle*)System.Runtime.InteropServices.Marshal.AllocHGlobal( 4 ), this );
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero );
		}

		unsafe void Free__m_Dispatcher()
		{
			if( _m_Dispatcher != null )
				Module1.ASIO_DeleteEventHandlerCallback( _m_Dispatcher, 1u );

			_m_Dispatcher = null;
		}

		/// <summary>
		/// A zero handle only frees the dispatcher; a nonzero one is detached first.
		/// </summary>
		public unsafe void ClearReff( int aHandle, String aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );
			if( _m_Dispatcher != null )
				Module1.ASIO_DeleteEventHandlerCallback( _m_Dispatcher, 1u );

			_m_Dispatcher = null;
		}

		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool disposing)
		{
			if (disposing)
			{
				Free__m_Dispatcher();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}

namespace Ixvotix.AudioLab.Native
{
	public class TALASIOOptionalProperty
	{
	}
	
	public class TALASIOSampleRate
	{
		/// <summary>
		/// Returns the native double as is; no conversion or caching happens here.
		/// </summary>
		public static double GetRunningSampleRate( int Instance)
		{
			return Module1.ASIOSampleRate_GetRunningSampleRate( Instance );
		}
	}

	public class TALASIOChannelItem
	{
	}

	public class TALASIOOutputChannelItem
	{
	}

	public class TALASIOChannels
	{
	}

	public class TALASIOInputChannelItem
	{
	}

	public class TALASIOInputChannels
	{
	}

	public class TALASIOOutputChannels
	{
	}

	public class TALASIOAvailableClockSource
	{
		/// <summary>
		/// These getters each pass Instance straight to a Module1 function and return its value.
		/// </summary>
		public static int GetVC_AssociatedChannelIndex( int Instance)
		{
			return Module1.ASIOClockSource_GetAssociatedChannel( Instance );
		}

		public static int GetVC_AssociatedGroupIndex( int Instance)
		{
			return Module1.ASIOClockSource_GetAssociatedGroup( Instance );
		}

		public static bool GetVC_IsActive( int Instance)
		{
			return Module1.ASIOClockSource_GetIsCurrentSource( Instance );
		}

		/// <summary>
		/// A zero native handle yields an empty string and nothing is destroyed; otherwise the text
		/// is copied into a managed string first.
		/// </summary>
		public static unsafe String GetVC_Name( int Instance)
		{
			int handle;
			String ret = null;
				handle = Module1.ASIOClockSource_GetName( Instance );
		      if( handle != 0 )
		      {
				  ret = new String (Module1.VCL_GetCString(handle));
		      }
		      else
		          return "";
			// Runs only after the copy, since the managed string no longer depends on the native
			// buffer.
			Module1.VCL_DestroyAnsiString( handle );
			return ret;
		}
	}

	public class TALASIOAvailableClockSources
	{
		/// <summary>
		/// The index is unsigned, so a negative value cannot reach the native side; range checks,
		/// if any, happen there.
		/// </summary>
		public static int GetItem( int Instance, uint AIndex)
		{
			return Module1.ASIOClockSources_GetItem( Instance, AIndex );
		}

		public static uint GetCount( int Instance)
		{
			return Module1.ASIOClockSources_GetCount( Instance );
		}
	}

	public class TALASIOClockSource
	{
		public static int GetAvailableSources( int Instance)
		{
			return Module1.ASIOClockSource_GetAvailableSources( Instance );
		}
	}

	public class TALASIOAvailableChannel
	{
		public static int GetVC_ChannelGroup( int Instance)
		{
			return Module1.ASIOChannel_GetChannelGroup( Instance );
		}

		public static bool GetVC_IsActive( int Instance)
		{
			return Module1.ASIOChannel_GetIsActive( Instance );
		}

		/// <summary>
		/// Same copy-then-destroy pattern as the clock source name getter.
		/// </summary>
		public static unsafe String GetVC_Name( int Instance)
		{
			int handle;
			String ret = null;
				handle = Module1.ASIOChannel_GetName( Instance );
		      if( handle != 0 )
		      {
				  ret = new String (Module1.VCL_GetCString(handle));
		      }
		      else
		          return "";
			Module1.VCL_DestroyAnsiString( handle );
			return ret;
		}
	}

	public class TALASIOAvailableChannels
	{
		public static int GetItem( int Instance, uint AIndex)
		{
			return Module1.ASIOChannels_GetItem( Instance, AIndex );
		}

		public static uint GetCount( int Instance)
		{
			return Module1.ASIOChannels_GetCount( Instance );
		}
	}

	public class TALASIOBufferSize
	{
		/// <summary>
		/// All five buffer size getters are plain forwarders returning the native int.
		/// </summary>
		public static int GetRunningSize( int Instance)
		{
			return Module1.ASIOBufferSize_GetRunningSize( Instance );
		}

		public static int GetGranularity( int Instance)
		{
			return Module1.ASIOBufferSize_GetGranularity( Instance );
		}

		public static int GetPreferred( int Instance)
		{
			return Module1.ASIOBufferSize_GetPreferred( Instance );
		}

		public static int GetMax( int Instance)
		{
			return Module1.ASIOBufferSize_GetMax( Instance );
		}

		public static int GetMin( int Instance)
		{
			return Module1.ASIOBufferSize_GetMin( Instance );
		}
	}

	public class TALASIOAudioDevice
	{
		public static int _LoagVCLLibrary_()
		{
			return Module1.VCL_LoadLibrary();
		}

		/// <summary>
		/// Open and Start return the native success flag; Close and Stop return nothing.
		/// </summary>
		public static bool Open( int Instance)
		{
			return Module1.ASIOAudioDevice_Open( Instance );
		}

		public static void Close( int Instance)
		{
			Module1.ASIOAudioDevice_Close( Instance );
		}

		public static bool Start( int Instance)
		{
			return Module1.ASIOAudioDevice_Start( Instance );
		}

		public static void Stop( int Instance)
		{
			Module1.ASIOAudioDevice_Stop( Instance );
		}

		public static bool ShowDialog( int Instance)
		{
			return Module1.ASIOAudioDevice_ShowDialog( Instance );
		}

		public static bool CanSampleRate( int Instance, double ARate)
		{
			return Module1.ASIOAudioDevice_CanSampleRate( Instance, ARate );
		}

		public static bool GetUsesPostOutput( int Instance)
		{
			return Module1.ASIOAudioDevice_GetUsesPostOutput( Instance );
		}

		public static int GetAvailableOutputChannels(int Instance)
		{
			return Module1.ASIOAudioDevice_GetAvailableOutputChannels( Instance );
		}

		public static int GetAvailableInputChannels(int Instance)
		{
			return Module1.ASIOAudioDevice_GetAvailableInputChannels( Instance );
		}

		public static int GetOutputLatency( int Instance)
		{
			return Module1.ASIOAudioDevice_GetOutputLatency( Instance );
		}

		public static int GetInputLatency( int Instance)
		{
			return Module1.ASIOAudioDevice_GetInputLatency( Instance );
		}

		public static int GetDriverVersion( int Instance)
		{
			return Module1.ASIOAudioDevice_GetDriverVersion( Instance );
		}

		/// <summary>
		/// A zero handle gives an empty string; otherwise the message is copied, and the native
		/// string is then destroyed.
		/// </summary>
		public static unsafe String GetErrorMessage( int Instance)
		{
			int handle;
			String ret = null;
				handle = Module1.ASIOAudioDevice_GetErrorMessage( Instance );
		      if( handle != 0 )
		      {
				  ret = new String (Module1.VCL_GetCString(handle));
		      }
		      else
		          return "";
			Module1.VCL_DestroyAnsiString( handle );
			return ret;
		}

		public static unsafe String GetDriverName( int Instance)
		{
			int handle;
			String ret = null;
				// Same pattern as GetErrorMessage.
				handle = Module1.ASIOAudioDevice_GetDriverName( Instance );
		      if( handle != 0 )
		      {
				  ret = new String (Module1.VCL_GetCString(handle));
		      }
		      else
		          return "";
			Module1.VCL_DestroyAnsiString( handle );
			return ret;
		}

		public static bool GetOpened( int Instance)
		{
			return Module1.ASIOAudioDevice_GetOpened( Instance );
		}

		/// <summary>
		/// Passes the flag through; whether it opens or closes the device is decided natively.
		/// </summary>
		public static void SetOpened( int Instance, bool AValue)
		{
			Module1.ASIOAudioDevice_SetOpened( Instance, AValue );
		}
	}

}
