using System;

namespace Ixvotix.AudioLab.Native.ALCommonMeter
{

/// <summary>
/// Bridges the native meter value callback; P1 is the sender, P2 the channel and P3 to P5 the value
/// and the range it lies in.
/// </summary>
public class _MeterValueChangeEvent_ : _MeterValueChangeEventBase_
{
	protected Ixvotix.AudioLab.MeterValueChangeEvent mCallBack;

	public _MeterValueChangeEvent_(Object aOwner) : base(aOwner)
	{
	}

	public override void Delegate( int P1, int P2, double P3, double P4, double P5 )
	{
		mCallBack(mOwner, new Ixvotix.AudioLab.MeterValueChangeEventArgs(P2, P3, P4, P5));
	}

	public void AddReff(int aHandle, string aEventName, Ixvotix.AudioLab.MeterValueChangeEvent aDelegate)
	{
		mCallBack = aDelegate;
		AddReffInt(aHandle, aEventName);
	}

	public void RemoveReff(int aHandle, string aEventName, Ixvotix.AudioLab.MeterValueChangeEvent aDelegate)
	{
		mCallBack = aDelegate;
		if(aDelegate == null)
			ClearReff(aHandle, aEventName);
	}

	public void CheckReff(int aHandle, string aEventName, Ixvotix.AudioLab.MeterValueChangeEvent aDelegate)
	{
		if((aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) != 0))
		{
			ClearReff(aHandle, aEventName);
			AddReff(aHandle, aEventName, aDelegate);
		}
	}
}

}
