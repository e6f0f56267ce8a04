/*
 * Wraps native filter objects in .NET components. CommonFIRFilter carries the window type, Alpha
 * and tap count, BandFilter adds low and high cutoffs, and BandPass and BandStop bind to the
 * native classes "TALBandPass" and "TALBandStop". Each property goes either to a private
 * pending-storage object or, by property name, to the native handle through Vcl.Native.Access.
 * VCL_PopulateStorage copies native values into storage, and VCL_PopulateFromStorage writes
 * assigned values back and drops storage. Only the most-derived constructor opens the native
 * object, because the base levels pass Opened as true.
 */
namespace Ixvotix
{
namespace AudioLab
{
/// <summary>
/// Each level in this hierarchy keeps its own private storage field and nested storage type, so
/// CommonFIRFilter's pending values sit beside any that CommonFilter holds.
/// </summary>
[System.ComponentModel.Description("Base abstract class for TSLLowPass, TSLHighPass and Band filters.")]
[System.ComponentModel.ToolboxItem(false)]
public class	CommonFIRFilter : CommonFilter
{
	/// <summary>
	/// Reports only this class's own pending storage. Storage held by base classes is not checked
	/// here.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public override bool Get_Has_Storage()
	{
		bool	VCL_Result;
		VCL_Result = __VCL_TMP_Storage__ != null;
		return VCL_Result;
	}
	
	/// <summary>
	/// Snapshots the current native values into a new storage object, then lets the base class do
	/// the same for its fields. An existing storage object is kept as is and not refreshed.
	/// </summary>
	public override void VCL_PopulateStorage( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__	NewStorage = new __T_VCL_TMP_STORAGE__();
			// The getters run while the storage field is still null, so they read from the native
			// handle. Without an owned handle there is nothing to read, and the storage starts
			// with no slot assigned.
			if( Get_Own_Handle() != 0 )
			{
				NewStorage.WindowType.Set( WindowType );
				NewStorage.Alpha.Set( Alpha );
				NewStorage.NumTaps.Set( NumTaps );
			};
			__VCL_TMP_Storage__ = NewStorage;
		};
		// InvalidateHandle is only passed on. This level does not act on it.
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	/// <summary>
	/// Applies pending values to the native object once a handle is owned. Without a handle, or
	/// with no storage, it only calls the base class.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__	TempStorage = __VCL_TMP_Storage__;
			// The field must be cleared before the property setters run. If it were still set,
			// each setter would write back into storage and the values would never reach the
			// native handle.
			__VCL_TMP_Storage__ = null;
			// Only slots that were actually assigned are pushed, so unset properties keep whatever
			// the native object already has.
			if( TempStorage.WindowType.IsAssigned() )
				WindowType = TempStorage.WindowType.Get();
			if( TempStorage.Alpha.IsAssigned() )
				Alpha = TempStorage.Alpha.Get();
			if( TempStorage.NumTaps.IsAssigned() )
				NumTaps = TempStorage.NumTaps.Get();
			System.IDisposable	DisposableStorage = TempStorage as System.IDisposable;
			if( DisposableStorage != null )
				DisposableStorage.Dispose();
		};
		// The base class runs after this level's values are applied, so base fields are restored
		// last.
		base.VCL_PopulateFromStorage();
	}
	
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(Ixvotix.SignalLab.WindowType.Hamming)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description( "Windowing function to be used when calculating the filters of the Filter." )]
	public Ixvotix.SignalLab.WindowType	WindowType
	{
		get
		{
			// Pending storage wins over the handle. The last fallback matches the DefaultValue attribute above.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.WindowType.IsAssigned() )
				return __VCL_TMP_Storage__.WindowType.Get();
			else if( Get_Own_Handle() != 0 )
				return ( Ixvotix.SignalLab.WindowType )( Vcl.Native.Access.VCL_GetIntegerProperty(  Get_VCL_Handle(), "WindowType" ) );
			else
				return Ixvotix.SignalLab.WindowType.Hamming;
		}
		set
		{
			// When no handle is owned, storage is created on first write, so a value set before
			// the native object exists is kept rather than lost.
			if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Storage is checked before the handle, so while storage exists (for example after
			// VCL_PopulateStorage), writes are deferred even if a handle is owned.
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.WindowType.Set( value );
			else
				Vcl.Native.Access.VCL_SetIntegerProperty(  Get_VCL_Handle(), "WindowType", (int) value );
		}
	}
	
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description( "Adjustable parameter associated with some of the windowing equations." )]
	public double	Alpha
	{
		get
		{
			// Unlike WindowType and NumTaps, this getter takes any storage object first without
			// checking IsAssigned on the Alpha slot.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Alpha.Get();
			else if( Get_Own_Handle() != 0 )
				return Vcl.Native.Access.VCL_GetDoubleProperty(  Get_VCL_Handle(), "Alpha" );
			else
				return 0.0f;
		}
		set
		{
			if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Alpha.Set( value );
			else
				Vcl.Native.Access.VCL_SetDoubleProperty(  Get_VCL_Handle(), "Alpha", value );
		}
	}
	
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( 41 )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description( "Number of Taps(Coefficients)." )]
	public int	NumTaps
	{
		get
		{
			// Same order as WindowType: an assigned slot, then the native "NumTaps" integer, then
			// 41, which matches the DefaultValue attribute.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.NumTaps.IsAssigned() )
				return __VCL_TMP_Storage__.NumTaps.Get();
			else if( Get_Own_Handle() != 0 )
				return Vcl.Native.Access.VCL_GetIntegerProperty(  Get_VCL_Handle(), "NumTaps" );
			else
				return 41;
		}
		set
		{
			if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.NumTaps.Set( value );
			else
				Vcl.Native.Access.VCL_SetIntegerProperty(  Get_VCL_Handle(), "NumTaps", value );
		}
	}

	/// <summary>
	/// Discards pending values without applying them to the native object, then lets the base class
	/// discard its own.
	/// </summary>
	public override void	VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null )
		{
			System.IDisposable	DisposableStorage = __VCL_TMP_Storage__ as System.IDisposable;
			if( DisposableStorage != null )
				DisposableStorage.Dispose();
			__VCL_TMP_Storage__ = null;
		}
		base.VCL_DestroyIntStorge();
	}
	
	/// <summary>
	/// This method is non-virtual and hides the base version, so each constructor calls the version
	/// in its own class. This level ignores Opened and always passes true, so it never opens a
	/// native object itself.
	/// </summary>
	protected void _VCL_InitializeDefaults( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Opened )
	{
	
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
	
	/// <summary>
	/// Holds one slot per property. Each slot records whether it was assigned, and the getters and
	/// VCL_PopulateFromStorage rely on that flag.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<Ixvotix.SignalLab.WindowType>	WindowType;
		public Vcl.VclTmpStorage<double>	Alpha;
		public Vcl.VclTmpStorage<int>	NumTaps;
	}

	/// <summary>
	/// Null whenever values live only on the native object. It is non-null while values are pending
	/// or after a snapshot.
	/// </summary>
	private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;
	
#region __TCustomDLLModule__ Creation
	/// <summary>
	/// Passes false as the third argument of the base constructor and true as Opened. Together
	/// these mean that no level of a three-argument construction opens a native object.
	/// </summary>
	public CommonFIRFilter( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool __unnamed002 ) : base( root, FormInitSection, false )
	{
		// If initialization throws, the finally block releases the base through
		// base.Dispose(true), and the exception still propagates. That call skips this class's own
		// Dispose override.
		bool Succeeded = false;
		try
		{
			// m_InUpdate is raised only around initialization. BandPass and BandStop read it to
			// choose OpenVcl's third argument, and MakeVCLInstance returns early while it is
			// non-zero.
			++m_InUpdate; _VCL_InitializeDefaults( root != null, true ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public CommonFIRFilter( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection ) : base( root, FormInitSection, false )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	/// <summary>
	/// Unlike the root and container constructors, this one leaves m_InUpdate unchanged during
	/// initialization.
	/// </summary>
	public CommonFIRFilter( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection ) : base( FormInitSection )
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( FormInitSection, false );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public CommonFIRFilter( System.ComponentModel.IContainer container ) : base( container )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( container != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public CommonFIRFilter( System.ComponentModel.IComponent root ) : base( root )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	/// <summary>
	/// Used as the base call of the parameterless constructors below. Passing Opened true leaves
	/// opening to the derived class.
	/// </summary>
	public CommonFIRFilter(int __unnamed000) : base(100)
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( false, true );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public CommonFIRFilter() : base(100)
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( false, false );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
#endregion
	
	/// <summary>
	/// Returns at once if the base has already marked the object disposed. The storage is disposed
	/// but the field is not cleared here.
	/// </summary>
	void Dispose_Fields()
	{
		if( m_IsDisposed ) return;
		if( __VCL_TMP_Storage__ != null )
		{
			System.IDisposable	DisposableStorage = __VCL_TMP_Storage__ as System.IDisposable;
			if( DisposableStorage != null )
				DisposableStorage.Dispose();
		}
	}
	
	protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing )
	{
		if( Disposing )
		{
			// The finally block makes sure the base disposal runs even if releasing this level's
			// storage throws.
			try
			{
				Dispose_Fields();
			}
			finally
			{
				base.Dispose( true );
			}
		}
		else
			base.Dispose( false );
	}
}
//---------------------------------------------------------------------------
[System.ComponentModel.Description("Base abstract class for Band filters.")]
[System.ComponentModel.ToolboxItem(false)]
public class	BandFilter : CommonFIRFilter
{
	/// <summary>
	/// Checks only BandFilter's FreqLow/FreqHigh storage, independently of CommonFIRFilter's window
	/// storage.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public override bool Get_Has_Storage()
	{
		bool	VCL_Result;
		VCL_Result = __VCL_TMP_Storage__ != null;
		return VCL_Result;
	}
	
	/// <summary>
	/// When a handle is owned, captures both cutoffs from the native handle, then CommonFIRFilter
	/// and the levels below it capture their fields.
	/// </summary>
	public override void VCL_PopulateStorage( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__	NewStorage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != 0 )
			{
				NewStorage.FreqLow.Set( FreqLow );
				NewStorage.FreqHigh.Set( FreqHigh );
			};
			__VCL_TMP_Storage__ = NewStorage;
		};
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	public override void VCL_PopulateFromStorage()
	{
		// Clears the field first so that the FreqLow and FreqHigh setters reach the native handle,
		// then hands over to CommonFIRFilter.
		if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__	TempStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( TempStorage.FreqLow.IsAssigned() )
				FreqLow = TempStorage.FreqLow.Get();
			if( TempStorage.FreqHigh.IsAssigned() )
				FreqHigh = TempStorage.FreqHigh.Get();
			System.IDisposable	DisposableStorage = TempStorage as System.IDisposable;
			if( DisposableStorage != null )
				DisposableStorage.Dispose();
		};
		base.VCL_PopulateFromStorage();
	}
	
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description( "Low cutoff frequency." )]
	public double	FreqLow
	{
		get
		{
			// Any storage object takes precedence here, with no IsAssigned check. Without storage
			// or a handle the getter returns 0.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.FreqLow.Get();
			else if( Get_Own_Handle() != 0 )
				return Vcl.Native.Access.VCL_GetDoubleProperty(  Get_VCL_Handle(), "FreqLow" );
			else
				return 0.0f;
		}
		set
		{
			// Same deferral rule as the CommonFIRFilter properties: a write creates storage when
			// no handle exists and goes to storage whenever storage exists.
			if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.FreqLow.Set( value );
			else
				Vcl.Native.Access.VCL_SetDoubleProperty(  Get_VCL_Handle(), "FreqLow", value );
		}
	}
	
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description( "High cutoff frequency." )]
	public double	FreqHigh
	{
		get
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.FreqHigh.Get();
			else if( Get_Own_Handle() != 0 )
				return Vcl.Native.Access.VCL_GetDoubleProperty(  Get_VCL_Handle(), "FreqHigh" );
			else
				return 0.0f;
		}
		set
		{
			if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.FreqHigh.Set( value );
			else
				Vcl.Native.Access.VCL_SetDoubleProperty(  Get_VCL_Handle(), "FreqHigh", value );
		}
	}

	/// <summary>
	/// Drops only the cutoff storage here. The base call then drops the window and tap storage.
	/// </summary>
	public override void	VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null )
		{
			System.IDisposable	DisposableStorage = __VCL_TMP_Storage__ as System.IDisposable;
			if( DisposableStorage != null )
				DisposableStorage.Dispose();
			__VCL_TMP_Storage__ = null;
		}
		base.VCL_DestroyIntStorge();
	}
	
	/// <summary>
	/// Like the CommonFIRFilter version, this forwards with Opened true and opens nothing itself.
	/// </summary>
	protected void _VCL_InitializeDefaults( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Opened )
	{
	
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
	
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<double>	FreqLow;
		public Vcl.VclTmpStorage<double>	FreqHigh;
	}

	/// <summary>
	/// Separate from CommonFIRFilter's private field of the same name, so each level's pending
	/// values are tracked independently.
	/// </summary>
	private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;
	
#region __TCustomDLLModule__ Creation
	/// <summary>
	/// With Opened true, neither this constructor nor its base opens a native object.
	/// </summary>
	public BandFilter( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool __unnamed002 ) : base( root, FormInitSection, false )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, true ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandFilter( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection ) : base( root, FormInitSection, false )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandFilter( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection ) : base( FormInitSection )
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( FormInitSection, false );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandFilter( System.ComponentModel.IContainer container ) : base( container )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( container != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandFilter( System.ComponentModel.IComponent root ) : base( root )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	/// <summary>
	/// Chained from the BandPass and BandStop parameterless constructors. It initializes with
	/// Opened true so the derived body can open the native class.
	/// </summary>
	public BandFilter(int __unnamed000) : base(100)
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( false, true );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandFilter() : base(100)
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( false, false );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
#endregion
	
	/// <summary>
	/// Mirrors CommonFIRFilter.Dispose_Fields for this level's cutoff storage.
	/// </summary>
	void Dispose_Fields()
	{
		if( m_IsDisposed ) return;
		if( __VCL_TMP_Storage__ != null )
		{
			System.IDisposable	DisposableStorage = __VCL_TMP_Storage__ as System.IDisposable;
			if( DisposableStorage != null )
				DisposableStorage.Dispose();
		}
	}
	
	protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing )
	{
		if( Disposing )
		{
			try
			{
				Dispose_Fields();
			}
			finally
			{
				base.Dispose( true );
			}
		}
		else
			base.Dispose( false );
	}
}
//---------------------------------------------------------------------------
[System.ComponentModel.Description("Performs a BandPass filter over the input signal.")]
[System.Drawing.ToolboxBitmap(typeof(BandPass))]
[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.ToolboxItem(true)]
public class	BandPass : BandFilter
{

	/// <summary>
	/// Adds nothing of its own. It forwards so that the whole chain of BandFilter, CommonFIRFilter
	/// and below drops its storage.
	/// </summary>
	public override void	VCL_DestroyIntStorge()
	{
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Opens the native "TALBandPass" object after construction. When FromAddRange is false,
	/// pending values in every level's storage are then discarded rather than applied.
	/// </summary>
	public override void	MakeVCLInstance( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FromAddRange )
	{
		// Does nothing while an initializing constructor has m_InUpdate raised.
		if( m_InUpdate != 0 ) return;
		_VCL_InitializeDefaults( false, false );
		// When FromAddRange is true, storage is kept, so pending values survive for a later
		// VCL_PopulateFromStorage.
		if( FromAddRange )
			return;
		VCL_DestroyIntStorge();
	}
	
	/// <summary>
	/// Runs the _LoagVCLLibrary_ call on every initialization, then opens the native class only
	/// when Opened is false. After that it walks the base chain with Opened true.
	/// </summary>
	protected void _VCL_InitializeDefaults( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Opened )
	{
		Ixvotix.AudioLab.Native.TALBandPass._LoagVCLLibrary_();
		if( Opened == false )
			base.OpenVcl( "TALBandPass", FormInitSection, m_FromDesignMode || m_InUpdate == 0 );
		
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
	
#region __TCustomDLLModule__ Creation
	/// <summary>
	/// Calls the three-argument base constructor and passes Opened true, so no native object is
	/// opened during this construction.
	/// </summary>
	public BandPass( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool __unnamed002 ) : base( root, FormInitSection, false )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, true ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	/// <summary>
	/// Also uses the three-argument base constructor, but passes Opened false, so only this body
	/// opens "TALBandPass".
	/// </summary>
	public BandPass( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection ) : base( root, FormInitSection, false )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandPass( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection ) : base( FormInitSection )
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( FormInitSection, false );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandPass( System.ComponentModel.IContainer container ) : base( container )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( container != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandPass( System.ComponentModel.IComponent root ) : base( root )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandPass(int __unnamed000) : base(100)
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( false, true );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	/// <summary>
	/// Trace: base(100) reaches BandFilter(int), then CommonFIRFilter(int), and each initializes
	/// with Opened true. This body then passes false, so "TALBandPass" is opened once with
	/// FormInitSection false and m_InUpdate 0, which makes OpenVcl's third argument true.
	/// </summary>
	public BandPass() : base(100)
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( false, false );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
#endregion
}
//---------------------------------------------------------------------------
[System.ComponentModel.Description("Performs a BandStop filter over the input signal.")]
[System.Drawing.ToolboxBitmap(typeof(BandStop))]
[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.ToolboxItem(true)]
public class	BandStop : BandFilter
{

	public override void	VCL_DestroyIntStorge()
	{
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Same sequence as BandPass.MakeVCLInstance, but the open goes to the native "TALBandStop"
	/// class.
	/// </summary>
	public override void	MakeVCLInstance( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FromAddRange )
	{
		if( m_InUpdate != 0 ) return;
		_VCL_InitializeDefaults( false, false );
		if( FromAddRange )
			return;
		VCL_DestroyIntStorge();
	}
	
	/// <summary>
	/// Differs from the BandPass version only in the library and native class it opens. The storage
	/// and properties all come from BandFilter and CommonFIRFilter.
	/// </summary>
	protected void _VCL_InitializeDefaults( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Opened )
	{
		Ixvotix.AudioLab.Native.TALBandStop._LoagVCLLibrary_();
		if( Opened == false )
			base.OpenVcl( "TALBandStop", FormInitSection, m_FromDesignMode || m_InUpdate == 0 );
		
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
	
#region __TCustomDLLModule__ Creation
	public BandStop( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool __unnamed002 ) : base( root, FormInitSection, false )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, true ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandStop( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection ) : base( root, FormInitSection, false )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandStop( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection ) : base( FormInitSection )
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( FormInitSection, false );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandStop( System.ComponentModel.IContainer container ) : base( container )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( container != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandStop( System.ComponentModel.IComponent root ) : base( root )
	{
		bool Succeeded = false;
		try
		{
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate;
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	/// <summary>
	/// As with BandPass, the int constructor opens nothing. A derived class or MakeVCLInstance must
	/// open the native object.
	/// </summary>
	public BandStop(int __unnamed000) : base(100)
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( false, true );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
	
	public BandStop() : base(100)
	{
		bool Succeeded = false;
		try
		{
			_VCL_InitializeDefaults( false, false );
			Succeeded = true;
		}
		finally
		{
			if( !Succeeded )
				base.Dispose( true );
		}
	}
#endregion
}
//---------------------------------------------------------------------------
} // AudioLab
} // Ixvotix
