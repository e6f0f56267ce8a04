using System;

namespace Ixvotix.AudioLab.Native.ALOggPlayer
{
	/// <summary>
	/// Mirrors the ASIO error-event base, but frees its dispatcher through the Ogg delete call.
	/// </summary>
	public abstract class _ErrorEventBase_ : System.IDisposable
	{
    	protected Object mOwner;
    	protected unsafe _CALLBACK_ErrorEvent_* _m_Dispatcher;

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
			if( _m_Dispatcher == null )
				_m_Dispatcher = (_CALLBACK_ErrorEvent_*)NativeModule.InitOggErrorHandle( (OggErrorHandle*)System.Runtime.InteropServices.Marshal.AllocHGlobal( 4 ), this );
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero );
		}

		/// <summary>
		/// Resetting to null keeps a second free from reaching the native side.
		/// </summary>
		unsafe void Free__m_Dispatcher()
		{
			if( _m_Dispatcher != null )
				Module1.Ogg_DeleteErrorEventCallback( _m_Dispatcher, 1u );

			_m_Dispatcher = null;
		}

		/// <summary>
		/// Detaches the event before deleting the dispatcher; a zero handle skips the detach.
		/// </summary>
		public unsafe void ClearReff( int aHandle, String aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );
			if( _m_Dispatcher != null )
				Module1.Ogg_DeleteErrorEventCallback( _m_Dispatcher, 1u );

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
