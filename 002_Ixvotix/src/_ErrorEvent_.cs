/*
 * Passes error notifications on to a SignalLab ErrorEvent handler: AddReff stores the handler and
 * registers the event name for a handle, then Delegate wraps the incoming values in ErrorEventArgs
 * and calls the handler with the owner.
 */
namespace Ixvotix
{
namespace AudioLab
{
namespace Native
{
namespace ALAudioIn
{
	public class _ErrorEvent_ : _ErrorEventBase_
	{
		protected Ixvotix.SignalLab.ErrorEvent mCallBack = null;

		public _ErrorEvent_( object aOwner ) : base( aOwner )
		{
		}

		public override void Delegate( int P1, string P2, int P3, ref bool P4)
		{
			Ixvotix.SignalLab.ErrorEventArgs aArgs = null;
			aArgs = new Ixvotix.SignalLab.ErrorEventArgs( P2, P3, P4 );

			mCallBack( mOwner, aArgs );
			// Handled goes back through the ref parameter, so the caller sees whether the handler
			// dealt with the error.
			P4 = aArgs.Handled;
		}

		public void AddReff( int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate )
		{
			mCallBack = aDelegate;
			AddReffInt( aHandle, aEventName );
		}

		public void RemoveReff( int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate )
		{
			mCallBack = aDelegate;

			if( aDelegate != null )
				return;

			ClearReff( aHandle, aEventName );
		}

		public void CheckReff( int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate )
		{
			// A null handler, or one with an empty invocation list, leaves the registration as it
			// is; otherwise the registration is cleared and added again with this handler.
			if(( aDelegate == null ) || (( aDelegate as System.Delegate ).GetInvocationList().GetLength(0)==0))
				return;

			ClearReff( aHandle, aEventName );
			AddReff( aHandle, aEventName, aDelegate );
		}
	}
}
}
}
}
