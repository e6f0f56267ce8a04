/*
 * Wraps a native snapshot filter as a designable component with a SnapShotSize setting, a
 * SnapshotPin sink pin, a TakeSnapshot call and a SnapshotTaken event. SnapShotSize follows the
 * same storage-or-handle scheme as SignalGen: without a handle it waits in storage and is applied
 * in VCL_PopulateFromStorage. Event handlers are combined into one managed delegate and registered
 * with the native instance under "OnSnapshot" through the _SnapshotEvent_ dispatcher. That
 * dispatcher turns each native callback into a SnapshotEventArgs carrying a new AudioBuffer.
 */
namespace Ixvotix
{
namespace AudioLab
{
/// <summary>
/// Carries the buffer handed to SnapshotTaken handlers. Buffer returns the instance passed to the
/// constructor.
/// </summary>
public class SnapshotEventArgs : System.EventArgs
{
	public Ixvotix.AudioLab.AudioBuffer

	Buffer
	{
		get
		{
			Ixvotix.AudioLab.AudioBuffer __result__ = _m_Buffer;
			return __result__;
		}

	}

	private Ixvotix.AudioLab.AudioBuffer _m_Buffer;

	public SnapshotEventArgs(Ixvotix.AudioLab.AudioBuffer _a_Buffer)
	{
		this._m_Buffer = _a_Buffer;
		return;
		
	}

}


}


namespace AudioLab
{
namespace Native
{
namespace ALSnapshot
{
/// <summary>
/// Bridges native "OnSnapshot" callbacks to a single managed delegate. It keeps only the latest
/// delegate passed to AddReff or RemoveReff, so callers pass the full combined delegate each time.
/// </summary>
public class _SnapshotEvent_ : _SnapshotEventBase_
{
	protected Ixvotix.AudioLab.SnapshotEvent mCallBack;

	public _SnapshotEvent_(object aOwner) : base(aOwner) {}

	/// <summary>
	/// Builds a new AudioBuffer from P2 on every callback and invokes the stored delegate, using
	/// the owner given at construction as sender.
	/// </summary>
	public override void Delegate(int P1, int P2) 
	{
		Ixvotix.AudioLab.SnapshotEventArgs EventArgs = new Ixvotix.AudioLab.SnapshotEventArgs(new Ixvotix.AudioLab.AudioBuffer(true, P2));

		mCallBack(mOwner, EventArgs);
	}

	public void AddReff( int aHandle, string aEventName, Ixvotix.AudioLab.SnapshotEvent aDelegate)
	{
		mCallBack = aDelegate;

		base.AddReffInt(aHandle, aEventName);
	}

	/// <summary>
	/// Records the remaining delegate. Delegate.Remove yields null only after the last handler
	/// goes, so the native registration is cleared only then; removing one of several handlers
	/// keeps the callback wired.
	/// </summary>
	public void RemoveReff(int aHandle, string aEventName, Ixvotix.AudioLab.SnapshotEvent aDelegate)
	{
		mCallBack = aDelegate;

		if(aDelegate == null)
			base.ClearReff(aHandle, aEventName);
	}

	/// <summary>
	/// Re-registration is a clear followed by AddReff, so handlers subscribed while the handle was
	/// 0 get attached to the current handle. With no handlers, nothing is registered.
	/// </summary>
	public void CheckReff(int aHandle, string aEventName, Ixvotix.AudioLab.SnapshotEvent aDelegate)
	{
		if( (aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) != 0) )
		{
			base.ClearReff(aHandle, aEventName);
			AddReff( aHandle, aEventName, aDelegate);
		}
	}
}
}
}
}
}



namespace Ixvotix
{
namespace AudioLab
{
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.Snapshot))]
[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
[System.ComponentModel.Description(@"Takes a snapshot of the data.")]
[System.ComponentModel.ToolboxItem(true)]
public class Snapshot : CommonFilter
{
	private OpenWire.Proxy.SinkPin __m_VCL_SnapshotPin;

	/// <summary>
	/// Combined list of SnapshotTaken handlers, handed whole to the dispatcher on every change.
	/// </summary>
	private Ixvotix.AudioLab.SnapshotEvent __m_VCL_SnapshotTaken;

	/// <summary>
	/// Created in _VCL_InitializeDefaults before the event accessors or VCL_PopulateFromStorage can
	/// use it. Recreating it leaves it with no delegate until the next AddReff or CheckReff.
	/// </summary>
	private Ixvotix.AudioLab.Native.ALSnapshot._SnapshotEvent_ __m_VCL_SnapshotTakenDispatch;

	private Snapshot.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override bool Get_Has_Storage()
	{
		bool __result__ = __VCL_TMP_Storage__ != null ? true : false;
		return __result__;
	}

	/// <summary>
	/// Captures the native buffer size only when a handle exists. Existing storage is kept
	/// unchanged.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if(__VCL_TMP_Storage__ == null)
		{
			Snapshot.__T_VCL_TMP_STORAGE__ __VCL_TMP_TMP_Storage__ = new Snapshot.__T_VCL_TMP_STORAGE__();

			if(Get_Own_Handle() != 0)
				__VCL_TMP_TMP_Storage__.SnapShotSize.Set(SnapShotSize);

			__VCL_TMP_Storage__ = __VCL_TMP_TMP_Storage__;
		}

		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		if(Get_Own_Handle() != 0)
		{
			if(__VCL_TMP_Storage__ != null)
			{
				Snapshot.__T_VCL_TMP_STORAGE__ __VCL_TMP_TMP_Storage__ = __VCL_TMP_Storage__;
				// Detached before the assignment so the SnapShotSize setter writes the native
				// buffer size instead of going back into storage.
				__VCL_TMP_Storage__ = null;

				if(__VCL_TMP_TMP_Storage__.SnapShotSize.IsAssigned())
					this.SnapShotSize = __VCL_TMP_TMP_Storage__.SnapShotSize.Get();

				if(__VCL_TMP_TMP_Storage__ is System.IDisposable) ((System.IDisposable)(__VCL_TMP_TMP_Storage__)).Dispose();

			}

			// Runs whenever a handle exists, even with no pending storage, so handlers added
			// before the native instance opened are registered against its handle.
			__m_VCL_SnapshotTakenDispatch.CheckReff( Get_Own_Handle(), "OnSnapshot", __m_VCL_SnapshotTaken);
		}

		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Description(@"Occurs when a snapshot is taken.")]
	public event Ixvotix.AudioLab.SnapshotEvent SnapshotTaken
	{
		add
		{
			__m_VCL_SnapshotTaken = (Ixvotix.AudioLab.SnapshotEvent)System.Delegate.Combine( __m_VCL_SnapshotTaken, value);
			// Every add re-registers the whole combined delegate. If the handle is still 0 at this
			// point, the CheckReff in VCL_PopulateFromStorage repeats the registration.
			__m_VCL_SnapshotTakenDispatch.AddReff(Get_Own_Handle(), "OnSnapshot", __m_VCL_SnapshotTaken );
		}

		remove
		{
			__m_VCL_SnapshotTaken = (Ixvotix.AudioLab.SnapshotEvent)System.Delegate.Remove( __m_VCL_SnapshotTaken, value); 
			__m_VCL_SnapshotTakenDispatch.RemoveReff(Get_Own_Handle(), "OnSnapshot", __m_VCL_SnapshotTaken );
		}

	}

	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description(@"Take Snapshot Clock Input Pin.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Category(@"OpenWire")]
	public OpenWire.Proxy.SinkPin SnapshotPin
	{
		get
		{
			OpenWire.Proxy.SinkPin __result__ = __m_VCL_SnapshotPin;
			return __result__;
		}

		set
		{
			// Wraps the given pin in a new SinkPin bound to this component and registers it on
			// each assignment.
			__m_VCL_SnapshotPin = new OpenWire.Proxy.SinkPin(this, "SnapshotPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(SnapshotPin);
		}
	}

	[System.ComponentModel.Browsable(true)]
	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[global::System.ComponentModel.DefaultValue(1024)]
	[System.ComponentModel.Description(@"The size of snapshot buffer.")]
	public int SnapShotSize
	{
		get
		{
			int __result__;

			// Storage answers only if SnapShotSize was set there. Otherwise the native buffer size
			// is read, and with no handle 1024 is returned, matching the DefaultValue attribute.
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.SnapShotSize.IsAssigned())
			{
				__result__ = __VCL_TMP_Storage__.SnapShotSize.Get();
				return __result__;
			}
			else
			if(Get_Own_Handle() != 0)
				__result__ = (int)(Ixvotix.AudioLab.Native.TALSnapshot.GetBufferSize(Get_Own_Handle()));
			else
				__result__ = 1024;

			return __result__;
		}

		set
		{
			// With no handle, the size is kept in storage. Once storage exists it keeps taking
			// writes, even after a handle appears, until VCL_PopulateFromStorage moves the value
			// to the native instance.
			if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new Snapshot.__T_VCL_TMP_STORAGE__();

			if(__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.SnapShotSize.Set(value);
				return;
			}

			Ixvotix.AudioLab.Native.TALSnapshot.SetBufferSize(Get_Own_Handle(), value);
		}
	}

	public void TakeSnapshot()
	{
		// Calls the native instance directly with no storage check, so a SnapShotSize still
		// pending in storage is not applied first.
		Ixvotix.AudioLab.Native.TALSnapshot.TakeSnapshot(Get_Own_Handle());
		
	}

	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister(SnapshotPin);
		base._VCL_RegisterPins();		
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted(SnapshotPin);
		base._VCL_UnRegisterPins();		
	}

	public override void VCL_DestroyIntStorge()
	{
		if(__VCL_TMP_Storage__ != null)
		{
			if(__VCL_TMP_Storage__ is System.IDisposable) ((System.IDisposable)(__VCL_TMP_Storage__)).Dispose();
			__VCL_TMP_Storage__ = null;
		}

		 base.VCL_DestroyIntStorge();
	}

	public override void MakeVCLInstance(bool FromAddRange)
	{
		// Acts only when m_InUpdate is 0. It recreates the dispatcher and pin, then discards
		// storage unless the call comes from an add-range operation.
		if(m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorge();
		}
		
	}

	/// <summary>
	/// Loads the native library and opens a "TALSnapshot" instance unless Opened is true. It then
	/// builds the event dispatcher and the sink pin, and calls the base with Opened set to true.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		Ixvotix.AudioLab.Native.TALSnapshot._LoagVCLLibrary_();
		if (!Opened)
			OpenVcl("TALSnapshot", FormInitSection, !(!m_FromDesignMode && m_InUpdate != 0));
		__m_VCL_SnapshotTakenDispatch = new Ixvotix.AudioLab.Native.ALSnapshot._SnapshotEvent_(this);

		__m_VCL_SnapshotPin = new OpenWire.Proxy.SinkPin(this, "SnapshotPin");
		OpenWire.Proxy.Pin.OWPinRegister(SnapshotPin);
		
		base._VCL_InitializeDefaults( FormInitSection, true );	
	}

	public Snapshot(System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002) : base( root, FormInitSection, false )
	{
		bool f_Constructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, true);
			--m_InUpdate;
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	public Snapshot(System.ComponentModel.IComponent root, bool FormInitSection) : base( root, FormInitSection, false )
	{
		bool f_Constructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InUpdate;
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	public Snapshot(bool FormInitSection) : base( FormInitSection )
	{
		bool f_Constructed = false;
		try
		{
			_VCL_InitializeDefaults(FormInitSection, false);
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	public Snapshot(System.ComponentModel.IContainer container) : base( container )
	{
		bool f_Constructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(container != null, false);
			--m_InUpdate;
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	public Snapshot(System.ComponentModel.IComponent root) : base( root )
	{
		bool f_Constructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults(root != null, false);
			--m_InUpdate;
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	/// <summary>
	/// Opened is true here, so OpenVcl is not called for this overload.
	/// </summary>
	public Snapshot(int __unnamed000) : base( 100 )
	{
		bool f_Constructed = false;
		try
		{
			_VCL_InitializeDefaults(false, true);
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	public Snapshot() : base( 100 )
	{
		bool f_Constructed = false;
		try
		{
			_VCL_InitializeDefaults(false, false);
			f_Constructed = true;
		}
		finally
		{
			if(!f_Constructed)
				base.Dispose(true);
		}
	}

	/// <summary>
	/// Besides deleting the pin, it clears the native "OnSnapshot" registration. It is skipped once
	/// disposed, so a repeated Dispose does not clear the registration again.
	/// </summary>
	void InternalDiposeDesignerManagedVars()
	{
		if ( m_IsDisposed )
			return;

		if(__VCL_TMP_Storage__ is System.IDisposable) ((System.IDisposable)(__VCL_TMP_Storage__)).Dispose();
		OpenWire.Proxy.Pin.OWPinDeleted(SnapshotPin);
		__m_VCL_SnapshotTakenDispatch.ClearReff ( Get_Own_Handle(), "OnSnapshot");
		if(__m_VCL_SnapshotPin is System.IDisposable) ((System.IDisposable)(__m_VCL_SnapshotPin)).Dispose();
	}

	protected override void Dispose( bool Disposing )
	{
		if(Disposing)
			try
			{
				InternalDiposeDesignerManagedVars();			
			}
			finally
			{
				base.Dispose(true);
			}

		else
			base.Dispose(false);
	}

#region Variables Storage
	/// <summary>
	/// Single slot whose IsAssigned tells an explicitly set size from the 1024 fallback.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<int> SnapShotSize;

	}


#endregion
}
}
}
