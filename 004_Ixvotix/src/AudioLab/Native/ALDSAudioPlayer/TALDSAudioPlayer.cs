using System;
using Vcl.Native;

// TALDSAudioPlayer, ALDSAudioPlayer._ProgressEventBase_/_EventHandlerBase_, TALWaveLogger, ALWaveLogger._LoggerProgressEventBase_,
// TALWavePlayer and TALCommonLogger stand in 003_Acme Ixvotix/AudioLab/Native/EssentialWrappers.cs.

namespace Ixvotix.AudioLab.Native.ALWavePlayer
{
	/// <summary>
	/// Handler base for a caption event, where Delegate receives an int and a string. The
	/// dispatcher is freed with Module1.DestructWaveTextCaptionCallback, then Module1.delete.
	/// </summary>
	public abstract class _WaveTextCaptionBase_ : System.IDisposable
	{
        unsafe protected _CALLBACK_WaveTextCaption_ * _m_Dispatcher;
		
        unsafe private void CALLBACK_CLASS( )
        {
			 _CALLBACK_WaveTextCaption_ * _m_PA = (_CALLBACK_WaveTextCaption_ *)_m_Dispatcher;
             if( _m_PA != null )
             {
				 _CALLBACK_WaveTextCaption_ * _m_APA = (_CALLBACK_WaveTextCaption_ *)_m_PA;
                 Module1.DestructWaveTextCaptionCallback(_m_APA); Module1.delete(_m_APA);
             }
		}

		protected object mOwner;
		public abstract void Delegate( int P1, string P2 );

		
		public _WaveTextCaptionBase_( object aOwner )
		{
			mOwner = aOwner;
		}

		/// <summary>
		/// Makes the dispatcher on first use (a 4-byte callback object holding a GCHandle of this base; anc
		/// frees the handle) and hooks it to the named event of the native object, which calls Delegate
		/// through it.
		/// </summary>
		protected unsafe void AddReffInt( int aHandle, String aEventName )
		{
			if( _m_Dispatcher == null )
			{
				_m_Dispatcher = (_CALLBACK_WaveTextCaption_ *)System.Runtime.InteropServices.Marshal.AllocHGlobal( 4 );
				*(int*)_m_Dispatcher = (int)System.Runtime.InteropServices.GCHandle.ToIntPtr( System.Runtime.InteropServices.GCHandle.Alloc( this ) );
			}
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero );
		}
		
		/// <summary>
		/// Detach first, then free; a zero handle skips the detach, and the field is always nulled
		/// afterwards.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0 );
				
 _CALLBACK_WaveTextCaption_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null ){
				 _CALLBACK_WaveTextCaption_ * APA = (_CALLBACK_WaveTextCaption_ *)_m_PA;
				 Module1.DestructWaveTextCaptionCallback(APA); Module1.delete(APA);

			}
			_m_Dispatcher = null;			
		}
		
		virtual protected unsafe void Dispose( bool disposing )
		{		
			if( disposing )
			{
 _CALLBACK_WaveTextCaption_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null )
            {
				 _CALLBACK_WaveTextCaption_ * _m_APA = (_CALLBACK_WaveTextCaption_ *)_m_PA;
                 Module1.DestructWaveTextCaptionCallback(_m_APA); Module1.delete(_m_APA);
				 _m_Dispatcher = null;
			}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}	
	}

}

// TALCommonPlayer, TALAudioPlayerSegment and ALCommonPlayer._AudioProgressEventBase_/_EventHandlerBase_ stand in 003_Acme
// Ixvotix/AudioLab/Native/EssentialWrappers.cs.

namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Close and the two position getters only forward Instance to Module1.
	/// </summary>
	public class TALDSCommonLogger
	{
		public static void Close( int Instance)
		{
			Module1.DSCommonLogger_Close(Instance);
		}
		public static long Get_CurrentTime( int Instance)
		{
			return Module1.DSCommonLogger_GetCurrentTime(Instance);
		}
		public static long GetCurrentSample( int Instance)
		{
			return Module1.DSCommonLogger_GetCurrentSample(Instance);
		}
	}
}

namespace Ixvotix.AudioLab.Native.ALDSCommonLogger
{
	/// <summary>
	/// Handler base for the DS logger progress event, where Delegate gets an int and a long. The
	/// dispatcher is freed with Module1.DestructDSLoggerProgressCallback, then Module1.delete.
	/// </summary>
	public abstract class _DSLoggerProgressEventBase_ : System.IDisposable
	{
        unsafe protected _CALLBACK_DSLoggerProgressEvent_ * _m_Dispatcher;
		
        unsafe private void CALLBACK_CLASS( )
        {
			 _CALLBACK_DSLoggerProgressEvent_ * _m_PA = (_CALLBACK_DSLoggerProgressEvent_ *)_m_Dispatcher;
             if( _m_PA != null )
             {
				 _CALLBACK_DSLoggerProgressEvent_ * _m_APA = (_CALLBACK_DSLoggerProgressEvent_ *)_m_PA;
                 Module1.DestructDSLoggerProgressCallback(_m_APA); Module1.delete(_m_APA);
             }
		}

		protected object mOwner;
		public abstract void Delegate( int P1, long P2 );

		
		public _DSLoggerProgressEventBase_( object aOwner )
		{
			mOwner = aOwner;
		}

		/// <summary>
		/// Makes the dispatcher on first use (a 4-byte callback object holding a GCHandle of this base, made by
		/// Module1.CreateDSLoggerProgressHandle) and hooks it to the named event of the native object, which
		/// calls Delegate through it.
		/// </summary>
		protected unsafe void AddReffInt( int aHandle, String aEventName )
		{
			if( _m_Dispatcher == null )
				_m_Dispatcher = (_CALLBACK_DSLoggerProgressEvent_ *)Module1.CreateDSLoggerProgressHandle( (DSLoggerProgressHandle*)System.Runtime.InteropServices.Marshal.AllocHGlobal( 4 ), this );
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero );
		}
		
		/// <summary>
		/// Detach first, then free; a zero handle skips the detach, and the field is always nulled
		/// afterwards.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0 );
				
 _CALLBACK_DSLoggerProgressEvent_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null ){
				 _CALLBACK_DSLoggerProgressEvent_ * APA = (_CALLBACK_DSLoggerProgressEvent_ *)_m_PA;
				 Module1.DestructDSLoggerProgressCallback(APA); Module1.delete(APA);

			}
			_m_Dispatcher = null;			
		}
		
		virtual protected unsafe void Dispose( bool disposing )
		{		
			if( disposing )
			{
 _CALLBACK_DSLoggerProgressEvent_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null )
            {
				 _CALLBACK_DSLoggerProgressEvent_ * _m_APA = (_CALLBACK_DSLoggerProgressEvent_ *)_m_PA;
                 Module1.DestructDSLoggerProgressCallback(_m_APA); Module1.delete(_m_APA);
				 _m_Dispatcher = null;
			}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}	
	}

}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// The numbering is explicit, so changing a value changes the integer produced by any cast of
	/// this enum.
	/// </summary>
	public enum AudioMixerChannelWaitType
	{
		None = 0,
		Start = 1
	}
}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Members are listed in reverse numeric order; Truncate is 0, so default(LoggerFileMode) is
	/// Truncate.
	/// </summary>
	public enum LoggerFileMode
	{
		Override = 2,
		Append = 1,
		Truncate = 0
	}
}
