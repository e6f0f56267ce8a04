/*
 * Adapts native event callbacks to .NET delegates. Each class keeps one delegate in mCallBack and
 * registers or clears an event by handle and name through its base. Its Delegate override builds
 * the matching event-args object and invokes the callback with mOwner as the sender. AddReff
 * stores the delegate and registers, RemoveReff replaces it and unregisters only when the new
 * delegate is null, and CheckReff re-registers a non-null delegate.
 */
using System;
using System.Resources;
using Vcl.Native;



namespace Ixvotix.AudioLab.Native.ALOggPlayer
{
	public class _AudioProgressEvent_ : _AudioProgressEventBase_
	{
		protected Ixvotix.AudioLab.AudioProgressEvent mCallBack = null;

		public _AudioProgressEvent_( object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// P1 is not forwarded; P2, P3 and P4 become the progress arguments in that order.
		/// </summary>
		public override void Delegate( int P1, long P2, long P3, long P4)
		{
			Ixvotix.AudioLab.AudioProgressEventArgs Args = new Ixvotix.AudioLab.AudioProgressEventArgs( P2, P3, P4);
			mCallBack( mOwner, Args );
		}

		public void AddReff( int aHandle, string aEventName, Ixvotix.AudioLab.AudioProgressEvent aDelegate )
		{
			mCallBack = aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}
		public void RemoveReff( int aHandle, string aEventName, Ixvotix.AudioLab.AudioProgressEvent aDelegate )
		{
			mCallBack = aDelegate;
			// A non-null delegate keeps the native registration and only swaps the stored
			// callback.
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}
		public void CheckReff( int aHandle, string aEventName, Ixvotix.AudioLab.AudioProgressEvent aDelegate )
		{
			// The current registration is cleared first, then AddReff stores the delegate and
			// registers again.
			if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
			{
				base.ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
	}

	public class _EventHandler_ : _EventHandlerBase_
	{
		protected System.EventHandler mCallBack = null;

		public _EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		public override void Delegate( int P1)
		{
			// P1 is ignored, and a new empty EventArgs is passed.
			System.EventArgs Args = new System.EventArgs();
			mCallBack( mOwner, Args );
		}

		public void AddReff( int aHandle, string aEventName, System.EventHandler aDelegate )
		{
			mCallBack = aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}
		public void RemoveReff( int aHandle, string aEventName, System.EventHandler aDelegate )
		{
			mCallBack = aDelegate;
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}
		public void CheckReff( int aHandle, string aEventName, System.EventHandler aDelegate )
		{
			if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
			{
				base.ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
	}

	public class _ErrorEvent_ : _ErrorEventBase_
	{
		protected Ixvotix.SignalLab.ErrorEvent mCallBack = null;

		public _ErrorEvent_( object aOwner ) : base( aOwner )
		{
		}

		public override void Delegate( int P1, string P2, int P3, ref bool P4)
		{
			// The incoming P4 seeds the args object before the handler runs.
			Ixvotix.SignalLab.ErrorEventArgs Args = new Ixvotix.SignalLab.ErrorEventArgs( P2, P3, P4 );
			mCallBack( mOwner, Args );
			// Copying Handled back through the ref parameter lets the caller see whether a handler
			// marked the error as handled.
			P4 = Args.Handled;
		}

		public void AddReff( int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate )
		{
			mCallBack = aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}
		public void RemoveReff( int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate )
		{
			mCallBack = aDelegate;
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}
		public void CheckReff( int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate )
		{
			if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
			{
				// Clears, then re-adds through AddReff, in the same way as the other two adapters.
				base.ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
	}
}
