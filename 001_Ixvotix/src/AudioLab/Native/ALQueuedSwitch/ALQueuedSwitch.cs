using System;

namespace Ixvotix.AudioLab.Native.ALQueuedSwitch
{

/// <summary>
/// Bridges a native notification with no payload (the switch's OnSwitch, an input's threshold
/// events) to a plain EventHandler with empty EventArgs.
/// </summary>
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_(Object aOwner) : base(aOwner)
	{
	}

	public override void Delegate( int P1 )
	{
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

} // Ixvotix.AudioLab.Native.ALQueuedSwitch
