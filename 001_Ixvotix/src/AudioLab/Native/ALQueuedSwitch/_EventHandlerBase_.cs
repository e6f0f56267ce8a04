using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.Native.ALQueuedSwitch
{
	/// <summary>
	/// The native dispatcher of a notify event: a 4-byte holder whose int is the GCHandle of the
	/// managed event object.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 4 )]
	public struct _CALLBACK_EventHandler_ { }

	/// <summary>
	/// Notify-event base of the queued switch and its inputs, as the common player's; the event
	/// carries only its sender.
	/// </summary>
	public abstract class _EventHandlerBase_ : System.IDisposable
	{
		protected Object mOwner;
		protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;

		public abstract void Delegate( int P1 );

		public _EventHandlerBase_( Object aOwner )
		{
			mOwner = aOwner;
		}

		/// <summary>
		/// Makes the dispatcher once, holding a GCHandle of this object, and hooks it to the native
		/// event; a zero handle only makes the dispatcher.
		/// </summary>
		protected unsafe void AddReffInt( int aHandle, String aEventName )
		{
			if( _m_Dispatcher == null )
			{
				_m_Dispatcher = (_CALLBACK_EventHandler_*)Marshal.AllocHGlobal( 4 );
				*(int*)_m_Dispatcher = (int)GCHandle.ToIntPtr( GCHandle.Alloc( this ) );
			}
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero );
		}

		/// <summary>
		/// Frees the GCHandle and the holder; resetting to null keeps a second free from happening.
		/// </summary>
		unsafe void Free__m_Dispatcher()
		{
			if( _m_Dispatcher != null )
			{
				GCHandle.FromIntPtr( (IntPtr)( *(int*)_m_Dispatcher ) ).Free();
				Marshal.FreeHGlobal( (IntPtr)_m_Dispatcher );
			}

			_m_Dispatcher = null;
		}

		/// <summary>
		/// Detaches the event before freeing the dispatcher; a zero handle skips the detach.
		/// </summary>
		public unsafe void ClearReff( int aHandle, String aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );
			Free__m_Dispatcher();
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
