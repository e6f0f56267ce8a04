/*
 * Turns native event callbacks into calls on managed delegates. Each dispatcher keeps the owner's
 * current combined delegate in mCallBack, and when Delegate is invoked it wraps the native
 * arguments in an event-args object and calls that delegate with mOwner as sender. AddReff stores
 * the delegate and then registers the named event for the handle. RemoveReff stores whatever
 * delegate remains and unregisters only when none is left. CheckReff drops and redoes the
 * registration, but only for a non-empty delegate.
 */
using System;

namespace Ixvotix.AudioLab.Native.ALCommonPlayer
{

public class _AudioProgressEvent_ : _AudioProgressEventBase_
{
	protected Ixvotix.AudioLab.AudioProgressEvent mCallBack;

	public _AudioProgressEvent_(Object aOwner) : base(aOwner)
	{
	}

	public override void Delegate( int P1, long P2, long P3, long P4 )
	{
		Ixvotix.AudioLab.AudioProgressEventArgs _Obj = null;
		_Obj = new Ixvotix.AudioLab.AudioProgressEventArgs(P2, P3, P4);
		mCallBack(mOwner, _Obj);
	}

	public void AddReff(int aHandle, string aEventName,  Ixvotix.AudioLab.AudioProgressEvent aDelegate)
	{
		mCallBack = aDelegate;
		AddReffInt(aHandle, aEventName);
	}

	public void RemoveReff(int aHandle, string aEventName,  Ixvotix.AudioLab.AudioProgressEvent aDelegate)
	{
		mCallBack = aDelegate;
		if(aDelegate == null)
			ClearReff(aHandle, aEventName);
	}

	public void CheckReff(int aHandle, string aEventName,  Ixvotix.AudioLab.AudioProgressEvent aDelegate)
	{
		// A null or empty delegate leaves the registration untouched; otherwise it is cleared
		// first so AddReff does not stack a second registration.
		if((aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) != 0))
		{
			ClearReff(aHandle, aEventName);
			AddReff(aHandle, aEventName, aDelegate);
		}
	}
}

} // Ixvotix.AudioLab.Native.ALCommonPlayer 

namespace Ixvotix.AudioLab.Native.ALCommonPlayer
{

public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_(Object aOwner) : base(aOwner)
	{
	}

	public override void Delegate( int P1 )
	{
		// The integer argument is ignored, and every listener receives a fresh, empty EventArgs.
		mCallBack(mOwner, new System.EventArgs());
	}

	public void AddReff(int aHandle, string aEventName,  System.EventHandler aDelegate)
	{
		mCallBack = aDelegate;
		AddReffInt(aHandle, aEventName);
	}

	public void RemoveReff(int aHandle, string aEventName,  System.EventHandler aDelegate)
	{
		mCallBack = aDelegate;
		if(aDelegate == null)
			ClearReff(aHandle, aEventName);
	}

	public void CheckReff(int aHandle, string aEventName,  System.EventHandler aDelegate)
	{
		if((aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) != 0))
		{
			ClearReff(aHandle, aEventName);
			AddReff(aHandle, aEventName, aDelegate);
		}
	}
}

} // Ixvotix.AudioLab.Native.ALCommonPlayer 
