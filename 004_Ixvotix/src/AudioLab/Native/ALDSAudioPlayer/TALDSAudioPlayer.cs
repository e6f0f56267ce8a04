using System;
using Vcl.Native;
using Vcl.Core;
using Vcl.Other;
using Ixvotix.Basic.Native;
using Ixvotix.BasicVCL.Native;
using Ixvotix.SignalLabVCL.Native;
using Ixvotix.AudioLabBasicVCL.Native;

namespace Ixvotix.AudioLab.Native.ALDSAudioPlayer
{
	/// <summary>
	/// Base for a managed handler of the player's progress event. It owns the native dispatcher
	/// held in _m_Dispatcher and releases it with Module1.ahy, then Module1.delete.
	/// </summary>
	public abstract class _ProgressEventBase_ : System.IDisposable
	{
        /// <summary>
        /// Null means no dispatcher is held; ClearReff and Dispose both treat null as nothing to
        /// release.
        /// </summary>
        unsafe protected _CALLBACK_ProgressEvent_ * _m_Dispatcher;
		
        unsafe private void CALLBACK_CLASS( )
        {
			 _CALLBACK_ProgressEvent_ * _m_PA = (_CALLBACK_ProgressEvent_ *)_m_Dispatcher;
             if( _m_PA != null )
             {
				 _CALLBACK_ProgressEvent_ * _m_APA = (_CALLBACK_ProgressEvent_ *)_m_PA;
                 Module1.ahy(_m_APA); Module1.delete(_m_APA);
             }
		}

		protected object mOwner;
		/// <summary>
		/// Subclasses receive the four int arguments the native event supplies.
		/// </summary>
		public abstract void Delegate( int P1, int P2, int P3, int P4 );

		
		/// <summary>
		/// aOwner is only stored, never checked for null.
		/// </summary>
		public _ProgressEventBase_( object aOwner )
		{
			mOwner = aOwner;
		}
		
		/// <summary>
		/// Detaches the named event from the component before freeing the dispatcher, so the
		/// component no longer refers to it once it is freed. A zero handle skips the detach but
		/// still frees.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0 );
				
 _CALLBACK_ProgressEvent_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null ){
				 _CALLBACK_ProgressEvent_ * APA = (_CALLBACK_ProgressEvent_ *)_m_PA;
				 Module1.ahy(APA); Module1.delete(APA);

			}
			// Nulling the field turns any later ClearReff or Dispose into a no-op for the release
			// step.
			_m_Dispatcher = null;			
		}
		
		/// <summary>
		/// Only the disposing path frees the dispatcher; with disposing false nothing is released.
		/// </summary>
		virtual protected unsafe void Dispose( bool disposing )
		{		
			if( disposing )
			{
 _CALLBACK_ProgressEvent_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null )
            {
				 _CALLBACK_ProgressEvent_ * _m_APA = (_CALLBACK_ProgressEvent_ *)_m_PA;
                 Module1.ahy(_m_APA); Module1.delete(_m_APA);
				 // Cleared so that a second Dispose does not release the same pointer again.
				 _m_Dispatcher = null;
			}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// No finalizer is declared in this class; SuppressFinalize only matters for a subclass
			// that adds one.
			System.GC.SuppressFinalize(this);
		}	
	}

}

namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Static wrappers over one native player Instance; time and sample positions pass through as
	/// 64-bit values unchanged.
	/// </summary>
	public class TALDSAudioPlayer
	{
		public static void Pause( int Instance)
		{
			Module1.aqe(Instance);
		}
		public static void Resume( int Instance)
		{
			Module1.aqf(Instance);
		}
		public static void Start( int Instance)
		{
			Module1.aqg(Instance);
		}
		public static void Stop( int Instance)
		{
			Module1.aqh(Instance);
		}
		public static void Pump( int Instance)
		{
			Module1.aqi(Instance);
		}
		public static void Open( int Instance)
		{
			Module1.aqj(Instance);
		}
		public static void Close( int Instance)
		{
			Module1.aqk(Instance);
		}
		public static long GetDurationTime( int Instance)
		{
			return Module1.aql(Instance);
		}
		public static long GetDSCurrentTime( int Instance)
		{
			return Module1.aqm(Instance);
		}
		/// <summary>
		/// The value is passed as given; no range test against GetDurationTime happens here.
		/// </summary>
		public static void SetDSCurrentTime( int Instance,  long Value)
		{
			Module1.aqn(Instance, Value);
		}
		public static long GetSamplesCount( int Instance)
		{
			return Module1.aqo(Instance);
		}
		public static long GetCurrentSample( int Instance)
		{
			return Module1.aqp(Instance);
		}
		public static void SetCurrentSample( int Instance,  long Value)
		{
			// The value is passed as given; no range test against GetSamplesCount happens here.
			Module1.aqq(Instance, Value);
		}
	}
}

namespace Ixvotix.AudioLab.Native.ALDSAudioPlayer
{
	/// <summary>
	/// Same ownership rules as _ProgressEventBase_, for a one-argument event; release goes through
	/// Module1.aic, then Module1.delete.
	/// </summary>
	public abstract class _EventHandlerBase_ : System.IDisposable
	{
        unsafe protected _CALLBACK_EventHandler_ * _m_Dispatcher;
		
        unsafe private void CALLBACK_CLASS( )
        {
			 _CALLBACK_EventHandler_ * _m_PA = (_CALLBACK_EventHandler_ *)_m_Dispatcher;
             if( _m_PA != null )
             {
				 _CALLBACK_EventHandler_ * _m_APA = (_CALLBACK_EventHandler_ *)_m_PA;
                 Module1.aic(_m_APA); Module1.delete(_m_APA);
             }
		}

		protected object mOwner;
		public abstract void Delegate( int P1 );

		
		public _EventHandlerBase_( object aOwner )
		{
			mOwner = aOwner;
		}
		
		/// <summary>
		/// Detach first, then free; a zero handle skips the detach, and the field is always nulled
		/// afterwards.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0 );
				
 _CALLBACK_EventHandler_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null ){
				 _CALLBACK_EventHandler_ * APA = (_CALLBACK_EventHandler_ *)_m_PA;
				 Module1.aic(APA); Module1.delete(APA);

			}
			_m_Dispatcher = null;			
		}
		
		virtual protected unsafe void Dispose( bool disposing )
		{		
			if( disposing )
			{
 _CALLBACK_EventHandler_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null )
            {
				 _CALLBACK_EventHandler_ * _m_APA = (_CALLBACK_EventHandler_ *)_m_PA;
                 Module1.aic(_m_APA); Module1.delete(_m_APA);
				 // Cleared so that repeated Dispose calls release only once.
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

namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// The position setters pass the long straight through, without checking it against
	/// Get_SamplesCount or Get_DurationTime.
	/// </summary>
	public class TALWaveLogger
	{
		public static long Get_CurrentSample( int Instance)
		{
			return Module1.atl(Instance);
		}
		public static void Set_CurrentSample( int Instance,  long Value)
		{
			Module1.atm(Instance, Value);
		}
		public static long Get_CurrentTime( int Instance)
		{
			return Module1.atn(Instance);
		}
		public static void Set_CurrentTime( int Instance,  long Value)
		{
			Module1.ato(Instance, Value);
		}
		public static long Get_SamplesCount( int Instance)
		{
			return Module1.atp(Instance);
		}
		public static long Get_DurationTime( int Instance)
		{
			return Module1.atq(Instance);
		}
	}
}

namespace Ixvotix.AudioLab.Native.ALWaveLogger
{
	/// <summary>
	/// Handler base for the logger's progress event, where Delegate gets an int and two long
	/// values. The dispatcher is freed with Module1.amu, then Module1.delete.
	/// </summary>
	public abstract class _LoggerProgressEventBase_ : System.IDisposable
	{
        unsafe protected _CALLBACK_LoggerProgressEvent_ * _m_Dispatcher;
		
        unsafe private void CALLBACK_CLASS( )
        {
			 _CALLBACK_LoggerProgressEvent_ * _m_PA = (_CALLBACK_LoggerProgressEvent_ *)_m_Dispatcher;
             if( _m_PA != null )
             {
				 _CALLBACK_LoggerProgressEvent_ * _m_APA = (_CALLBACK_LoggerProgressEvent_ *)_m_PA;
                 Module1.amu(_m_APA); Module1.delete(_m_APA);
             }
		}

		protected object mOwner;
		public abstract void Delegate( int P1, long P2, long P3 );

		
		public _LoggerProgressEventBase_( object aOwner )
		{
			mOwner = aOwner;
		}
		
		/// <summary>
		/// Detach first, then free; a zero handle skips the detach, and the field is always nulled
		/// afterwards.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0 );
				
 _CALLBACK_LoggerProgressEvent_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null ){
				 _CALLBACK_LoggerProgressEvent_ * APA = (_CALLBACK_LoggerProgressEvent_ *)_m_PA;
				 Module1.amu(APA); Module1.delete(APA);

			}
			_m_Dispatcher = null;			
		}
		
		virtual protected unsafe void Dispose( bool disposing )
		{		
			if( disposing )
			{
 _CALLBACK_LoggerProgressEvent_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null )
            {
				 _CALLBACK_LoggerProgressEvent_ * _m_APA = (_CALLBACK_LoggerProgressEvent_ *)_m_PA;
                 Module1.amu(_m_APA); Module1.delete(_m_APA);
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

namespace Ixvotix.AudioLab.Native
{
	public class TALWavePlayer
	{
	}
}

namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Close forwards Instance to Module1 with no state check.
	/// </summary>
	public class TALCommonLogger
	{
		public static void Close( int Instance)
		{
			Module1.atr(Instance);
		}
	}
}

namespace Ixvotix.AudioLab.Native.ALWavePlayer
{
	/// <summary>
	/// Handler base for a caption event, where Delegate receives an int and a string. The
	/// dispatcher is freed with Module1.anc, then Module1.delete.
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
                 Module1.anc(_m_APA); Module1.delete(_m_APA);
             }
		}

		protected object mOwner;
		public abstract void Delegate( int P1, string P2 );

		
		public _WaveTextCaptionBase_( object aOwner )
		{
			mOwner = aOwner;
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
				 Module1.anc(APA); Module1.delete(APA);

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
                 Module1.anc(_m_APA); Module1.delete(_m_APA);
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

namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Static wrappers for the common player; positions and counts pass through as long values
	/// without range checks.
	/// </summary>
	public class TALCommonPlayer
	{
		public static void Pump( int Instance)
		{
			Module1.atv(Instance);
		}
		public static void Start( int Instance)
		{
			Module1.atw(Instance);
		}
		public static void Stop( int Instance)
		{
			Module1.atx(Instance);
		}
		public static void Pause( int Instance)
		{
			Module1.aty(Instance);
		}
		public static void Resume( int Instance)
		{
			Module1.atz(Instance);
		}
		public static void Close( int Instance)
		{
			Module1.aua(Instance);
		}
		public static long GetDurationTime( int Instance)
		{
			return Module1.aub(Instance);
		}
		public static long Get_CurrentTime( int Instance)
		{
			return Module1.auc(Instance);
		}
		public static void Set_CurrentTime( int Instance,  long Value)
		{
			Module1.aud(Instance, Value);
		}
		public static long GetSamplesCount( int Instance)
		{
			return Module1.aue(Instance);
		}
		public static long GetCurrentSample( int Instance)
		{
			return Module1.auf(Instance);
		}
		public static void SetCurrentSample( int Instance,  long Value)
		{
			Module1.aug(Instance, Value);
		}
	}
}

namespace Ixvotix.AudioLab.Native
{
	public class TALAudioPlayerSegment
	{
	}
}

namespace Ixvotix.AudioLab.Native.ALCommonPlayer
{
	/// <summary>
	/// Handler base for the audio progress event, where Delegate gets an int and three long values.
	/// The dispatcher is freed with Module1.anz, then Module1.delete.
	/// </summary>
	public abstract class _AudioProgressEventBase_ : System.IDisposable
	{
        unsafe protected _CALLBACK_AudioProgressEvent_ * _m_Dispatcher;
		
        unsafe private void CALLBACK_CLASS( )
        {
			 _CALLBACK_AudioProgressEvent_ * _m_PA = (_CALLBACK_AudioProgressEvent_ *)_m_Dispatcher;
             if( _m_PA != null )
             {
				 _CALLBACK_AudioProgressEvent_ * _m_APA = (_CALLBACK_AudioProgressEvent_ *)_m_PA;
                 Module1.anz(_m_APA); Module1.delete(_m_APA);
             }
		}

		protected object mOwner;
		public abstract void Delegate( int P1, long P2, long P3, long P4 );

		
		public _AudioProgressEventBase_( object aOwner )
		{
			mOwner = aOwner;
		}
		
		/// <summary>
		/// Detach first, then free; a zero handle skips the detach, and the field is always nulled
		/// afterwards.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0 );
				
 _CALLBACK_AudioProgressEvent_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null ){
				 _CALLBACK_AudioProgressEvent_ * APA = (_CALLBACK_AudioProgressEvent_ *)_m_PA;
				 Module1.anz(APA); Module1.delete(APA);

			}
			_m_Dispatcher = null;			
		}
		
		virtual protected unsafe void Dispose( bool disposing )
		{		
			if( disposing )
			{
 _CALLBACK_AudioProgressEvent_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null )
            {
				 _CALLBACK_AudioProgressEvent_ * _m_APA = (_CALLBACK_AudioProgressEvent_ *)_m_PA;
                 Module1.anz(_m_APA); Module1.delete(_m_APA);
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

	/// <summary>
	/// Shares its name with the handler base in ALDSAudioPlayer but frees with Module1.aod, not
	/// aic; the namespace keeps the two apart.
	/// </summary>
	public abstract class _EventHandlerBase_ : System.IDisposable
	{
        unsafe protected _CALLBACK_EventHandler_ * _m_Dispatcher;
		
        unsafe private void CALLBACK_CLASS( )
        {
			 _CALLBACK_EventHandler_ * _m_PA = (_CALLBACK_EventHandler_ *)_m_Dispatcher;
             if( _m_PA != null )
             {
				 _CALLBACK_EventHandler_ * _m_APA = (_CALLBACK_EventHandler_ *)_m_PA;
                 Module1.aod(_m_APA); Module1.delete(_m_APA);
             }
		}

		protected object mOwner;
		public abstract void Delegate( int P1 );

		
		public _EventHandlerBase_( object aOwner )
		{
			mOwner = aOwner;
		}
		
		/// <summary>
		/// Detach first, then free; a zero handle skips the detach, and the field is always nulled
		/// afterwards.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0 );
				
 _CALLBACK_EventHandler_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null ){
				 _CALLBACK_EventHandler_ * APA = (_CALLBACK_EventHandler_ *)_m_PA;
				 Module1.aod(APA); Module1.delete(APA);

			}
			_m_Dispatcher = null;			
		}
		
		virtual protected unsafe void Dispose( bool disposing )
		{		
			if( disposing )
			{
 _CALLBACK_EventHandler_ * _m_PA = _m_Dispatcher;
            if( _m_PA != null )
            {
				 _CALLBACK_EventHandler_ * _m_APA = (_CALLBACK_EventHandler_ *)_m_PA;
                 Module1.aod(_m_APA); Module1.delete(_m_APA);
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

namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Close and the two position getters only forward Instance to Module1.
	/// </summary>
	public class TALDSCommonLogger
	{
		public static void Close( int Instance)
		{
			Module1.aui(Instance);
		}
		public static long Get_CurrentTime( int Instance)
		{
			return Module1.auj(Instance);
		}
		public static long GetCurrentSample( int Instance)
		{
			return Module1.auk(Instance);
		}
	}
}

namespace Ixvotix.AudioLab.Native.ALDSCommonLogger
{
	/// <summary>
	/// Handler base for the DS logger progress event, where Delegate gets an int and a long. The
	/// dispatcher is freed with Module1.aoo, then Module1.delete.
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
                 Module1.aoo(_m_APA); Module1.delete(_m_APA);
             }
		}

		protected object mOwner;
		public abstract void Delegate( int P1, long P2 );

		
		public _DSLoggerProgressEventBase_( object aOwner )
		{
			mOwner = aOwner;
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
				 Module1.aoo(APA); Module1.delete(APA);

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
                 Module1.aoo(_m_APA); Module1.delete(_m_APA);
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
