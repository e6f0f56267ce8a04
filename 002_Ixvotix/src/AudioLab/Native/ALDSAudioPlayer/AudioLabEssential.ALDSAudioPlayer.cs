/*
 * Adapts three kinds of callback to managed events: progress reports, plain notifications and text
 * captions. Each class holds one managed delegate and, through its base class, registers or clears
 * a registration keyed by a handle and an event name. When its Delegate override runs, it wraps
 * the raw arguments in the matching event-args object. It then calls the stored delegate with the
 * owner given to the constructor as sender.
 */
#define _CLASS_COMPILE_

using System;
using Ixvotix.AudioLab;
namespace Ixvotix.AudioLab.Native.ALDSAudioPlayer
{
    public class _ProgressEvent_ : _ProgressEventBase_
    {
        /// <summary>
        /// Replaced on every AddReff and RemoveReff call, so only the latest combined delegate is
        /// held.
        /// </summary>
        protected ProgressEvent mCallBack;

	public _ProgressEvent_( object aOwner ) : 
		base( aOwner )
	{
	}

        public override void Delegate(int P1, Int64 P2, Int64 P3, Int64 P4 )
	{

		ProgressEventArgs pSender = null;
		// The three 64-bit values go into the args in the order received.
		pSender = new ProgressEventArgs(P2, P3, P4);
		// The sender is the owner object passed to the constructor, not this adapter.
		mCallBack( mOwner, pSender );
	}

	public void AddReff( int aHandle, string aEventName, ProgressEvent aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, string aEventName, ProgressEvent aDelegate )
	{
		// Stores what remains after removal; the registration is cleared only once no handler is
		// left.
		mCallBack = aDelegate;
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}


	public void CheckReff( int aHandle, string aEventName, ProgressEvent aDelegate )
	{
        // A null delegate, or one with an empty invocation list, leaves the registration
        // untouched; otherwise it is cleared before being added again.
        if( (aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) > 0) )
		{
			ClearReff( aHandle, aEventName );
			AddReff( aHandle, aEventName, aDelegate );
		}
	}

    }
    public class _EventHandler_ : _EventHandlerBase_
    {
        protected EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : 
		base( aOwner )
	{
	}

        public override void Delegate(int P1 )
	{

		mCallBack( mOwner, new EventArgs() );
	}

	public void AddReff( int aHandle, string aEventName, EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, string aEventName, EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		// Same rule as the progress adapter: clear only when no handler remains.
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, string aEventName, EventHandler aDelegate )
	{
        if( (aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) > 0) )
		{
			ClearReff( aHandle, aEventName );
			AddReff( aHandle, aEventName, aDelegate );
		}
	}
    }
    public class _TextCaptionEvent_ : _TextCaptionEventBase_
    {
        protected Ixvotix.SignalLab.TextCaptionEvent mCallBack;

	public _TextCaptionEvent_( object aOwner ) : 
		base( aOwner )
	{
	}

	public override void Delegate(int P1, string P2 )
	{

		Ixvotix.SignalLab.TextCaptionEventArgs pSender = null;
		// The caption string is passed through unchanged.
		pSender = new Ixvotix.SignalLab.TextCaptionEventArgs(P2);
		mCallBack( mOwner, pSender );
	}

	public void AddReff( int aHandle, string aEventName, Ixvotix.SignalLab.TextCaptionEvent aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, string aEventName, Ixvotix.SignalLab.TextCaptionEvent aDelegate )
	{
		mCallBack = aDelegate;
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}


	public void CheckReff( int aHandle, string aEventName, Ixvotix.SignalLab.TextCaptionEvent aDelegate )
	{
        if( (aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) > 0) )
		{
			ClearReff( aHandle, aEventName );
			AddReff( aHandle, aEventName, aDelegate );
		}
	}

    }
}
