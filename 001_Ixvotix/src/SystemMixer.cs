/*
 * Exposes two native components, a system mixer and a Vorbis compressor, as designer-hosted .NET
 * components, along with collection editors that bind a generic editor to each mixer collection
 * type. Each wrapper holds one scalar setting (MixerID, Quality) either on the native instance
 * through its handle or in a private temporary storage object, and every getter and setter checks
 * that storage before the handle. VCL_PopulateStorage snapshots the native value into storage,
 * VCL_PopulateFromStorage writes it back once a handle exists, and VCL_DestroyIntStorge drops it
 * without applying it and then cascades to the child wrappers. _VCL_InitializeDefaults loads the
 * native library, opens the native instance unless told it is already open, and rebuilds every
 * child wrapper. Constructors run it inside an m_InUpdate bracket and dispose the base if it
 * throws.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl.Native;
using System.Drawing.Design;
using Ixvotix.Design.AudioLab;
using Vcl;
using Ixvotix;
using System.Drawing;
namespace Ixvotix
{
namespace AudioLab
{
	/// <summary>
	/// Each editor class only fixes the collection type and item type of the generic editor, and
	/// its constructor hands the edited Type to the base unchanged.
	/// </summary>
	internal class SystemMixerFaderCollectionCollectionEditor : VCLCustomCollectionEditor<SystemMixerFaderCollection, SystemMixerFaderCollectionItem>
	{
		public SystemMixerFaderCollectionCollectionEditor( Type type ) : base( type ) {}
	}

	internal class SystemMixerListCollectionCollectionEditor : VCLCustomCollectionEditor<SystemMixerListCollection, SystemMixerListCollectionItem>
	{
		public SystemMixerListCollectionCollectionEditor( Type type ) : base( type ) {}
	}

	internal class SystemMixerBooleanMeterCollectionCollectionEditor : VCLCustomCollectionEditor<SystemMixerBooleanMeterCollection, SystemMixerBooleanMeterCollectionItem>
	{
		public SystemMixerBooleanMeterCollectionCollectionEditor( Type type ) : base( type ) {}
	}

	internal class SystemMixerIntegerMeterCollectionCollectionEditor : VCLCustomCollectionEditor<SystemMixerIntegerMeterCollection, SystemMixerIntegerMeterCollectionItem>
	{
		public SystemMixerIntegerMeterCollectionCollectionEditor( Type type ) : base( type ) {}
	}

	internal class SystemMixerNumberCollectionCollectionEditor : VCLCustomCollectionEditor<SystemMixerNumberCollection, SystemMixerNumberCollectionItem>
	{
		public SystemMixerNumberCollectionCollectionEditor( Type type ) : base( type ) {}
	}

	internal class SystemMixerSliderCollectionCollectionEditor : VCLCustomCollectionEditor<SystemMixerSliderCollection, SystemMixerSliderCollectionItem>
	{
		public SystemMixerSliderCollectionCollectionEditor( Type type ) : base( type ) {}
	}

	internal class SystemMixerSwitchCollectionCollectionEditor : VCLCustomCollectionEditor<SystemMixerSwitchCollection, SystemMixerSwitchCollectionItem>
	{
		public SystemMixerSwitchCollectionCollectionEditor( Type type ) : base( type ) {}
	}

	internal class SystemMixerTimeCollectionCollectionEditor : VCLCustomCollectionEditor<SystemMixerTimeCollection, SystemMixerTimeCollectionItem>
	{
		public SystemMixerTimeCollectionCollectionEditor( Type type ) : base( type ) {}
	}

	/// <summary>
	/// Same pattern, but the item type here is SystemMixerDeviceItem rather than a name ending in
	/// CollectionItem.
	/// </summary>
	internal class SystemMixerDeviceItemsCollectionEditor : VCLCustomCollectionEditor<SystemMixerDeviceItems, SystemMixerDeviceItem>
	{
		public SystemMixerDeviceItemsCollectionEditor( Type type ) : base( type ) {}
	}

/// <summary>
/// The component opens the native "TALSystemMixer" instance; Device, ControlGroups, ControlPins and
/// Lines are child wrappers owned by it and rebuilt in _VCL_InitializeDefaults.
/// </summary>
[TypeConverter(typeof(VCLCopmonentConverter))]
[global::System.Drawing.ToolboxBitmap(typeof(SystemMixer))]
[Designer(typeof(LocalComponentDesigner))]
[ToolboxItem( true )]
[Description( "Controls the Windows system audio mixer." )]
public class SystemMixer : VclComponent // TALSystemMixer
{
    /// <summary>
    /// Holds MixerID while there is no native handle, or after VCL_PopulateStorage has snapshotted
    /// it, so values set in either state are not lost.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<Int32> MixerID;
    } // private class __T_VCL_TMP_STORAGE__

	#region Private Properties Declarations

    /// <summary>
    /// When null, MixerID is read and written directly on the native instance; when non-null, it
    /// takes priority even if a handle exists.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    /// <summary>
    /// These four children are dereferenced without null checks in VCL_DestroyIntStorge, so they
    /// must have been created by _VCL_InitializeDefaults first.
    /// </summary>
    private SystemMixerDevice __m_VCL_Device;
        private SystemMixerControlGroups __m_VCL_ControlGroups;
        private SystemMixerControlPinGroups __m_VCL_ControlPins;
        private SystemMixerLines __m_VCL_Lines;

	#endregion // Private Properties Declarations

    #region VCL Property Functions

	/// <summary>
	/// True exactly while values are buffered in the temporary storage rather than on the native
	/// instance.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		bool Result = ( __VCL_TMP_Storage__ != null );

		return Result;
	}
	
	/// <summary>
	/// Runs only once per storage lifetime; an existing storage object is kept so earlier buffered
	/// values are not overwritten.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__		VCLStorage = new __T_VCL_TMP_STORAGE__();

			// MixerID is read here before the new storage is assigned to the field, so the getter
			// still reaches the native instance; with handle 0 the storage starts with nothing
			// assigned.
			if( Get_Own_Handle() != 0 )
				VCLStorage.MixerID.Set( MixerID );
            
			__VCL_TMP_Storage__ = VCLStorage;
		} // if

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Does nothing to the buffered values while the handle is 0, leaving them for a later call.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != 0 )
		{
			// Lines is rebuilt from the native lines handle, and the previous wrapper is passed as
			// the third argument to the new one.
			Remove_VCL_Child( __m_VCL_Lines );
			__m_VCL_Lines	= new SystemMixerLines( this, Native.TALSystemMixer.GetVC_Lines( Get_Own_Handle() ), __m_VCL_Lines );
		    if( __VCL_TMP_Storage__ != null )
			{
            	__T_VCL_TMP_STORAGE__ VCLStorage = __VCL_TMP_Storage__;
            	// The field is cleared before MixerID is assigned so the setter sees no storage
            	// and writes to the native instance instead of back into the buffer.
            	__VCL_TMP_Storage__ = null;

				// Only values that were actually set are applied; for example MixerID = 2 buffered
				// earlier becomes SetMixerId(handle, 2) here.
				if( VCLStorage.MixerID.IsAssigned() )
					MixerID = VCLStorage.MixerID.Get();

		        // The storage object is released only when it implements IDisposable.
		        var DisposableStorage = VCLStorage as System.IDisposable;
        		if( DisposableStorage != null )
		        	DisposableStorage.Dispose();

			} // if

		} // if

		// The base class restores its own buffered state after this class has applied MixerID.
		base.VCL_PopulateFromStorage();
	}

	[Editor( typeof( LocalPropertyEditor ), typeof( UITypeEditor ) )]
	[Browsable( true )]
    [Description( "Specifies the desired device for the mixer." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public SystemMixerDevice Device
	{
		// Returns the current wrapper; the setter replaces it rather than mutating it.
		get { return( __m_VCL_Device ); }
		set
		{
			// The old child is detached from the component before the replacement is built from
			// the owner, the property name and the assigned value.
			Remove_VCL_Child( __m_VCL_Device );
			__m_VCL_Device	= new SystemMixerDevice( this, "Device", value );
		}
	}

	/// <summary>
	/// Same replace-on-assign pattern as Device, keyed by "ControlGroups".
	/// </summary>
	[Editor( typeof( LocalPropertyEditor ), typeof( UITypeEditor ) )]
	[Browsable( true )]
	[Description( "Contains all the user created collections of controls." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public SystemMixerControlGroups ControlGroups
	{
		get { return( __m_VCL_ControlGroups ); }
		set
		{
			Remove_VCL_Child( __m_VCL_ControlGroups );
			__m_VCL_ControlGroups	= new SystemMixerControlGroups( this, "ControlGroups", value );
		}
	}

	/// <summary>
	/// Same replace-on-assign pattern, keyed by "ControlPins".
	/// </summary>
	[Editor( typeof( LocalPropertyEditor ), typeof( UITypeEditor ) )]
	[Browsable( true )]
    [Description( "Collections of pins of user defined mixer controls." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public SystemMixerControlPinGroups ControlPins
	{
		get { return( __m_VCL_ControlPins ); }
		set
		{
			Remove_VCL_Child( __m_VCL_ControlPins );
			__m_VCL_ControlPins	= new SystemMixerControlPinGroups( this, "ControlPins", value );
		}
	}

	/// <summary>
	/// Read-only and hidden from serialization because it is rebuilt from the native instance in
	/// _VCL_InitializeDefaults and VCL_PopulateFromStorage.
	/// </summary>
	[Browsable( false )]
	[Description( "Collection of mixer lines available on the system." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public SystemMixerLines Lines
	{
		get { return( __m_VCL_Lines ); }
	}

	[Browsable( false )]
	[Description( "Name of the manufacturer as detected by Windows." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public string Manufacturer
	{
		get
		{
			// Queried from the native instance on every read with no storage fallback and no
			// caching.
			string Result = Native.TALSystemMixer.GetVC_Manufacturer( Get_Own_Handle() );

 			return( Result );
		}
	}

	[Browsable( false )]
	[Description( "Returns Name of the product." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public string ProductName
	{
		get
		{
			// Like Manufacturer, read from native on each access.
			string Result = Native.TALSystemMixer.GetVC_ProductName( Get_Own_Handle() );

 			return( Result );
		}
	}

	[Browsable( false )]
	[Description( "Returns the Windows ID of the Mixer." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public Int32 MixerID
	{
		get
		{
            // Buffered storage wins over the native value, so a value set before the handle
            // existed reads back unchanged.
            if( __VCL_TMP_Storage__ != null )
				return( __VCL_TMP_Storage__.MixerID.Get() );

            if( Get_Own_Handle() != 0 )
                return Native.TALSystemMixer.GetVC_MixerID( Get_Own_Handle() );

			// With neither storage nor a handle there is nothing to report, so 0 is returned.
			return( 0 );
		}
		set
		{
            // Setting with no handle creates storage on demand; e.g. MixerID = 3 on an unopened
            // component lands in storage and the getter then returns 3.
            if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            // If storage exists, even alongside a handle, the value stays buffered until
            // VCL_PopulateFromStorage.
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.MixerID.Set( value );
                
            }
            else
			    Native.TALSystemMixer.SetMixerId( Get_Own_Handle(), value );
		}
	}

	#endregion // VCL Property Functions

    #region Public Functions

    /// <summary>
    /// Discards buffered values without applying them, then repeats that on each child and finally
    /// on the base.
    /// </summary>
    public override void VCL_DestroyIntStorge()
	{
        if( __VCL_TMP_Storage__ != null )
        {
		    var DisposableStorage = __VCL_TMP_Storage__ as System.IDisposable;
            if( DisposableStorage != null )
                DisposableStorage.Dispose();

			__VCL_TMP_Storage__ = null;
        }


		__m_VCL_Device.VCL_DestroyIntStorge();
        __m_VCL_ControlGroups.VCL_DestroyIntStorge();
        __m_VCL_ControlPins.VCL_DestroyIntStorge();
        __m_VCL_Lines.VCL_DestroyIntStorge();

		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Acts only when no constructor bracket is open (m_InUpdate is 0); it re-runs default
	/// initialization with Opened false, so the native instance is opened and all children are
	/// rebuilt.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );

            // Unless the call comes from an add-range operation, buffered values are thrown away
            // afterwards rather than applied.
            if( ! FromAddRange )
                VCL_DestroyIntStorge();
		} // if
	}

	#endregion // Public Functions

	#region Protected Functions
	
	/// <summary>
	/// Opened true means the native instance already exists and OpenVcl is skipped; FormInitSection
	/// is passed to OpenVcl and to the base.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// The native library must be loaded before OpenVcl or any Native.TALSystemMixer call
		// below.
		Native.TALSystemMixer._LoagVCLLibrary_();

		// The third OpenVcl argument is false inside a constructor bracket unless m_FromDesignMode
		// is set.
		if( ! Opened )
 			OpenVcl( "TALSystemMixer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ));

		// Each child is detached before its replacement is created, so re-initialization does not
		// leave stale children attached.
		Remove_VCL_Child( __m_VCL_Device );
		__m_VCL_Device	= new SystemMixerDevice( this, "Device" );

		Remove_VCL_Child( __m_VCL_ControlGroups );
		__m_VCL_ControlGroups	= new SystemMixerControlGroups( this, "ControlGroups" );

		Remove_VCL_Child( __m_VCL_ControlPins );
		__m_VCL_ControlPins	= new SystemMixerControlPinGroups( this, "ControlPins" );

		Remove_VCL_Child( __m_VCL_Lines );
		// Without a handle there is no native lines list, so Lines is built with 0.
		if( Get_Own_Handle() != 0 )
			__m_VCL_Lines	= new SystemMixerLines( this, Native.TALSystemMixer.GetVC_Lines( Get_Own_Handle() ));
		else
			__m_VCL_Lines	= new SystemMixerLines( this, 0 );

		// Passes Opened true because this class has already opened the native instance, so the
		// base must not open it again.
		base._VCL_InitializeDefaults( FormInitSection, true );
	}

	#endregion // Protected Functions

	#region Constructor/Destructor

    /// <summary>
    /// Skips OpenVcl by passing Opened true; the third boolean argument is not used.
    /// </summary>
    public SystemMixer( IComponent root, bool FormInitSection, bool _unnamed002 )
	 :
		base( root, FormInitSection, false )
	{
        // If initialization throws, the flag stays false and finally disposes the base;
        // base.Dispose is called directly, so this class's __Destructor does not run there, and
        // the exception still propagates.
        bool CtorSuccessfull = false;
        try
        {
	        // Raising m_InUpdate keeps MakeVCLInstance from re-initializing during construction
	        // and changes the OpenVcl argument computed in _VCL_InitializeDefaults.
	        ++m_InUpdate;
                
	        _VCL_InitializeDefaults( ( root != null ), true );
	        --m_InUpdate;
            CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
    }

	/// <summary>
	/// Like the three-argument constructor but opens the native instance itself.
	/// </summary>
	public SystemMixer( IComponent root, bool FormInitSection )
	  : 
		base( root, FormInitSection, false )
	{
		bool CtorSuccessfull = false;
		try
		{
			++m_InUpdate;

			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
			CtorSuccessfull = true;
		} // try
		finally
		{
			if( !CtorSuccessfull )
				base.Dispose( true );
		} // if Not CtorSuccessfull
	}

 	/// <summary>
 	/// No m_InUpdate bracket here, so OpenVcl receives true for its third argument.
 	/// </summary>
 	public SystemMixer( bool FormInitSection ) : base( FormInitSection )
	{
        bool CtorSuccessfull = false;
        try
        {
	        _VCL_InitializeDefaults( FormInitSection, false );
            CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
	}

	/// <summary>
	/// Whether a container was supplied decides the FormInitSection value passed on.
	/// </summary>
	public SystemMixer( IContainer container ) : base( container )
	{
        bool CtorSuccessfull = false;
        try
        {
	        ++m_InUpdate;

	        _VCL_InitializeDefaults( container != null, false );
	        --m_InUpdate;
            CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
	}

	public SystemMixer( IComponent root ) : base( root )
	{
        bool CtorSuccessfull = false;
        try
        {
	        ++m_InUpdate;

	        _VCL_InitializeDefaults( root != null, false );
	        --m_InUpdate;
            CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
	}

	/// <summary>
	/// The integer argument is ignored; the instance is treated as already opened, so OpenVcl is
	/// not called.
	/// </summary>
	public SystemMixer( int _unnamed001 ) : base( 100 )		// Called from control
	{
        bool CtorSuccessfull = false;
        try
        {
	        _VCL_InitializeDefaults( false, true );

            CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
	}

	/// <summary>
	/// Opens the native instance with FormInitSection false and no m_InUpdate bracket.
	/// </summary>
	public SystemMixer() : base( 100 )
	{
        bool CtorSuccessfull = false;
        try
        {
	        _VCL_InitializeDefaults( false, false );

	        CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
	}
        
	void __Destructor()
        {
	        // A second call after disposal returns at once, so children are not disposed twice.
	        if( m_IsDisposed )
		        return;
                
		// Buffered values are released but not applied.
		if( __VCL_TMP_Storage__ != null )
		{
		    var DisposableStorage = __VCL_TMP_Storage__ as System.IDisposable;
		    if( DisposableStorage != null )
		        DisposableStorage.Dispose();
		}
		if( __m_VCL_Device != null )
			__m_VCL_Device.Dispose();
		if( __m_VCL_ControlGroups != null )
			__m_VCL_ControlGroups.Dispose();
		if( __m_VCL_ControlPins != null )
			__m_VCL_ControlPins.Dispose();
		if( __m_VCL_Lines != null )
			__m_VCL_Lines.Dispose();
	}

	/// <summary>
	/// Only the disposing path touches managed children; the finalizer path goes straight to the
	/// base.
	/// </summary>
	protected override void Dispose( bool fDisposing )
	{
		if( fDisposing )
		{
			try
			{
				__Destructor();
			} // try
			finally
			{
				// In finally so base cleanup runs even if disposing a child throws.
				base.Dispose( true );
			} // finally
		} // if
		else
			base.Dispose( false );
	}

    
	#endregion // Constructor/Destructor
} // class SystemMixer
/// <summary>
/// Same storage-and-handle scheme as SystemMixer, for a native "TALVorbisCompressor" with a single
/// Comments child and a buffered Quality.
/// </summary>
[global::System.Drawing.ToolboxBitmap(typeof(VorbisCompressor))]
[Designer(typeof(LocalComponentDesigner))]
[ToolboxItem( true )]
[Description( "Compresses audio using Vorbis." )]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class VorbisCompressor : BasicCompressor // TALVorbisCompressor
{
    /// <summary>
    /// Buffers Quality while there is no handle or after VCL_PopulateStorage.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<double> Quality;
    } // private class __T_VCL_TMP_STORAGE__

	#region Private Properties Declarations

    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    /// <summary>
    /// Serialized as Content, so the designer writes the items inside the collection rather than
    /// replacing the object.
    /// </summary>
    private OggCommentItems __m_VCL_Comments;

	#endregion // Private Properties Declarations

    #region VCL Property Functions

	/// <summary>
	/// True while Quality is buffered instead of stored natively.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		bool Result = ( __VCL_TMP_Storage__ != null );

		return Result;
	}
	
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__		VCLStorage = new __T_VCL_TMP_STORAGE__();

			// As in SystemMixer, Quality is read before the storage field is set so the getter
			// reaches native.
			if (Get_Own_Handle() != 0)
			    VCLStorage.Quality.Set(Quality);


			__VCL_TMP_Storage__ = VCLStorage;
		} // if

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Unlike SystemMixer, no child is rebuilt here; only a buffered Quality is applied.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != 0 )
		{
			if( __VCL_TMP_Storage__ != null )
			{
            	__T_VCL_TMP_STORAGE__ VCLStorage = __VCL_TMP_Storage__;
            	// Cleared first so the Quality setter below writes through to the native property.
            	__VCL_TMP_Storage__ = null;

				// For example Quality = 0.4 buffered before opening is written to the native
				// "Quality" property at this point.
				if( VCLStorage.Quality.IsAssigned() )
					Quality = VCLStorage.Quality.Get();

		        var DisposableStorage = VCLStorage as System.IDisposable;
        		if( DisposableStorage != null )
		        	DisposableStorage.Dispose();

			} // if

		} // if

		// Base restores its own buffered state after Quality.
		base.VCL_PopulateFromStorage();
	}

	[Browsable( true )]
	[Description( "Comments to be embedded in the compressed audio." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
    public OggCommentItems Comments
	{
		get { return( __m_VCL_Comments ); }
		// The old Comments wrapper is detached and a new one is built from the assigned value.
		set
		{
			Remove_VCL_Child( __m_VCL_Comments );
			__m_VCL_Comments	= new OggCommentItems( this, "Comments", value );
		}
	}

	[Editor( typeof( LocalPropertyEditor ), typeof( UITypeEditor ) )]
	[Browsable( true )]
    [Description( "Vorbis quality level." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public double Quality
	{
		get
		{
            // Storage takes priority over the native property.
            if( __VCL_TMP_Storage__ != null )
				return( __VCL_TMP_Storage__.Quality.Get() );

			if( Get_Own_Handle() != 0 )
			{
				// Reads the native property by the name "Quality" through the generic property
				// accessor.
				double Result = Access.VCL_GetDoubleProperty( Get_VCL_Handle(), "Quality" );

 				return( Result );
			}
			else
				return 0;
		}
		set
		{
            // With no handle, storage is created so the value survives until
            // VCL_PopulateFromStorage.
            if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            // Buffered whenever storage exists, even if a handle is present.
            if( __VCL_TMP_Storage__ != null )
                __VCL_TMP_Storage__.Quality.Set( value );
            else
			    Access.VCL_SetDoubleProperty( Get_VCL_Handle(), "Quality", value );
		}
	}

	#endregion // VCL Property Functions

    #region Public Functions

    /// <summary>
    /// Drops a buffered Quality unapplied, then clears Comments and base storage.
    /// </summary>
    public override void VCL_DestroyIntStorge()
	{
        if( __VCL_TMP_Storage__ != null )
        {
		    var DisposableStorage = __VCL_TMP_Storage__ as System.IDisposable;
            if( DisposableStorage != null )
                DisposableStorage.Dispose();

			__VCL_TMP_Storage__ = null;
        }


        __m_VCL_Comments.VCL_DestroyIntStorge();

		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Same rule as in SystemMixer: re-initializes only outside a constructor bracket and discards
	/// storage unless called from an add-range operation.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );

            if( ! FromAddRange )
                VCL_DestroyIntStorge();
		} // if
	}

	#endregion // Public Functions

	#region Protected Functions
	
	/// <summary>
	/// Loads the library, opens the native compressor unless Opened, and rebuilds Comments before
	/// handing off to BasicCompressor with Opened true.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		Native.TALVorbisCompressor._LoagVCLLibrary_();

		if( ! Opened )
 			OpenVcl( "TALVorbisCompressor", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ));

		Remove_VCL_Child( __m_VCL_Comments );
		__m_VCL_Comments	= new OggCommentItems( this, "Comments" );

		base._VCL_InitializeDefaults( FormInitSection, true );
	}

	#endregion // Protected Functions

	#region Constructor/Destructor

    /// <summary>
    /// Native instance treated as already open; the last argument is unused.
    /// </summary>
    public VorbisCompressor( IComponent root, bool FormInitSection, bool _unnamed002 )
	 :
		base( root, FormInitSection, false )
	{
        bool CtorSuccessfull = false;
        try
        {
	        ++m_InUpdate;
                
	        _VCL_InitializeDefaults( ( root != null ), true );
	        --m_InUpdate;
            CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
    }

	public VorbisCompressor( IComponent root, bool FormInitSection )
	  : 
		base( root, FormInitSection, false )
	{
		bool CtorSuccessfull = false;
		try
		{
			++m_InUpdate;

			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
			CtorSuccessfull = true;
		} // try
		finally
		{
			if( !CtorSuccessfull )
				base.Dispose( true );
		} // if Not CtorSuccessfull
	}

 	/// <summary>
 	/// No m_InUpdate bracket, so OpenVcl gets true for its third argument.
 	/// </summary>
 	public VorbisCompressor( bool FormInitSection ) : base( FormInitSection )
	{
        bool CtorSuccessfull = false;
        try
        {
	        _VCL_InitializeDefaults( FormInitSection, false );
            CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
	}

	public VorbisCompressor( IContainer container ) : base( container )
	{
        bool CtorSuccessfull = false;
        try
        {
	        ++m_InUpdate;

	        _VCL_InitializeDefaults( container != null, false );
	        --m_InUpdate;
            CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
	}

	public VorbisCompressor( IComponent root ) : base( root )
	{
        bool CtorSuccessfull = false;
        try
        {
	        ++m_InUpdate;

	        _VCL_InitializeDefaults( root != null, false );
	        --m_InUpdate;
            CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
	}

	/// <summary>
	/// Integer argument ignored; the instance is treated as already opened.
	/// </summary>
	public VorbisCompressor( int _unnamed001 ) : base( 100 )		// Called from control
	{
        bool CtorSuccessfull = false;
        try
        {
	        _VCL_InitializeDefaults( false, true );

            CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
	}

	public VorbisCompressor() : base( 100 )
	{
        bool CtorSuccessfull = false;
        try
        {
	        _VCL_InitializeDefaults( false, false );

	        CtorSuccessfull = true;
        } // try
        finally
        {
            if( ! CtorSuccessfull )
                base.Dispose( true );
        } // if Not CtorSuccessfull
	}
        
	/// <summary>
	/// Returns early once disposed; otherwise releases storage and Comments.
	/// </summary>
	void __Destructor()
        {
	        if( m_IsDisposed )
		        return;
                
		if( __VCL_TMP_Storage__ != null )
		{
		    var DisposableStorage = __VCL_TMP_Storage__ as System.IDisposable;
		    if( DisposableStorage != null )
		        DisposableStorage.Dispose();
		}
		if( __m_VCL_Comments != null )
			__m_VCL_Comments.Dispose();
	}

	/// <summary>
	/// Managed cleanup happens only when disposing, and the base is always disposed in finally.
	/// </summary>
	protected override void Dispose( bool fDisposing )
	{
		if( fDisposing )
		{
			try
			{
				__Destructor();
			} // try
			finally
			{
				base.Dispose( true );
			} // finally
		} // if
		else
			base.Dispose( false );
	}

    
	#endregion // Constructor/Destructor
} // class VorbisCompressor
} // namespace AudioLab
} // namespace Ixvotix
