/*
 * Wraps a mixer object reached through an integer handle as a designer component with an input pin
 * list, a channel collection and a pump priority. PumpPriority reads and writes the handle when
 * one exists and otherwise keeps its value in a private storage object. VCL_PopulateStorage copies
 * handle values into that storage, and VCL_PopulateFromStorage writes the assigned ones back and
 * drops it. Every constructor runs _VCL_InitializeDefaults, which opens the instance, builds and
 * registers the pins and rebuilds Channels, and disposes the base if that fails. Pin registration,
 * storage teardown and disposal each deal with this class's parts before calling the base class.
 */
namespace Ixvotix.AudioLab
{
[System.ComponentModel.Designer( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner ))]
[System.ComponentModel.ToolboxItem( true )]
[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
[System.Drawing.ToolboxBitmap( typeof( AudioMixer ))]
[System.ComponentModel.Description("Mixes two or more audio signals.")]
public class AudioMixer : MultiInput
{
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public override bool Get_Has_Storage()
	{
		// True while PumpPriority is held in the private storage rather than on the handle.
		return __VCL_TMP_Storage__ != null;
	}
    #pragma warning disable 169
    /// <summary>
    /// Holds one slot per buffered property; VCL_PopulateFromStorage applies a slot only when
    /// IsAssigned reports that Set was called on it.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
	{
		public  Vcl.VclTmpStorage<int> PumpPriority;
	}
	#pragma warning restore 169

//--- TAudioMixer_VCLPopulateStorage ---
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// If no storage exists, this creates one and, when a handle is present, copies PumpPriority
	/// into it, so later reads and writes go to the storage rather than the handle. With no handle
	/// the new storage starts empty, an existing storage is kept as it is, and the base class is
	/// called in every case.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != 0 )
			{
				tmp_storage.PumpPriority.Set( PumpPriority );
			}
			
			__VCL_TMP_Storage__ = tmp_storage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}
//------

//--- TAudioMixer_VCLPopulateStorage ---
	public override void VCL_PopulateFromStorage()
	{
		// Runs only when both a handle and a storage exist; otherwise control goes straight to the
		// base.
		if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
			// Cleared before the assignment below because the PumpPriority setter writes into
			// storage whenever storage is non-null; with it cleared, a buffered 5, for example, is
			// written to the handle and the storage is dropped.
			__VCL_TMP_Storage__ = null;
			if( tmp_storage.PumpPriority.IsAssigned() )
			{
				PumpPriority = tmp_storage.PumpPriority.Get();
			}
			
			System.IDisposable disposable = tmp_storage as System.IDisposable;
			if( disposable != null ) disposable.Dispose();
		}
		base.VCL_PopulateFromStorage();
	}
//------

// TAudioMixer_fInputPins

	private OpenWire.Proxy.PinList __m_VCL_InputPins;
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Category("OpenWire")][System.ComponentModel.Description("The Audio Input Pins of the mixer.")]
	public OpenWire.Proxy.PinList InputPins
	{
		get { return __m_VCL_InputPins; }
		// Wraps the given list in a new PinList owned by this mixer under the name InputPins and
		// registers it at once.
		set	{ __m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins", value ); OpenWire.Proxy.Pin.OWPinRegister( InputPins ); }
	}

// TAudioMixer_fChannels

	private AudioMixerChannels __m_VCL_Channels;
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
	[System.ComponentModel.Description("A collection of audio channels and coefficients for the mixer.")]
	public AudioMixerChannels Channels
	{
		get { return __m_VCL_Channels; }
		// Detaches the current collection as a child before replacing it with a new
		// AudioMixerChannels built from value.
		set	{ Remove_VCL_Child( __m_VCL_Channels ); __m_VCL_Channels = new AudioMixerChannels( this, "Channels", value ); }
	}

// TAudioMixer_fPumpPriority

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the priority of the component as a pump.")]
	public int PumpPriority
	{
		get 
		{
			// Reads from storage first, then from the handle by property name, and returns 0 when
			// neither exists.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.PumpPriority.Get();
			else if( Get_Own_Handle() != 0 ) 
		        return Vcl.Native.Access.VCL_GetIntegerProperty (Get_VCL_Handle(), "PumpPriority");
			else
				return 0; 
		}
		set 
		{
			// Without a handle, a write creates storage so the value is kept: setting 5 before any
			// handle makes Get_Has_Storage true, and the getter returns 5 until
			// VCL_PopulateFromStorage moves it to the handle.
			if(( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.PumpPriority.Set( value );
			else
		    	Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "PumpPriority", value);
		
		}
	}


//--- TAudioMixer_fBinaryData ---
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public override Vcl.VclBinaryData InternalData
	{
		get { return fBinaryData; }
		set
		{ fBinaryData = value; if( fBinaryData != null )fBinaryData.SetOwner( this ); }
	}
//------

//--- TAudioMixer_VCLRegPins ---
	public override void _VCL_RegisterPins()
	{
		// Registers this level's pins before the base registers its own; _VCL_UnRegisterPins
		// mirrors this with OWPinDeleted.
		OpenWire.Proxy.Pin.OWPinRegister( InputPins );
		base._VCL_RegisterPins();
	}
//------

//--- TAudioMixer_VCLUnRegPins ---
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
		base._VCL_UnRegisterPins();
	}
//------

//--- TAudioMixer_VCLDestroyStorge ---
	public override void VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
			System.IDisposable disposable = tmp_storage as System.IDisposable;
			if( disposable != null ) disposable.Dispose();
			__VCL_TMP_Storage__ = null;
		}
		// Relies on Channels having been created by _VCL_InitializeDefaults, and passes the
		// teardown to the channel collection before the base.
		__m_VCL_Channels.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}
	
//------

//--- TAudioMixer_InitClass ---
	public override void MakeVCLInstance(bool FromAddRange)
	{
		// Acts only while no constructor holds m_InUpdate raised: it opens the instance with
		// defaults and, unless called from AddRange, discards any buffered storage through
		// VCL_DestroyIntStorge.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorge();
		}
	}
	/// <summary>
	/// Order matters: the library is loaded before OpenVcl, pins are created and registered after
	/// the instance is opened, and the old Channels is detached before a new one replaces it. When
	/// Opened is true the OpenVcl call is skipped, and while a constructor holds m_InUpdate raised
	/// the last OpenVcl argument reduces to m_FromDesignMode.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		Ixvotix.AudioLab.Native.TALAudioMixer._LoagVCLLibrary_();
		if( ! Opened )
			base.OpenVcl( "TALAudioMixer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ) );
		__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins");
		OpenWire.Proxy.Pin.OWPinRegister( InputPins );
		Remove_VCL_Child( __m_VCL_Channels );
		__m_VCL_Channels = new AudioMixerChannels( this, "Channels");
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
	/// <summary>
	/// Passes Opened as true, so initialisation skips OpenVcl; m_InUpdate stays raised meanwhile,
	/// so MakeVCLInstance does nothing while it is non-zero.
	/// </summary>
	public AudioMixer(System.ComponentModel.IComponent root,bool FormInitSection,bool __unnamed002 ):base(root, FormInitSection, false)
	{
		bool vcl_InitOK = false;
		// If initialisation throws, vcl_InitOK stays false and the finally block disposes the base
		// before the exception leaves the constructor.
		try
		{
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, true );
		m_InUpdate--;
		vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}
	/// <summary>
	/// Opened is false here, so OpenVcl runs; the FormInitSection given to initialisation is
	/// whether root is non-null, not the FormInitSection argument.
	/// </summary>
	public AudioMixer(System.ComponentModel.IComponent root,bool FormInitSection):base(root, FormInitSection, false)
	{
		bool vcl_InitOK = false;
		try
		{
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
		vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}
	/// <summary>
	/// Leaves m_InUpdate unchanged, unlike the root and container overloads, so OpenVcl's last
	/// argument follows the counter's current value.
	/// </summary>
	public AudioMixer(bool FormInitSection):base( FormInitSection )
	{
		bool vcl_InitOK = false;
		try
		{
		_VCL_InitializeDefaults( FormInitSection, false);
		vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}
	public AudioMixer(System.ComponentModel.IContainer container) : base(container)
	{
		bool vcl_InitOK = false;
		try
		{
		m_InUpdate++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
		vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}
	public AudioMixer(System.ComponentModel.IComponent root) : base(root)
	{
		bool vcl_InitOK = false;
		try
		{
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
		vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}
//------

    public AudioMixer( int unnamed ) : base( 100 )
    {
		bool vcl_InitOK = false;
		try
		{
			// Opened is true here, so OpenVcl is skipped; this overload and the parameterless one
			// both build the base with 100.
			_VCL_InitializeDefaults( false, true );
			vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
    }

    public AudioMixer() : base( 100 )
    {
		bool vcl_InitOK = false;
		try
		{
			_VCL_InitializeDefaults( false, false );
			vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
    }

//--- TAudioMixer_FreeInit ---
	private void FreeInit()
	{
		// Skipped once m_IsDisposed is set; pins are unregistered with OWPinDeleted before the
		// list itself is disposed, and Channels is disposed last.
		if( m_IsDisposed == false )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
				System.IDisposable disposable = tmp_storage as System.IDisposable;
				if( disposable != null ) disposable.Dispose();
			}
			OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
			System.IDisposable pins = __m_VCL_InputPins;
			if( pins != null ) pins.Dispose();
			System.IDisposable channels = __m_VCL_Channels;
			if( channels != null ) channels.Dispose();
		}
	}

	protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) 
	{
		if( disposing )
		{
			try
			{
				// FreeInit runs inside try so base.Dispose still runs if it throws; with disposing
				// false only the base is called.
				FreeInit();
			}
			finally
			{
			    base.Dispose(disposing);
			}
		} 
		else
		    base.Dispose(disposing);
	}
//------
}

}
