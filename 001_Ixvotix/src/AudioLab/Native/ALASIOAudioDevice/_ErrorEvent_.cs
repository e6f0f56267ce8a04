/*
 * Bridges a native error callback to a SignalLab ErrorEvent delegate. The Delegate method passes
 * the native arguments to the managed handler and returns its Handled flag to the native side
 * through the ref parameter. AddReff, RemoveReff and CheckReff keep the native link and the stored
 * delegate in step.
 */
using System;
using Vcl.Native;


namespace Ixvotix.AudioLab.Native.ALASIOAudioDevice {
	public class _ErrorEvent_ : _ErrorEventBase_
	{
		/// <summary>
		/// The handler called from Delegate. It is replaced on every AddReff and RemoveReff.
		/// </summary>
		protected Ixvotix.SignalLab.ErrorEvent mCallBack;

		public _ErrorEvent_( Object aOwner ) : base( aOwner )
		{
		}

		public override void Delegate(
			int P1,
			string P2,
			int P3,
			ref Boolean P4 )
		{
			// P2 and P3 become the message arguments, and P4 supplies the initial Handled value.
			Ixvotix.SignalLab.ErrorEventArgs LSignalLabargs = new Ixvotix.SignalLab.ErrorEventArgs( P2, P3, P4 );
			mCallBack( mOwner, LSignalLabargs );
			// Writing Handled back through ref lets the native caller see whether the handler
			// dealt with the error.
			P4 = LSignalLabargs.Handled;
		}

		public void AddReff( int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate )
		{
			mCallBack = aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void RemoveReff( int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate )
		{
			mCallBack = aDelegate;
			// The native link is cleared only when a null delegate is passed; a non-null one
			// only replaces the stored delegate.
			if( aDelegate != null )
				return;

			base.ClearReff( aHandle, aEventName );
		}

		public void CheckReff( int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate )
		{
			// With no delegate to attach, the method returns without touching the native link.
			if( aDelegate == null || aDelegate.GetInvocationList().GetLength( 0 ) == 0 )
				return;

			// The existing link is cleared before AddReff, so the event is re-linked rather than
			// linked a second time.
			base.ClearReff( aHandle, aEventName );
			AddReff( aHandle, aEventName, aDelegate );
		}
	}
}
