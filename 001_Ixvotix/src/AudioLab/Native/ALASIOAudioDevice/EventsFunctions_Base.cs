using System;
using Microsoft.Win32;
using Vcl;
using Ixvotix.SignalLab;

namespace Ixvotix.AudioLab.Native.ALASIOAudioDevice
{
/// <summary>
/// Forwards native warning callbacks to the managed WarningEvent stored by AddReff.
/// </summary>
public class _WarningEvent_ : _WarningEventBase_
{
	protected WarningEvent	mCallBack;

	public _WarningEvent_( Object aOwner ) : base( aOwner )
	{
	}

	/// <summary>
	/// P1 is not passed on; only P2 and P3 reach the WarningEventArgs, with mOwner as the sender.
	/// </summary>
	public override void Delegate ( int P1, String P2, int P3 )
	{
		WarningEventArgs	e = new WarningEventArgs( P2, P3 );
		mCallBack ( mOwner, e );
	}

	public void AddReff( int aHandle, String aEventName, WarningEvent aDelegate )
    {
        mCallBack = aDelegate;
        AddReffInt( aHandle, aEventName );
    }

    public void RemoveReff( int aHandle, String aEventName, WarningEvent aDelegate )
    {
        mCallBack = aDelegate;
        // Clears the native hook only when no handlers remain after removal; a non-null delegate
        // keeps the existing registration.
        if( aDelegate == null )
            ClearReff( aHandle, aEventName );
    }

    public void CheckReff( int aHandle, String aEventName, WarningEvent aDelegate )
    {
        if( aDelegate != null )
        {
            if( aDelegate.GetInvocationList().GetLength( 0 ) != 0 )
            {
		        // Clearing before re-adding leaves the native side with a single registration for
		        // this event name.
		        ClearReff( aHandle, aEventName );
                AddReff( aHandle, aEventName, aDelegate );
            }
		}
    }
}

/// <summary>
/// Same pattern for parameterless events: P1 is ignored and an empty EventArgs is sent.
/// </summary>
public class _EventHandler_ : _EventHandlerBase_
{
	protected EventHandler	mCallBack;

	public _EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate ( int P1 )
	{
		mCallBack ( mOwner, new EventArgs() );
	}

	public void AddReff( int aHandle, String aEventName, EventHandler aDelegate )
    {
        mCallBack = aDelegate;
        AddReffInt( aHandle, aEventName );
    }

    public void RemoveReff( int aHandle, String aEventName, EventHandler aDelegate )
    {
        mCallBack = aDelegate;
        if( aDelegate == null )
            ClearReff( aHandle, aEventName );
    }

    public void CheckReff( int aHandle, String aEventName, EventHandler aDelegate )
    {
        if( aDelegate != null )
        {
            if( aDelegate.GetInvocationList().GetLength( 0 ) != 0 )
            {
		        ClearReff( aHandle, aEventName );
                AddReff( aHandle, aEventName, aDelegate );
            }
		}
    }
}
}
