/*
 * Passes warning notifications on to a SignalLab WarningEvent handler, which AddReff stores while
 * registering the event name for a handle. Delegate wraps the incoming message and code in
 * WarningEventArgs and calls the handler with the owner, with no result returned.
 */
namespace Ixvotix
{
namespace AudioLab
{
namespace Native
{
	namespace ALAudioIn
	{
		public class _WarningEvent_ : _WarningEventBase_
		{
			protected Ixvotix.SignalLab.WarningEvent mCallBack = null;

			public _WarningEvent_( object aOwner ) : base( aOwner )
			{
			}

			public override void Delegate( int P1, string P2, int P3)
			{
				Ixvotix.SignalLab.WarningEventArgs aArgs = null;
				aArgs = new Ixvotix.SignalLab.WarningEventArgs( P2, P3 );

				mCallBack( mOwner, aArgs );
			}

			public void AddReff( int aHandle, string aEventName, Ixvotix.SignalLab.WarningEvent aDelegate )
			{
				mCallBack = aDelegate;
				AddReffInt( aHandle, aEventName );
			}

			public void RemoveReff( int aHandle, string aEventName, Ixvotix.SignalLab.WarningEvent aDelegate )
			{
				mCallBack = aDelegate;

				// The stored handler is replaced first, and the registration is cleared only when
				// the new handler is null.
				if( aDelegate != null )
					return;

				ClearReff( aHandle, aEventName );
			}

			public void CheckReff( int aHandle, string aEventName, Ixvotix.SignalLab.WarningEvent aDelegate )
			{
				// A null or empty handler leaves the registration alone, and any other handler is
				// registered again.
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
