/*
 * Exposes the native audio engine to managed code through thin static wrappers and abstract event
 * bases. Most wrapper methods take an Int32 instance handle and pass it to the matching Module1
 * entry. Apart from the string getters and the dialog collection, they return its result
 * unchanged, and the wrappers hold no state. The event bases, one per native event of the players
 * and loggers, each keep a single dispatcher pointer: AddReffInt creates it on first use and
 * assigns it to a named event property, ClearReff unassigns and frees it, and Dispose frees it.
 * Native strings are copied into managed strings and then destroyed.
 */
using Vcl;
using System;
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Declares no members; the wrappers below identify devices by an Int32 instance handle rather
	/// than by objects of this type.
	/// </summary>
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
	/// Stateless: each call passes Instance to native code without checking it, so validating the
	/// handle is left to native code.
	/// </summary>
	public class TALAudioCaptureDevice
	{
		/// <summary>
		/// Native code fills Values in place through its VCL handle; nothing is returned, so
		/// callers read the results from Values afterwards.
		/// </summary>
		static public void GetDeviceList(Int32 Instance, Vcl.Strings Values)
		{
			Module1.AudioCaptureDevice_GetDeviceList(Instance, Values.Get_VCL_Handle());
		}
		/// <summary>
		/// Returns the native UInt32 unchanged; there is no managed mapping from it to an entry of
		/// GetDeviceList.
		/// </summary>
		static public UInt32 GetDeviceID(Int32 Instance)
		{
			UInt32 r = Module1.AudioCaptureDevice_GetDeviceID(Instance);
			return r;
		}
		/// <summary>
		/// The bool comes straight from the native call; nothing about the dialog's outcome is
		/// stored here.
		/// </summary>
		static public bool ShowDeviceSelctDialog(Int32 Instance)
		{
			bool r = Module1.AudioCaptureDevice_ShowDeviceSelctDialog(Instance);
			return r;
		}
	}
}
namespace Ixvotix.AudioLab.Native
{
	/// <summary>
	/// Wraps just the Start and Stop entries of the audio-input object named by Instance, besides
	/// the shared loader.
	/// </summary>
	public class TALAudioIn
	{
		/// <summary>
		/// Each wrapper class exposes this same loader and returns what Module1.LoadEngineLibrary returns.
		/// </summary>
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.LoadEngineLibrary();
			return r;
		}
		static public void Start(Int32 Instance)
		{
			Module1.AudioIn_Start(Instance);
		}
		static public void Stop(Int32 Instance)
		{
			Module1.AudioIn_Stop(Instance);
		}
	}
}
namespace Ixvotix.AudioLab.Native
{
	public class TALAudioModeFormat
	{
	}
	/// <summary>
	/// Reads the mode list of a native object one entry at a time: GetCount gives the size and
	/// GetModes reads one Index, each as a fresh native call.
	/// </summary>
	public class TALAudioModes
	{
		/// <summary>
		/// Index is not checked against GetCount here; native code receives it as given.
		/// </summary>
		static public Int32 GetModes(Int32 Instance, Int32 Index)
		{
			Int32 r = Module1.AudioModes_GetModes(Instance, Index);
			return r;
		}
		static public Int32 GetCount(Int32 Instance)
		{
			Int32 r = Module1.AudioModes_GetCount(Instance);
			return r;
		}
	}
	/// <summary>
	/// Covers open, close, start, stop, dialogs and the enabled, opened and format properties of
	/// one native capture object; each getter and setter is a separate static call that reaches
	/// native code.
	/// </summary>
	public class TALDSAudioIn
	{
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.LoadEngineLibrary();
			return r;
		}
		static public void Open(Int32 Instance)
		{
			Module1.DSAudioIn_Open(Instance);
		}
		static public void Close(Int32 Instance)
		{
			Module1.DSAudioIn_Close(Instance);
		}
		static public void Start(Int32 Instance)
		{
			Module1.DSAudioIn_Start(Instance);
		}
		static public void Stop(Int32 Instance)
		{
			Module1.DSAudioIn_Stop(Instance);
		}
		/// <summary>
		/// If the enum's underlying type is wider than Byte, the cast keeps only the low eight
		/// bits, so a DSCaptureDialog value of 258 would arrive as 2.
		/// </summary>
		static public bool ShowAudioDialog(Int32 Instance, DSCaptureDialog DialogType)
		{
			bool r = Module1.DSAudioIn_ShowAudioDialog(Instance, (Byte)DialogType);
			return r;
		}
		static public bool GetEnabled(Int32 Instance)
		{
			bool r = Module1.DSAudioIn_GetEnabled(Instance);
			return r;
		}
		static public void SetEnabled(Int32 Instance, bool AValue)
		{
			Module1.DSAudioIn_SetEnabled(Instance, AValue);
		}
		/// <summary>
		/// Nothing is cached; every call reads the format from native code again.
		/// </summary>
		static public global::Ixvotix.AudioLab.WaveFormatExtensible GetWaveFormat(Int32 Instance)
		{
			global::Ixvotix.AudioLab.WaveFormatExtensible r = Module1.DSAudioIn_GetWaveFormat(Instance);
			return r;
		}
		/// <summary>
		/// Sets the opened state through its own setter entry, while Open and Close call separate
		/// entries; GetVC_Opened reads the state back through DSAudioIn_GetOpened.
		/// </summary>
		static public void SetOpened(Int32 Instance, bool AValue)
		{
			Module1.DSAudioIn_SetOpened(Instance, AValue);
		}
		static public bool GetVC_Opened(Int32 Instance)
		{
			bool r = Module1.DSAudioIn_GetOpened(Instance);
			return r;
		}
		/// <summary>
		/// Returns the raw Int32 from native code, whereas GetVC_AvailableAudioDialogs wraps its
		/// native entry in a managed collection.
		/// </summary>
		static public Int32 GetVC_AudioModes(Int32 Instance)
		{
			Int32 r = Module1.DSAudioIn_GetAudioModes(Instance);
			return r;
		}
		static public Int32 GetVC_CrossbarDialogs(Int32 Instance)
		{
			Int32 r = Module1.DSAudioIn_GetCrossbarDialogs(Instance);
			return r;
		}
		/// <summary>
		/// Builds a new managed collection object on every call, bound to this instance and to the
		/// Module1.DSAudioIn_GetAvailableAudioDialogs entry; nothing is cached.
		/// </summary>
		static public unsafe global::Ixvotix.AudioLab.DSCaptureDialogs GetVC_AvailableAudioDialogs(Int32 Instance)
		{
			global::Ixvotix.AudioLab.DSCaptureDialogs r;
			// The native getter is handed over uncalled, as a method reference, together with
			// Instance and two zero arguments; this method never calls it.
			global::Ixvotix.AudioLab.DSCaptureDialogs t1 = new global::Ixvotix.AudioLab.DSCaptureDialogs(Instance, Module1.DSAudioIn_GetAvailableAudioDialogs, 0, 0);
			r = t1;
			return r;
		}
	}
	/// <summary>
	/// Has only the shared loader; no logger operations are forwarded here.
	/// </summary>
	public class TALDSAudioLogger
	{
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.LoadEngineLibrary();
			return r;
		}
	}
}
namespace Ixvotix.AudioLab.Native.ALDSAudioPlayer
{
	/// <summary>
	/// Each instance owns at most one native dispatcher at a time, tracked by _m_Dispatcher, and
	/// null means none exists.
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
			// The null test makes repeated AddReffInt calls reuse the dispatcher and only reassign
			// the event property, with no new allocation.
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_ProgressEvent_*)Module1.CreateDSPlayerProgressHandle((DSPlayerProgressHandle*)Module1.@new(4), this);
			// A zero handle skips the assignment, so the dispatcher may exist while no native
			// event points at it.
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyDSPlayerProgressCallback(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
			// The property is cleared before the dispatcher is destroyed, so the native event
			// never refers to a freed callback object in between.
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
			ReleaseDispatcher();
			_m_Dispatcher = null;
		}
		protected virtual void Dispose(bool disposing)
		{
			// With disposing false nothing is freed, so the native callback object is released
			// only through Dispose() or ClearReff.
			if (disposing)
				ReleaseDispatcher();
		}
		public void Dispose()
		{
			Dispose(true);
			// SuppressFinalize only affects a subclass that declares a finalizer; this base
			// declares none.
			GC.SuppressFinalize(this);
		}
	}
}
namespace Ixvotix.AudioLab.Native.ALDSAudioPlayer
{
	/// <summary>
	/// Its Delegate takes a single int, the narrowest of the event signatures in this file.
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
			// Created lazily on the first AddReffInt, so an instance that is never hooked
			// allocates nothing.
			if (_m_Dispatcher == null)
				_m_Dispatcher = (_CALLBACK_EventHandler_*)Module1.CreateDSPlayerEventHandle((DSPlayerEventHandle*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyDSPlayerEventCallback(_m_Dispatcher, 1u);
				// Nulling the field right after destruction makes a second ReleaseDispatcher, such
				// as Dispose after ClearReff, do nothing.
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
	/// Shares the type name _TextCaptionEventBase_ with the wave player's base; the namespaces keep
	/// them apart, and each builds its dispatcher with its own Module1 entry.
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
				_m_Dispatcher = (_CALLBACK_TextCaptionEvent_*)Module1.CreateDSPlayerCaptionHandle((DSPlayerCaptionHandle*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyDSPlayerCaptionCallback(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
			// If aHandle is zero the property is left as is, but the dispatcher is still
			// destroyed.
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
	/// Player wrapper: transport calls (Open, Start, Pause, Resume, Stop, Close, Pump) plus
	/// position reads and writes in both time and samples, all as Int64.
	/// </summary>
	public class TALDSAudioPlayer
	{
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.LoadEngineLibrary();
			return r;
		}
		static public void Pause(Int32 Instance)
		{
			Module1.DSAudioPlayer_Pause(Instance);
		}
		static public void Resume(Int32 Instance)
		{
			Module1.DSAudioPlayer_Resume(Instance);
		}
		static public void Start(Int32 Instance)
		{
			Module1.DSAudioPlayer_Start(Instance);
		}
		static public void Stop(Int32 Instance)
		{
			Module1.DSAudioPlayer_Stop(Instance);
		}
		static public void Pump(Int32 Instance)
		{
			Module1.DSAudioPlayer_Pump(Instance);
		}
		static public void Open(Int32 Instance)
		{
			Module1.DSAudioPlayer_Open(Instance);
		}
		static public void Close(Int32 Instance)
		{
			Module1.DSAudioPlayer_Close(Instance);
		}
		/// <summary>
		/// Duration and current time are Int64 in whatever unit the native player reports; no
		/// conversion happens here.
		/// </summary>
		static public Int64 GetDurationTime(Int32 Instance)
		{
			Int64 r = Module1.DSAudioPlayer_GetDurationTime(Instance);
			return r;
		}
		static public Int64 GetDSCurrentTime(Int32 Instance)
		{
			Int64 r = Module1.DSAudioPlayer_GetDSCurrentTime(Instance);
			return r;
		}
		/// <summary>
		/// Seeks by time, while SetCurrentSample below seeks by sample index; both go straight to
		/// native code without range checks.
		/// </summary>
		static public void SetDSCurrentTime(Int32 Instance, Int64 AValue)
		{
			Module1.DSAudioPlayer_SetDSCurrentTime(Instance, AValue);
		}
		static public Int64 GetSamplesCount(Int32 Instance)
		{
			Int64 r = Module1.DSAudioPlayer_GetSamplesCount(Instance);
			return r;
		}
		/// <summary>
		/// Sample position and count are Int64, so positions past the Int32 range pass through
		/// without truncation.
		/// </summary>
		static public Int64 GetCurrentSample(Int32 Instance)
		{
			Int64 r = Module1.DSAudioPlayer_GetCurrentSample(Instance);
			return r;
		}
		static public void SetCurrentSample(Int32 Instance, Int64 AValue)
		{
			Module1.DSAudioPlayer_SetCurrentSample(Instance, AValue);
		}
		/// <summary>
		/// Converts a native string handle into a managed string: a zero handle yields an empty
		/// string, never null.
		/// </summary>
		static public unsafe string GetAudioFilterName(Int32 Instance)
		{
			Int32 t1;
			string r;
			String t3 = null;
			// t1 is a handle to a native string that this method releases after copying; zero
			// means no string was returned.
			t1 = Module1.DSAudioPlayer_GetAudioFilterName(Instance);
			if (t1 != 0)
			{
				// The copy is taken before the handle is destroyed on the next line, so the
				// returned string does not depend on native memory.
				t3 = new string(Module1.VCL_GetCString(t1));
				Module1.VCL_DestroyAnsiString(t1);
				r = t3;
			}
			else
				r = "";
			return r;
		}
		/// <summary>
		/// Same copy-then-destroy steps as GetAudioFilterName, with an empty string for a zero
		/// handle.
		/// </summary>
		static public unsafe string GetAudioCodecName(Int32 Instance)
		{
			Int32 t1;
			string r;
			String t3 = null;
			t1 = Module1.DSAudioPlayer_GetAudioCodecName(Instance);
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
		/// Returns the codec as a UInt32 from native code, next to the name read by
		/// GetAudioCodecName.
		/// </summary>
		static public UInt32 GetAudioCodec(Int32 Instance)
		{
			UInt32 r = Module1.DSAudioPlayer_GetAudioCodec(Instance);
			return r;
		}
		static public global::Ixvotix.AudioLab.WaveFormatExtensible GetVC_WaveFormat(Int32 Instance)
		{
			global::Ixvotix.AudioLab.WaveFormatExtensible r = Module1.DSAudioPlayer_GetWaveFormat(Instance);
			return r;
		}
	}
}
namespace Ixvotix.AudioLab.Native.ALWaveLogger
{
	/// <summary>
	/// Wave-logger error base; its Delegate signature matches the audio-input and wave-player error
	/// bases, including the by-ref Boolean whose assigned value the caller sees.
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
				_m_Dispatcher = (_CALLBACK_ErrorEvent_*)Module1.CreateWaveLoggerErrorHandle((WaveLoggerErrorHandle*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyWaveLoggerErrorCallback(_m_Dispatcher, 1u);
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
	/// Logger progress passes two Int64 values, one fewer than the players' progress events.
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
				_m_Dispatcher = (_CALLBACK_LoggerProgressEvent_*)Module1.CreateWaveLoggerProgressHandle((WaveLoggerProgressHandle*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyWaveLoggerProgressCallback(_m_Dispatcher, 1u);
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
	/// Position wrapper for the wave logger: current sample and time can be read and set, while
	/// sample count and duration are read-only here.
	/// </summary>
	public class TALWaveLogger
	{
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.LoadEngineLibrary();
			return r;
		}
		static public Int64 Get_CurrentSample(Int32 Instance)
		{
			Int64 r = Module1.WaveLogger_GetCurrentSample(Instance);
			return r;
		}
		/// <summary>
		/// Value goes to native code unchanged; the wrapper checks neither its sign nor
		/// Get_SamplesCount.
		/// </summary>
		static public void Set_CurrentSample(Int32 Instance, Int64 Value)
		{
			Module1.WaveLogger_SetCurrentSample(Instance, Value);
		}
		/// <summary>
		/// Time and sample positions are set through separate entries; this wrapper does not
		/// convert one into the other.
		/// </summary>
		static public Int64 Get_CurrentTime(Int32 Instance)
		{
			Int64 r = Module1.WaveLogger_GetCurrentTime(Instance);
			return r;
		}
		static public void Set_CurrentTime(Int32 Instance, Int64 Value)
		{
			Module1.WaveLogger_SetCurrentTime(Instance, Value);
		}
		static public Int64 Get_SamplesCount(Int32 Instance)
		{
			Int64 r = Module1.WaveLogger_GetSamplesCount(Instance);
			return r;
		}
		static public Int64 Get_DurationTime(Int32 Instance)
		{
			Int64 r = Module1.WaveLogger_GetDurationTime(Instance);
			return r;
		}
	}
}
namespace Ixvotix.AudioLab.Native.ALWavePlayer
{
	/// <summary>
	/// Its dispatcher is built with the wave-player caption entries, so it is a different type from
	/// the DS player's base of the same name.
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
				_m_Dispatcher = (_CALLBACK_TextCaptionEvent_*)Module1.CreateWavePlayerCaptionHandle((WavePlayerCaptionHandle*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyWavePlayerCaptionCallback(_m_Dispatcher, 1u);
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
				_m_Dispatcher = (_CALLBACK_ErrorEvent_*)Module1.CreateWavePlayerErrorHandle((WavePlayerErrorHandle*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyWavePlayerErrorCallback(_m_Dispatcher, 1u);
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
	/// Exposes only the shared loader.
	/// </summary>
	public class TALWavePlayer
	{
		static public Int32 _LoagVCLLibrary_()
		{
			Int32 r = Module1.LoadEngineLibrary();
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
			Module1.CommonLogger_Close(Instance);
		}
	}
}
namespace Ixvotix.AudioLab.Native.ALCommonPlayer
{
	/// <summary>
	/// Common-player notification base with the same single-int Delegate as the DS player's
	/// _EventHandlerBase_, but its dispatcher comes from the common-player entries.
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
				_m_Dispatcher = (_CALLBACK_EventHandler_*)Module1.CreateCommonPlayerEventHandle((CommonPlayerEventHandle*)Module1.@new(4), this);
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyCommonPlayerEventCallback(_m_Dispatcher, 1u);
				// Cleared here so that Dispose following ClearReff does not destroy the callback
				// twice.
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
	/// Progress signature matches the DS player's: an int and three Int64 values.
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
				_m_Dispatcher = (_CALLBACK_AudioProgressEvent_*)Module1.CreateCommonPlayerProgressHandle((CommonPlayerProgressHandle*)Module1.@new(4), this);
			// With a zero handle the dispatcher is created but not attached; a later AddReffInt
			// with a real handle attaches the same one.
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)_m_Dispatcher, IntPtr.Zero);
		}
		private unsafe void ReleaseDispatcher()
		{
			if (_m_Dispatcher != null)
			{
				Module1.DestroyCommonPlayerProgressCallback(_m_Dispatcher, 1u);
				_m_Dispatcher = null;
			}
		}
		public unsafe void ClearReff(int aHandle, String aEventName)
		{
			if (aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
			// ClearReff also works on an instance that was never hooked: with a null dispatcher
			// this release step does nothing.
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
	/// Declares no members; TALCommonPlayer below works only with Instance handles.
	/// </summary>
	public class TALAudioPlayerSegment
	{
	}
	/// <summary>
	/// Mirrors TALDSAudioPlayer's transport and position calls against the CommonPlayer entries,
	/// but names the time accessors Get_CurrentTime and Set_CurrentTime and has no codec or filter
	/// getters.
	/// </summary>
	public class TALCommonPlayer
	{
		static public void Pump(Int32 Instance)
		{
			Module1.CommonPlayer_Pump(Instance);
		}
		static public void Start(Int32 Instance)
		{
			Module1.CommonPlayer_Start(Instance);
		}
		static public void Stop(Int32 Instance)
		{
			Module1.CommonPlayer_Stop(Instance);
		}
		static public void Pause(Int32 Instance)
		{
			Module1.CommonPlayer_Pause(Instance);
		}
		static public void Resume(Int32 Instance)
		{
			Module1.CommonPlayer_Resume(Instance);
		}
		static public void Open(Int32 Instance)
		{
			Module1.CommonPlayer_Open(Instance);
		}
		static public void Close(Int32 Instance)
		{
			Module1.CommonPlayer_Close(Instance);
		}
		static public Int64 GetDurationTime(Int32 Instance)
		{
			Int64 r = Module1.CommonPlayer_GetDurationTime(Instance);
			return r;
		}
		static public Int64 Get_CurrentTime(Int32 Instance)
		{
			Int64 r = Module1.CommonPlayer_GetCurrentTime(Instance);
			return r;
		}
		static public void Set_CurrentTime(Int32 Instance, Int64 AValue)
		{
			Module1.CommonPlayer_SetCurrentTime(Instance, AValue);
		}
		static public Int64 GetSamplesCount(Int32 Instance)
		{
			Int64 r = Module1.CommonPlayer_GetSamplesCount(Instance);
			return r;
		}
		static public Int64 GetCurrentSample(Int32 Instance)
		{
			Int64 r = Module1.CommonPlayer_GetCurrentSample(Instance);
			return r;
		}
		/// <summary>
		/// Like the DS player's setter, the sample index is passed on without a bound against
		/// GetSamplesCount.
		/// </summary>
		static public void SetCurrentSample(Int32 Instance, Int64 AValue)
		{
			Module1.CommonPlayer_SetCurrentSample(Instance, AValue);
		}
		/// <summary>
		/// Same uncached read as TALDSAudioIn.GetWaveFormat, made against the common player.
		/// </summary>
		static public global::Ixvotix.AudioLab.WaveFormatExtensible GetWaveFormat(Int32 Instance)
		{
			global::Ixvotix.AudioLab.WaveFormatExtensible r = Module1.CommonPlayer_GetWaveFormat(Instance);
			return r;
		}
	}
}
