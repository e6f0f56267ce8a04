/*
 * Two abstract bases, one for the audio-input error event and one for its warning event, route a
 * native event to a managed Delegate override. A subclass passes a native object handle and an
 * event name to AddReffInt, which builds the native dispatcher on first use and assigns it to that
 * event property. ClearReff unassigns the property and then frees the dispatcher, while Dispose
 * frees it without touching the property. _m_Dispatcher is the only mutable state, and null means
 * no dispatcher exists.
 */
using Vcl;
using System;
namespace Ixvotix.AudioLab.Native.ALAudioIn
{
	public abstract class _ErrorEventBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_ErrorEvent_* _m_Dispatcher;
		public _ErrorEventBase_(object aOwner) { mOwner = aOwner; }
		/// <summary>
		/// P4 is passed by ref, so a value an override assigns to it is visible to the caller.
		/// </summary>
		public abstract void Delegate(int P1, String P2, int P3, ref Boolean P4);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateAudioInErrorHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			// Reusing an existing dispatcher keeps repeated hooking from allocating a second
			// callback object.
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_ErrorEvent_*)Module1.CreateAudioInErrorHandle((AudioInErrorHandle*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyAudioInErrorCallback(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
			// Unassigning before releasing means the property never points at a destroyed
			// callback; a zero handle skips this step but still releases.
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
			ReleaseDispatcher();
			_m_Dispatcher = null;
		}
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				ReleaseDispatcher();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace Ixvotix.AudioLab.Native.ALAudioIn
{
	public abstract class _WarningEventBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_WarningEvent_* _m_Dispatcher;
		public _WarningEventBase_(object aOwner) { mOwner = aOwner; }
		public abstract void Delegate(int P1, String P2, int P3);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateAudioInWarningHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_WarningEvent_*)Module1.CreateAudioInWarningHandle((AudioInWarningHandle*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyAudioInWarningCallback(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
			ReleaseDispatcher();
			_m_Dispatcher = null;
		}
		protected virtual void Dispose(bool disposing)
		{
			// With disposing false nothing is released.
			if (disposing)
				ReleaseDispatcher();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

#pragma warning restore 1591
