/*
 * Bridges a native frequency callback to a managed FrequencyEvent delegate. AddReff stores the
 * delegate and registers the native event by handle and name, and native calls arrive through
 * Delegate, which wraps the values in FrequencyEventArgs and invokes the stored delegate with the
 * owner as sender.
 */
using System;

namespace Ixvotix.AudioLab.Native
{
    namespace ALSpectrum
    {
		public class _FrequencyEvent_ : _FrequencyEventBase_
		{
			protected Ixvotix.AudioLab.FrequencyEvent	mCallBack;

			public _FrequencyEvent_( object aOwner ) : base( aOwner )
			{
			}

			public override void Delegate(int P1, int P2, double P3, double P4 )
			{
				Ixvotix.AudioLab.FrequencyEventArgs		Args = new Ixvotix.AudioLab.FrequencyEventArgs( P2, P3, P4 );
				mCallBack(mOwner, Args );
			}

            public void AddReff(int aHandle, string aEventName, Ixvotix.AudioLab.FrequencyEvent aDelegate)
            {
                mCallBack = aDelegate;
                base.AddReffInt(aHandle, aEventName);
            }

			public void RemoveReff( int aHandle, string aEventName, Ixvotix.AudioLab.FrequencyEvent aDelegate )
			{
				// A null delegate means the last handler was removed, so the native registration
				// is cleared; otherwise the remaining chain replaces the stored callback.
				if( aDelegate == null )
					base.ClearReff( aHandle, aEventName );
				else
					mCallBack = aDelegate;
			}

			public void CheckReff( int aHandle, string aEventName, Ixvotix.AudioLab.FrequencyEvent aDelegate )
			{
				if( ( aDelegate != null) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
				{
					base.ClearReff( aHandle, aEventName );
					AddReff( aHandle, aEventName, aDelegate );
				}
			}


		}

	}
}
