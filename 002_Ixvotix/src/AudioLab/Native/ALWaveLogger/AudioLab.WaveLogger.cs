/*
 * Wraps a native wave-file recorder as a designer-capable component that opens a native
 * TALWaveLogger instance through OpenVcl and forwards its properties and two events to it.
 * Property values set while no native handle exists go into a private temporary storage object,
 * and VCL_PopulateFromStorage later applies the assigned FileMode to the native side and renews
 * the event registrations. Error and Progress handlers are kept as combined managed delegates, and
 * the dispatcher classes turn the native callbacks into calls on them. For Error, handlers can
 * write back a Handled flag. Disposal clears both native registrations and disposes the
 * compression child.
 */
using System;

namespace Ixvotix.AudioLab.Native.ALWaveLogger
{

public class _ErrorEvent_ : _ErrorEventBase_
{
	protected Ixvotix.SignalLab.ErrorEvent mCallBack;

	public _ErrorEvent_(Object aOwner) : base(aOwner)
	{
	}

	/// <summary>
	/// P1 is dropped, and the message, code and incoming flag go into the args object. After the
	/// handlers run, its Handled value is copied into the by-reference P4, so the native caller
	/// receives the handlers' decision.
	/// </summary>
	public override void Delegate( int P1, string P2, int P3, ref bool P4 )
	{
		Ixvotix.SignalLab.ErrorEventArgs _Obj = null;
		_Obj = new Ixvotix.SignalLab.ErrorEventArgs(P2, P3, P4);
		mCallBack(mOwner, _Obj);
		P4 = _Obj.Handled;
	}

	public void AddReff(int aHandle, string aEventName,  Ixvotix.SignalLab.ErrorEvent aDelegate)
	{
		mCallBack = aDelegate;
		AddReffInt(aHandle, aEventName);
	}

	public void RemoveReff(int aHandle, string aEventName,  Ixvotix.SignalLab.ErrorEvent aDelegate)
	{
		mCallBack = aDelegate;
		if(aDelegate == null)
			ClearReff(aHandle, aEventName);
	}

	public void CheckReff(int aHandle, string aEventName,  Ixvotix.SignalLab.ErrorEvent aDelegate)
	{
		if((aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) != 0))
		{
			ClearReff(aHandle, aEventName);
			AddReff(aHandle, aEventName, aDelegate);
		}
	}
}

} // Ixvotix.AudioLab.Native.ALWaveLogger 

namespace Ixvotix.AudioLab.Native.ALWaveLogger
{

public class _LoggerProgressEvent_ : _LoggerProgressEventBase_
{
	protected Ixvotix.AudioLab.LoggerProgressEvent mCallBack;

	public _LoggerProgressEvent_(Object aOwner) : base(aOwner)
	{
	}

	/// <summary>
	/// P1 is not forwarded; P2 becomes the current sample and P3 the total sample count.
	/// </summary>
	public override void Delegate( int P1, long P2, long P3 )
	{
		Ixvotix.AudioLab.LoggerProgressEventArgs _Obj = null;
		_Obj = new Ixvotix.AudioLab.LoggerProgressEventArgs(P2, P3);
		mCallBack(mOwner, _Obj);
	}

	public void AddReff(int aHandle, string aEventName,  Ixvotix.AudioLab.LoggerProgressEvent aDelegate)
	{
		mCallBack = aDelegate;
		AddReffInt(aHandle, aEventName);
	}

	public void RemoveReff(int aHandle, string aEventName,  Ixvotix.AudioLab.LoggerProgressEvent aDelegate)
	{
		mCallBack = aDelegate;
		if(aDelegate == null)
			ClearReff(aHandle, aEventName);
	}

	public void CheckReff(int aHandle, string aEventName,  Ixvotix.AudioLab.LoggerProgressEvent aDelegate)
	{
		if((aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) != 0))
		{
			ClearReff(aHandle, aEventName);
			AddReff(aHandle, aEventName, aDelegate);
		}
	}
}

} // Ixvotix.AudioLab.Native.ALWaveLogger 

namespace Ixvotix.AudioLab
{

[System.ComponentModel.Description( "Records the audio to Wave file." )]
[System.ComponentModel.ToolboxItem(true)]
[System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.WaveLogger))]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer( typeof( Ixvotix.Design.AudioLabEssential.LocalComponentDesigner ))]
public class WaveLogger : Ixvotix.AudioLab.CommonLogger
{
	[System.ComponentModel.Description( "Occurs on wave logger error." )]
	public event Ixvotix.SignalLab.ErrorEvent Error
	{
		add
		{
			// The whole combined delegate, not just the new handler, is handed to the dispatcher,
			// so its mCallBack always reaches every subscriber.
			__m_VCL_OnError = (Ixvotix.SignalLab.ErrorEvent)Delegate.Combine(__m_VCL_OnError, value);
			__m_VCL_OnErrorDispatch.AddReff(Get_Own_Handle(), "OnError", __m_VCL_OnError);
		}
		remove
		{
			// Delegate.Remove yields null once the last handler is gone; RemoveReff then
			// unregisters OnError, and otherwise it only swaps in the smaller delegate.
			__m_VCL_OnError = (Ixvotix.SignalLab.ErrorEvent)Delegate.Remove(__m_VCL_OnError, value);
			__m_VCL_OnErrorDispatch.RemoveReff(Get_Own_Handle(), "OnError", __m_VCL_OnError);
		}
	}

	[System.ComponentModel.Description( "Logger progress notification event." )]
	public event Ixvotix.AudioLab.LoggerProgressEvent Progress
	{
		add
		{
			// Same combine-and-register scheme as Error, under the native event name OnProgress.
			__m_VCL_OnProgress = (Ixvotix.AudioLab.LoggerProgressEvent)Delegate.Combine(__m_VCL_OnProgress, value);
			__m_VCL_OnProgressDispatch.AddReff(Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress);
		}
		remove
		{
			__m_VCL_OnProgress = (Ixvotix.AudioLab.LoggerProgressEvent)Delegate.Remove(__m_VCL_OnProgress, value);
			__m_VCL_OnProgressDispatch.RemoveReff(Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress);
		}
	}

/// Desired audio compression.
[System.ComponentModel.Editor( typeof( Ixvotix.Design.AudioLabEssential.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
[System.ComponentModel.Browsable( true )]
[System.ComponentModel.Description( "Desired audio compression." )]
public Ixvotix.AudioLab.AudioCompression Compression
{
	get { return __m_VCL_Compression; }
	set 
	{
		// The current compression object goes to Remove_VCL_Child before a new one, built from the
		// assigned value under the name Compression, takes its place. The getter therefore returns
		// the new object, not the instance that was assigned.
		Remove_VCL_Child(__m_VCL_Compression);
		__m_VCL_Compression = new Ixvotix.AudioLab.AudioCompression(this, "Compression", value); 
	}
}

/// The recording mode.
[System.ComponentModel.Editor( typeof( Ixvotix.Design.AudioLabEssential.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
[System.ComponentModel.Browsable( true )]
[System.ComponentModel.Description( "The recording mode." )]
[System.ComponentModel.DefaultValue( Ixvotix.AudioLab.LoggerFileMode.Truncate )]
public Ixvotix.AudioLab.LoggerFileMode FileMode
{
	get
	{
		// Read order is a stored value that has been assigned, then the native property when a
		// handle exists, and otherwise Truncate, which matches the DefaultValue attribute.
		if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FileMode.IsAssigned())
			return __VCL_TMP_Storage__.FileMode.Get();
		if(Get_Own_Handle() != 0)
			return (Ixvotix.AudioLab.LoggerFileMode) Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "FileMode");
		return Ixvotix.AudioLab.LoggerFileMode.Truncate;
	}
	set 
	{
		// With no handle, the first set creates the storage. Once storage exists, every set goes
		// there, even after a handle appears, until VCL_PopulateFromStorage or
		// VCL_DestroyIntStorge clears it.
		if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if(__VCL_TMP_Storage__ != null)
			__VCL_TMP_Storage__.FileMode.Set(value);
		else
		{
			// Reached only with a handle and no storage; the enum is written as its integer value.
			Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "FileMode", (int) value);
		}
	}
}

/// Current number audio samples recorded.
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
[System.ComponentModel.Browsable( false )]
[System.ComponentModel.Description( "Current number audio samples recorded." )]
public Int64 CurrentSample
{
	get
	{
		// Unlike FileMode, the mere presence of storage decides here; IsAssigned is not checked.
		if(__VCL_TMP_Storage__ != null)
			return __VCL_TMP_Storage__.CurrentSample.Get();
		if(Get_Own_Handle() != 0)
			return Ixvotix.AudioLab.Native.TALWaveLogger.Get_CurrentSample(Get_Own_Handle());
		return 0;
	}
	set 
	{
		// Same storage-first routing as FileMode, but the native side is reached through the
		// TALWaveLogger accessors.
		if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if(__VCL_TMP_Storage__ != null)
			__VCL_TMP_Storage__.CurrentSample.Set(value);
		else
			Ixvotix.AudioLab.Native.TALWaveLogger.Set_CurrentSample(Get_Own_Handle(), value);
	}
}

/// Current recorded audio time.
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
[System.ComponentModel.Browsable( false )]
[System.ComponentModel.Description( "Current recorded audio time." )]
public Int64 CurrentTime
{
	get
	{
		if(__VCL_TMP_Storage__ != null)
			return __VCL_TMP_Storage__.CurrentTime.Get();
		if(Get_Own_Handle() != 0)
			return Ixvotix.AudioLab.Native.TALWaveLogger.Get_CurrentTime(Get_Own_Handle());
		return 0;
	}
	set 
	{
		// Same routing as CurrentSample.
		if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if(__VCL_TMP_Storage__ != null)
			__VCL_TMP_Storage__.CurrentTime.Set(value);
		else
			Ixvotix.AudioLab.Native.TALWaveLogger.Set_CurrentTime(Get_Own_Handle(), value);
	}
}

/// Returns the total number of audio samples in the file.
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
[System.ComponentModel.Browsable( false )]
[System.ComponentModel.Description( "Returns the total number of audio samples in the file." )]
public Int64 SamplesCount
{
	get
	{
		// Read-only and without the storage or zero-handle fallback of the settable properties;
		// the handle is passed to the native call as it is.
		Int64 _Result = Ixvotix.AudioLab.Native.TALWaveLogger.Get_SamplesCount(Get_Own_Handle());
		return _Result;
	}
}

/// The total time of the opened file.
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
[System.ComponentModel.Browsable( false )]
[System.ComponentModel.Description( "The total time of the opened file." )]
public Int64 DurationTime
{
	get
	{
		Int64 _Result = Ixvotix.AudioLab.Native.TALWaveLogger.Get_DurationTime(Get_Own_Handle());
		return _Result;
	}
}

	/// <summary>
	/// Pending stored values are discarded without being applied, then the compression child's
	/// storage and the base storage are cleared.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		if(__VCL_TMP_Storage__ != null)
		{
			(__VCL_TMP_Storage__ as System.IDisposable)?.Dispose();
			__VCL_TMP_Storage__ = null;
		}
		__m_VCL_Compression.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	public override void MakeVCLInstance(bool FromAddRange)
	{
		// Does nothing while a constructor holds m_InUpdate above zero. Otherwise it rebuilds
		// defaults with Opened false, so OpenVcl runs again, and outside an AddRange call it then
		// drops any pending storage.
		if(m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorge();
		}
	}

	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		Ixvotix.AudioLab.Native.TALWaveLogger._LoagVCLLibrary_();
		if(!Opened)
			OpenVcl("TALWaveLogger", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)));
		// Fresh dispatchers are built on every call. Existing handlers reach them again only
		// through a later AddReff or CheckReff, as done in VCL_PopulateFromStorage.
		__m_VCL_OnErrorDispatch = new Ixvotix.AudioLab.Native.ALWaveLogger._ErrorEvent_(this);
		__m_VCL_OnProgressDispatch = new Ixvotix.AudioLab.Native.ALWaveLogger._LoggerProgressEvent_(this);
		Remove_VCL_Child(__m_VCL_Compression);
		__m_VCL_Compression = new Ixvotix.AudioLab.AudioCompression(this, "Compression");
		// Opened is passed as true because opening has already been handled here or by the caller.
		base._VCL_InitializeDefaults(FormInitSection, true);
	}

	public WaveLogger( System.ComponentModel.IComponent root, bool FormInitSection ) : base(root, FormInitSection, false)
	{
		// finished stays false if initialization throws, and the finally then disposes the base.
		// While initializing, m_InUpdate is above zero, which keeps MakeVCLInstance idle.
		bool finished = false;
		try
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
			finished = true;
		}finally
		{
			if(!finished)
				base.Dispose(true);
		}
   }

	/// <summary>
	/// __unnamed002 is never read; this overload passes Opened true, so OpenVcl is skipped.
	/// </summary>
	public WaveLogger( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002  ) : base(root, FormInitSection, false)
	{
		bool finished = false;
		try
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, true);
			m_InUpdate--;
			finished = true;
		}finally
		{
			if(!finished)
				base.Dispose(true);
		}
   }

	/// <summary>
	/// FormInitSection is passed straight through, and m_InUpdate is left unchanged.
	/// </summary>
	public WaveLogger( bool FormInitSection ) : base(FormInitSection)
	{
		bool finished = false;
		try
		{
			_VCL_InitializeDefaults(FormInitSection, false);
			finished = true;
		}finally
		{
			if(!finished)
				base.Dispose(true);
		}
   }

	public WaveLogger( System.ComponentModel.IContainer container ) : base(container)
	{
		bool finished = false;
		try
		{
			m_InUpdate++;
			// FormInitSection is true whenever a container is supplied.
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
			finished = true;
		}finally
		{
			if(!finished)
				base.Dispose(true);
		}
   }

	public WaveLogger( System.ComponentModel.IComponent root ) : base(root)
	{
		bool finished = false;
		try
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
			finished = true;
		}finally
		{
			if(!finished)
				base.Dispose(true);
		}
   }

	/// <summary>
	/// t is never read; Opened true skips OpenVcl.
	/// </summary>
	public WaveLogger(int t)	: base(100)
	{
		bool finished = false;
		try
		{
			_VCL_InitializeDefaults(false, true);
			finished = true;
		}
		finally
		{
			if(!finished)
				base.Dispose(true);
		}
	}
	
	public WaveLogger()	: base(100)
	{
		bool finished = false;
		try
		{
			// Same base call as the overload above, but the native instance is opened.
			_VCL_InitializeDefaults(false, false);
			finished = true;
		}
		finally
		{
			if(!finished)
				base.Dispose(true);
		}
	}

	private void DisposeComponent()
	{
		// Runs only while m_IsDisposed is false; storage is disposed but its field is not cleared
		// here.
		if ( ! m_IsDisposed )
		{
			if(__VCL_TMP_Storage__ != null)
				(__VCL_TMP_Storage__ as System.IDisposable)?.Dispose();
			// The handle is read before base disposal, which the caller runs afterwards.
			__m_VCL_OnErrorDispatch.ClearReff(Get_Own_Handle(), "OnError");
			__m_VCL_OnProgressDispatch.ClearReff(Get_Own_Handle(), "OnProgress");
			__m_VCL_Compression?.Dispose();
		}
	}

	/// <summary>
	/// Managed cleanup runs only on explicit disposal; the finally makes sure base disposal still
	/// happens if DisposeComponent throws.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if(disposing)
		{
			try
			{
				DisposeComponent();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		else
			base.Dispose(false);
	}

	/// <summary>
	/// Combined managed handler lists; the event accessors hand the same delegate to the matching
	/// dispatcher on every change.
	/// </summary>
	private Ixvotix.SignalLab.ErrorEvent __m_VCL_OnError = null;
	private Ixvotix.AudioLab.Native.ALWaveLogger._ErrorEvent_ __m_VCL_OnErrorDispatch = null;
	private Ixvotix.AudioLab.LoggerProgressEvent __m_VCL_OnProgress = null;
	private Ixvotix.AudioLab.Native.ALWaveLogger._LoggerProgressEvent_ __m_VCL_OnProgressDispatch = null;

	private Ixvotix.AudioLab.AudioCompression __m_VCL_Compression = null;

	/// <summary>
	/// One VclTmpStorage slot per settable property, holding values until a native handle exists.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<Ixvotix.AudioLab.LoggerFileMode> FileMode = new Vcl.VclTmpStorage<Ixvotix.AudioLab.LoggerFileMode>();
		/// <summary>
		/// CurrentSample and CurrentTime are neither captured by VCL_PopulateStorage nor applied by
		/// VCL_PopulateFromStorage, which handles only FileMode.
		/// </summary>
		public Vcl.VclTmpStorage<Int64> CurrentSample = new Vcl.VclTmpStorage<Int64>();
		public Vcl.VclTmpStorage<Int64> CurrentTime = new Vcl.VclTmpStorage<Int64>();
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	public override bool Get_Has_Storage()
	{
		return (__VCL_TMP_Storage__ != null);
	}

	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		// An existing storage object is kept as is. With a live handle, FileMode is read while the
		// field is still null, so the getter takes the native value.
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ _Storage = new WaveLogger.__T_VCL_TMP_STORAGE__();
			if(Get_Own_Handle() != 0)
			{
				_Storage.FileMode.Set(FileMode);
			}
			__VCL_TMP_Storage__ = _Storage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		// Without a handle this override only calls the base.
		if(Get_Own_Handle() != 0)
		{
			if(__VCL_TMP_Storage__ != null)
			{
				__T_VCL_TMP_STORAGE__ _Storage = __VCL_TMP_Storage__;
				// The field is cleared before FileMode is assigned, so the setter writes to the
				// native property instead of back into storage.
				__VCL_TMP_Storage__ = null;
				if(_Storage.FileMode.IsAssigned())
				{
					FileMode = (Ixvotix.AudioLab.LoggerFileMode) _Storage.FileMode.Get();
				}
				(_Storage as System.IDisposable)?.Dispose();
			}
			// Each event with a non-empty combined delegate is cleared and registered again
			// against the current handle.
			__m_VCL_OnErrorDispatch.CheckReff(Get_Own_Handle(), "OnError", __m_VCL_OnError);
			__m_VCL_OnProgressDispatch.CheckReff(Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress);
		}
		base.VCL_PopulateFromStorage();
	}

}

} // Ixvotix.AudioLab 
