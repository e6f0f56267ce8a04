/*
 * Two adapter classes turn callbacks that arrive as raw integer and string values into managed
 * events. Each keeps one combined delegate in mCallBack, and Delegate() wraps the raw values in an
 * EventArgs object and invokes that delegate with the owner as sender. AddReff stores the delegate
 * and registers it through the base class. RemoveReff stores what remains and unregisters only
 * when nothing is left. CheckReff registers a non-empty delegate again.
 */
using System;
using Ixvotix.AudioLab.Native;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab.Native.ALWavePlayer
{
	// ALCPPGen Result:
	public class _TextCaptionEvent_ : _TextCaptionEventBase_
	{
		protected Ixvotix.SignalLab.TextCaptionEvent mCallBack;

		public _TextCaptionEvent_(System.Object aOwner) : base(aOwner) { }

		public override void Delegate(int P1, string P2)
		{
			// P1 is not read; the sender is the owner given to the constructor, not the raw
			// caller.
			Ixvotix.SignalLab.TextCaptionEventArgs e = null;
			e = new Ixvotix.SignalLab.TextCaptionEventArgs(P2);
			mCallBack(mOwner, e);
		}


		///////////////////////////////////////////////////// * ADD/REMOVE REFERENCE * ////////////////
		public void AddReff(int aHandle, string aEventName, Ixvotix.SignalLab.TextCaptionEvent aDelegate)
		{
			mCallBack = aDelegate;
			AddReffInt(aHandle, aEventName);
		}

		public void RemoveReff(int aHandle, string aEventName, Ixvotix.SignalLab.TextCaptionEvent aDelegate)
		{
			mCallBack = aDelegate;
			// Delegate.Remove yields null once the last handler is gone, and only then is the
			// registration cleared; while handlers remain, updating mCallBack is enough.
			if (aDelegate == null)
				ClearReff(aHandle, aEventName);
		}

		public void CheckReff(int aHandle, string aEventName, Ixvotix.SignalLab.TextCaptionEvent aDelegate)
		{
			// A null or empty delegate means no subscriber, so nothing changes; otherwise the
			// registration is cleared and made again so the current delegate is bound to this
			// handle and event name.
			if ((aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) != 0))
			{
				ClearReff(aHandle, aEventName);
				AddReff(aHandle, aEventName, aDelegate);
			}
		}

	}

	public class _ErrorEvent_ : _ErrorEventBase_
	{
		protected Ixvotix.SignalLab.ErrorEvent mCallBack;

		public _ErrorEvent_(System.Object aOwner) : base(aOwner) { }

		public override void Delegate(int P1, string P2, int P3, ref bool P4)
		{
			// The ref P4 goes into the arguments object before the handlers run.
			Ixvotix.SignalLab.ErrorEventArgs e = null;
			e = new Ixvotix.SignalLab.ErrorEventArgs(P2, P3, P4);
			mCallBack(mOwner, e);
			// Copying e.Handled back through the ref parameter lets a handler's decision reach the
			// caller.
			P4 = e.Handled;
		}


		///////////////////////////////////////////////////// * ADD/REMOVE REFERENCE * ////////////////
		public void AddReff(int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate)
		{
			mCallBack = aDelegate;
			AddReffInt(aHandle, aEventName);
		}

		public void RemoveReff(int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate)
		{
			mCallBack = aDelegate;
			if (aDelegate == null)
				ClearReff(aHandle, aEventName);
		}

		public void CheckReff(int aHandle, string aEventName, Ixvotix.SignalLab.ErrorEvent aDelegate)
		{
			if ((aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) != 0))
			{
				ClearReff(aHandle, aEventName);
				AddReff(aHandle, aEventName, aDelegate);
			}
		}

	}
}
