using Vcl;
using System;
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
namespace Ixvotix.AudioLab.Native
{
	public class TALAudioCaptureDeviceItem
	{
	}
	public class TALAudioCaptureDeviceItems
	{
	}
}
namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Thin static wrappers; Instance is the native handle of the device object and is passed
	/// through unchecked.
	/// </summary>
	public class TALAudioCaptureDevice
	{
		/// <summary>
		/// Values must be a live Strings object, since its native handle is read before the call; a
		/// null list throws here.
		/// </summary>
		static public void GetDeviceList(Int32 Instance, Vcl.Strings Values)
		{
			Module1.ud(Instance, Values.Get_VCL_Handle());
		}
		static public UInt32 GetDeviceID(Int32 Instance)
		{
			UInt32 r = Module1.ue(Instance);
			return r;
		}
		/// <summary>
		/// The result comes straight from the native dialog call.
		/// </summary>
		static public bool ShowDeviceSelctDialog(Int32 Instance)
		{
			bool r = Module1.uf(Instance);
			return r;
		}
	}
}
namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Static calls into the native capture component; every method takes the native instance
	/// handle as its first argument.
	/// </summary>
	public class TALAudioIn
	{
		/// <summary>
		/// Each wrapper class exposes this same loader and returns what Module1.oq returns.
		/// </summary>
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.oq();
			return r;
		}
		static public void Start(Int32 Instance)
		{
			Module1.ug(Instance);
		}
		static public void Stop(Int32 Instance)
		{
			Module1.uh(Instance);
		}
	}
}
namespace Ixvotix.AudioLab.Native
{
	public class TALAudioModeFormat
	{
	}
	/// <summary>
	/// Index is passed to native code unchecked, so callers should keep it within 0 to GetCount
	/// minus one.
	/// </summary>
	public class TALAudioModes
	{
		static public Int32 GetModes(Int32 Instance, Int32 Index)
		{
			Int32 r = Module1.ui(Instance, Index);
			return r;
		}
		static public Int32 GetCount(Int32 Instance)
		{
			Int32 r = Module1.uj(Instance);
			return r;
		}
	}
	/// <summary>
	/// Wrappers for the capture component; Open and Close, Start and Stop, and the Enabled and
	/// Opened setters go straight to native code with no state kept here.
	/// </summary>
	public class TALDSAudioIn
	{
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.oq();
			return r;
		}
		static public void Open(Int32 Instance)
		{
			Module1.uk(Instance);
		}
		static public void Close(Int32 Instance)
		{
			Module1.ul(Instance);
		}
		static public void Start(Int32 Instance)
		{
			Module1.um(Instance);
		}
		static public void Stop(Int32 Instance)
		{
			Module1.un(Instance);
		}
		/// <summary>
		/// The enum is narrowed to a byte before the native call, so only values that fit in a byte
		/// reach it unchanged.
		/// </summary>
		static public bool ShowAudioDialog(Int32 Instance, DSCaptureDialog DialogType)
		{
			bool r = Module1.uo(Instance, (Byte)DialogType);
			return r;
		}
		static public bool GetEnabled(Int32 Instance)
		{
			bool r = Module1.up(Instance);
			return r;
		}
		static public void SetEnabled(Int32 Instance, bool AValue)
		{
			Module1.uq(Instance, AValue);
		}
		static public global::Ixvotix.AudioLab.WaveFormatExtensible GetWaveFormat(Int32 Instance)
		{
			global::Ixvotix.AudioLab.WaveFormatExtensible r = Module1.ur(Instance);
			return r;
		}
		/// <summary>
		/// There is no matching getter here; the opened state is read through GetVC_Opened.
		/// </summary>
		static public void SetOpened(Int32 Instance, bool AValue)
		{
			Module1.us(Instance, AValue);
		}
		static public bool GetVC_Opened(Int32 Instance)
		{
			bool r = Module1.ut(Instance);
			return r;
		}
		static public Int32 GetVC_AudioModes(Int32 Instance)
		{
			Int32 r = Module1.uu(Instance);
			return r;
		}
		static public Int32 GetVC_CrossbarDialogs(Int32 Instance)
		{
			Int32 r = Module1.uv(Instance);
			return r;
		}
		/// <summary>
		/// Builds a new managed collection object on every call, bound to this instance and to the
		/// Module1.ih entry; nothing is cached.
		/// </summary>
		static public unsafe global::Ixvotix.AudioLab.DSCaptureDialogs GetVC_AvailableAudioDialogs(Int32 Instance)
		{
			global::Ixvotix.AudioLab.DSCaptureDialogs r;
			global::Ixvotix.AudioLab.DSCaptureDialogs t1 = new global::Ixvotix.AudioLab.DSCaptureDialogs(Instance, Module1.ih, 0, 0);
			r = t1;
			return r;
		}
	}
	public class TALDSAudioLogger
	{
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.oq();
			return r;
		}
	}
}
namespace Ixvotix.AudioLab.Native.ALDSAudioPlayer
{
	/// <summary>
	/// Holds the player's progress dispatcher; the callback receives three 64-bit values after the
	/// instance handle.
	/// </summary>
	public abstract class _ProgressEventBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_ProgressEvent_* _m_Dispatcher;
		public _ProgressEventBase_(object aOwner) { mOwner = aOwner; }
		public abstract void Delegate(int P1, Int64 P2, Int64 P3, Int64 P4);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateDSPlayerProgressHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_ProgressEvent_*)Module1.CreateDSPlayerProgressHandle((CopyableNativeBs*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.qo(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		/// <summary>
		/// Detach the native event before freeing the dispatcher, then null it so Dispose does not
		/// free it again.
		/// </summary>
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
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
namespace Ixvotix.AudioLab.Native.ALDSAudioPlayer
{
	/// <summary>
	/// Plain notify event for the player; same detach, release and null order as the other event
	/// bases.
	/// </summary>
	public abstract class _EventHandlerBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;
		public _EventHandlerBase_(object aOwner) { mOwner = aOwner; }
		public abstract void Delegate(int P1);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateDSPlayerEventHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_EventHandler_*)Module1.CreateDSPlayerEventHandle((CopyableNativeBt*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.qs(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		/// <summary>
		/// A zero handle skips the detach but still releases and clears the dispatcher.
		/// </summary>
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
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
namespace Ixvotix.AudioLab.Native.ALDSAudioPlayer
{
	/// <summary>
	/// Text caption event for the player; the callback receives the instance handle and a string.
	/// </summary>
	public abstract class _TextCaptionEventBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_TextCaptionEvent_* _m_Dispatcher;
		public _TextCaptionEventBase_(object aOwner) { mOwner = aOwner; }
		public abstract void Delegate(int P1, String P2);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateDSPlayerCaptionHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_TextCaptionEvent_*)Module1.CreateDSPlayerCaptionHandle((CopyableNativeBu*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.qw(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		/// <summary>
		/// The detach must come before the release so no caption callback reaches freed memory.
		/// </summary>
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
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
namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Transport and position wrappers for the player; times and sample positions are 64-bit and
	/// passed through unchanged.
	/// </summary>
	public class TALDSAudioPlayer
	{
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.oq();
			return r;
		}
		static public void Pause(Int32 Instance)
		{
			Module1.uw(Instance);
		}
		static public void Resume(Int32 Instance)
		{
			Module1.ux(Instance);
		}
		static public void Start(Int32 Instance)
		{
			Module1.uy(Instance);
		}
		static public void Stop(Int32 Instance)
		{
			Module1.uz(Instance);
		}
		/// <summary>
		/// Pump is forwarded as is; any loop or timing around it is up to the caller.
		/// </summary>
		static public void Pump(Int32 Instance)
		{
			Module1.va(Instance);
		}
		static public void Open(Int32 Instance)
		{
			Module1.vb(Instance);
		}
		static public void Close(Int32 Instance)
		{
			Module1.vc(Instance);
		}
		static public Int64 GetDurationTime(Int32 Instance)
		{
			Int64 r = Module1.vd(Instance);
			return r;
		}
		static public Int64 GetDSCurrentTime(Int32 Instance)
		{
			Int64 r = Module1.ve(Instance);
			return r;
		}
		static public void SetDSCurrentTime(Int32 Instance, Int64 AValue)
		{
			Module1.vf(Instance, AValue);
		}
		static public Int64 GetSamplesCount(Int32 Instance)
		{
			Int64 r = Module1.vg(Instance);
			return r;
		}
		static public Int64 GetCurrentSample(Int32 Instance)
		{
			Int64 r = Module1.vh(Instance);
			return r;
		}
		static public void SetCurrentSample(Int32 Instance, Int64 AValue)
		{
			Module1.vi(Instance, AValue);
		}
		/// <summary>
		/// The native call returns an ANSI string handle or zero. The text is copied into a managed
		/// string before the handle is destroyed, because reading it after destruction would touch
		/// freed memory. A zero handle gives an empty string, not null.
		/// </summary>
		static public unsafe string GetAudioFilterName(Int32 Instance)
		{
			Int32 t1;
			string r;
			String t3 = null;
			t1 = Module1.ql(Instance);
			if (t1 != 0)
			{
				t3 = new string(Module1.VCL_GetCString(t1));
				Module1.VCL_DestroyAnsiString(t1);
				r = t3;
			}
			else
				r = "";
			return r;
		}
		/// <summary>
		/// Same copy-then-destroy order as GetAudioFilterName; zero gives an empty string.
		/// </summary>
		static public unsafe string GetAudioCodecName(Int32 Instance)
		{
			Int32 t1;
			string r;
			String t3 = null;
			t1 = Module1.qm(Instance);
			if (t1 != 0)
			{
				t3 = new string(Module1.VCL_GetCString(t1));
				Module1.VCL_DestroyAnsiString(t1);
				r = t3;
			}
			else
				r = "";
			return r;
		}
		static public UInt32 GetAudioCodec(Int32 Instance)
		{
			UInt32 r = Module1.vj(Instance);
			return r;
		}
		static public global::Ixvotix.AudioLab.WaveFormatExtensible GetVC_WaveFormat(Int32 Instance)
		{
			global::Ixvotix.AudioLab.WaveFormatExtensible r = Module1.vk(Instance);
			return r;
		}
	}
}
namespace Ixvotix.AudioLab.Native.ALWaveLogger
{
	/// <summary>
	/// Error event base for the wave logger; its release goes through its own Module1 entry,
	/// distinct from the other error event bases.
	/// </summary>
	public abstract class _ErrorEventBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_ErrorEvent_* _m_Dispatcher;
		public _ErrorEventBase_(object aOwner) { mOwner = aOwner; }
		public abstract void Delegate(int P1, String P2, int P3, ref Boolean P4);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateWaveLoggerErrorHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_ErrorEvent_*)Module1.CreateWaveLoggerErrorHandle((CopyableNativeCi*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.rm(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		/// <summary>
		/// Clear the native property first, then release, then null so Dispose cannot release
		/// again.
		/// </summary>
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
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
namespace Ixvotix.AudioLab.Native.ALWaveLogger
{
	/// <summary>
	/// Logger progress event base; the callback receives two 64-bit values after the instance
	/// handle.
	/// </summary>
	public abstract class _LoggerProgressEventBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_LoggerProgressEvent_* _m_Dispatcher;
		public _LoggerProgressEventBase_(object aOwner) { mOwner = aOwner; }
		public abstract void Delegate(int P1, Int64 P2, Int64 P3);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateWaveLoggerProgressHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_LoggerProgressEvent_*)Module1.CreateWaveLoggerProgressHandle((CopyableNativeCj*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.rq(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		/// <summary>
		/// Same detach, release and null order as the other event bases.
		/// </summary>
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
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
namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Position wrappers for the wave logger; sample and time can each be read and set, while the
	/// count and duration can only be read.
	/// </summary>
	public class TALWaveLogger
	{
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.oq();
			return r;
		}
		static public Int64 Get_CurrentSample(Int32 Instance)
		{
			Int64 r = Module1.vl(Instance);
			return r;
		}
		static public void Set_CurrentSample(Int32 Instance, Int64 Value)
		{
			Module1.vm(Instance, Value);
		}
		static public Int64 Get_CurrentTime(Int32 Instance)
		{
			Int64 r = Module1.vn(Instance);
			return r;
		}
		static public void Set_CurrentTime(Int32 Instance, Int64 Value)
		{
			Module1.vo(Instance, Value);
		}
		static public Int64 Get_SamplesCount(Int32 Instance)
		{
			Int64 r = Module1.vp(Instance);
			return r;
		}
		static public Int64 Get_DurationTime(Int32 Instance)
		{
			Int64 r = Module1.vq(Instance);
			return r;
		}
	}
}
namespace Ixvotix.AudioLab.Native.ALWavePlayer
{
	/// <summary>
	/// Caption event base for the wave player; it has its own release entry in Module1.
	/// </summary>
	public abstract class _TextCaptionEventBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_TextCaptionEvent_* _m_Dispatcher;
		public _TextCaptionEventBase_(object aOwner) { mOwner = aOwner; }
		public abstract void Delegate(int P1, String P2);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateWavePlayerCaptionHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_TextCaptionEvent_*)Module1.CreateWavePlayerCaptionHandle((CopyableNativeCt*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.sd(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		/// <summary>
		/// Detach before release, then null the pointer.
		/// </summary>
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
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
namespace Ixvotix.AudioLab.Native.ALWavePlayer
{
	/// <summary>
	/// Error event base for the wave player; the ref Boolean lets the handler pass a result back to
	/// the caller.
	/// </summary>
	public abstract class _ErrorEventBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_ErrorEvent_* _m_Dispatcher;
		public _ErrorEventBase_(object aOwner) { mOwner = aOwner; }
		public abstract void Delegate(int P1, String P2, int P3, ref Boolean P4);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateWavePlayerErrorHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_ErrorEvent_*)Module1.CreateWavePlayerErrorHandle((CopyableNativeCu*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.sh(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		/// <summary>
		/// A zero handle skips the detach, but the dispatcher is still released and cleared.
		/// </summary>
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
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
namespace Ixvotix.AudioLab.Native
{
	public class TALWavePlayer
	{
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.oq();
			return r;
		}
	}
}
namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Only Close is wrapped for the common logger.
	/// </summary>
	public class TALCommonLogger
	{
		static public void Close(Int32 Instance)
		{
			Module1.vr(Instance);
		}
	}
}
namespace Ixvotix.AudioLab.Native.ALCommonPlayer
{
	/// <summary>
	/// Notify event base for the common player, with the same lifetime rules as the other bases.
	/// </summary>
	public abstract class _EventHandlerBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;
		public _EventHandlerBase_(object aOwner) { mOwner = aOwner; }
		public abstract void Delegate(int P1);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateCommonPlayerEventHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_EventHandler_*)Module1.CreateCommonPlayerEventHandle((NativeCopyDestroyB*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.te(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		/// <summary>
		/// Detach before release, then null the pointer so Dispose does not release it again.
		/// </summary>
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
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
namespace Ixvotix.AudioLab.Native.ALCommonPlayer
{
	/// <summary>
	/// Audio progress event base; it carries three 64-bit values, like the player's progress event.
	/// </summary>
	public abstract class _AudioProgressEventBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_AudioProgressEvent_* _m_Dispatcher;
		public _AudioProgressEventBase_(object aOwner) { mOwner = aOwner; }
		public abstract void Delegate(int P1, Int64 P2, Int64 P3, Int64 P4);
		/// <summary>
		/// Hooks the native event to this dispatcher: the callback object (made once, with
		/// Module1.CreateCommonPlayerProgressHandle) holds a GCHandle of this object, and ReleaseDispatcher frees both.
		/// </summary>
		protected unsafe void AddReffInt(int aHandle, String aEventName)
		{
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_AudioProgressEvent_*)Module1.CreateCommonPlayerProgressHandle((NativeCopyDestroyA*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.ta(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		/// <summary>
		/// Detach before release, then null the pointer.
		/// </summary>
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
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
namespace Ixvotix.AudioLab.Native
{
	public class TALAudioPlayerSegment
	{
	}
	/// <summary>
	/// Shared transport and position wrappers; the setters take 64-bit values and forward them
	/// unchecked.
	/// </summary>
	public class TALCommonPlayer
	{
		static public void Pump(Int32 Instance)
		{
			Module1.vs(Instance);
		}
		static public void Start(Int32 Instance)
		{
			Module1.vt(Instance);
		}
		static public void Stop(Int32 Instance)
		{
			Module1.vu(Instance);
		}
		static public void Pause(Int32 Instance)
		{
			Module1.vv(Instance);
		}
		static public void Resume(Int32 Instance)
		{
			Module1.vw(Instance);
		}
		static public void Open(Int32 Instance)
		{
			Module1.vx(Instance);
		}
		static public void Close(Int32 Instance)
		{
			Module1.vy(Instance);
		}
		static public Int64 GetDurationTime(Int32 Instance)
		{
			Int64 r = Module1.vz(Instance);
			return r;
		}
		static public Int64 Get_CurrentTime(Int32 Instance)
		{
			Int64 r = Module1.wa(Instance);
			return r;
		}
		static public void Set_CurrentTime(Int32 Instance, Int64 AValue)
		{
			Module1.wb(Instance, AValue);
		}
		static public Int64 GetSamplesCount(Int32 Instance)
		{
			Int64 r = Module1.wc(Instance);
			return r;
		}
		static public Int64 GetCurrentSample(Int32 Instance)
		{
			Int64 r = Module1.wd(Instance);
			return r;
		}
		static public void SetCurrentSample(Int32 Instance, Int64 AValue)
		{
			Module1.we(Instance, AValue);
		}
		static public global::Ixvotix.AudioLab.WaveFormatExtensible GetWaveFormat(Int32 Instance)
		{
			global::Ixvotix.AudioLab.WaveFormatExtensible r = Module1.wf(Instance);
			return r;
		}
	}
}
