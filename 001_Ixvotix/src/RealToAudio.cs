/*
 * Wraps a native TALRealToAudio object as a component with an OpenWire output pin, a list of input
 * pins, an AudioFormat child and a Normalize flag. Initialization loads the library, opens the
 * native object unless it is already open, creates and registers both pins, rebuilds AudioFormat
 * and then calls the base. While no native handle exists, Normalize is kept in a temporary storage
 * object. VCL_PopulateStorage and VCL_PopulateFromStorage move the value between that buffer and
 * the native property. Pins are registered when they are created and are unregistered in
 * _VCL_UnRegisterPins and in Dispose.
 */
namespace Ixvotix
{
namespace AudioLab
{
#region VCL

#region Header
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Vcl;
using Ixvotix.Design.AudioLab;
using SignalLab;
using AudioLab;
#endregion

[ToolboxItem(true)]
[ToolboxBitmap(typeof(RealToAudio))]
[Description( "Converts Real Data Buffers into Wave Audio Data Buffers." )]
[Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
[TypeConverter(typeof(VCLCopmonentConverter))]

public class RealToAudio : VclComponent
{
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	private OpenWire.Proxy.PinList __m_VCL_InputPins;
	private AudioFormat __m_VCL_AudioFormat;

	/// <summary>
	/// Holds property values while the native handle is absent or while values are being carried
	/// across re-creation.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<bool> Normalize;
	}
	/// <summary>
	/// While this is non-null, Normalize reads and writes go to the buffer instead of the native
	/// object, and Get_Has_Storage reports true.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


	#region " VCL - Designer Support Methods"


	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Creates the buffer only if none exists, and leaves an existing buffer as it is. With a live
	/// handle, the current native Normalize value is recorded into the new buffer; without a
	/// handle, the buffer starts with nothing recorded.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var Storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				Storage.Normalize.Set( Normalize );
			}
			__VCL_TMP_Storage__ = Storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );

	}

	/// <summary>
	/// Acts only when both a handle and a buffer exist. The field is cleared before Normalize is
	/// assigned, so the setter takes its native branch and writes through VCL_SetIntegerProperty
	/// instead of back into the buffer. A value that was never recorded is not copied.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
        if( Get_Own_Handle() != IntPtr.Zero && ( __VCL_TMP_Storage__ != null ) )
		{
			var Storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( Storage.Normalize.IsAssigned() ) Normalize = Storage.Normalize.Get();
			(Storage as IDisposable)?.Dispose();
		}
		base.VCL_PopulateFromStorage();
	}

	#endregion " VCL - Designer Support Methods"
	#region Properties
/// <summary>
/// The Audio Output Pin of the component.
/// </summary>
		[Category( "OpenWire" )]
		[Description( "The Audio Output Pin of the component." )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		
		public OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			// A new SourcePin is built around value and registered straight away.
			set
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}			
			
		}

/// <summary>
/// The Real(double) Input Pins for the addition.
/// </summary>
		[Category( "OpenWire" )]
		[Description( "The Real(double) Input Pins for the addition." )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		
		public OpenWire.Proxy.PinList InputPins
		{
			get { return __m_VCL_InputPins; }
			set
			{
				__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins", value );
				OpenWire.Proxy.Pin.OWPinRegister( InputPins );
			}			
			
		}
/// <summary>
/// Desired output audio format.
/// </summary>
		[Editor(typeof(LocalPropertyEditor), typeof(UITypeEditor))]
		[Description( "Desired output audio format." )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		
		public AudioFormat AudioFormat
		{
			get { return __m_VCL_AudioFormat; }
			// The old child is removed and a new AudioFormat named AudioFormat is constructed from
			// value.
			set
			{
				Remove_VCL_Child( __m_VCL_AudioFormat );
				__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value );
			}			
			
		}

/// <summary>
/// Specifies if the audio will be normalized.
/// </summary>
		[Description( "Specifies if the audio will be normalized." )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor(typeof(LocalPropertyEditor), typeof(UITypeEditor))]
		[DefaultValue( false )]
		public bool Normalize
		{
			// Looks in priority order: the buffered value first, then the native integer property,
			// where nonzero means true, and finally false when neither exists.
			get { return __VCL_TMP_Storage__ != null ? __VCL_TMP_Storage__.Normalize.Get() : Get_Own_Handle() != IntPtr.Zero ? Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Normalize" ) != 0 : false; }
			// Example: setting true before any handle exists creates the buffer and records true
			// there. With a handle and no buffer, true is written to the native object as 1.
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Normalize.Set( value );
				}
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Normalize", value ? 1 : 0 );
			}
		}
        #endregion properties

		#region Events
        #endregion Events
		
		#region Fields
		#endregion Fields
		

		#region Methods

		#region Core
        #endregion Core

		#region Reflection
		#endregion Reflection

		#region Events
		#endregion Events
        #endregion Methods

	#region " VCL - Designer Support Methods"

	/// <summary>
	/// Registers both pins before the base registers its own; _VCL_UnRegisterPins mirrors this with
	/// OWPinDeleted.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		OpenWire.Proxy.Pin.OWPinRegister( InputPins );
		base._VCL_RegisterPins();
	}


	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
		base._VCL_UnRegisterPins();
	}


	/// <summary>
	/// Discards any buffered Normalize value without applying it, then clears the storage of
	/// AudioFormat and of the base.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null )
		{
			( __VCL_TMP_Storage__ as IDisposable )?.Dispose() ;
			__VCL_TMP_Storage__ = null;
		}
		__m_VCL_AudioFormat.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}


	public override void MakeVCLInstance( bool FromAddRange )
	{
		
		// Skipped while a constructor holds m_InUpdate raised, so initialization does not run a
		// second time during construction.
		if( m_InUpdate != 0 )
			return;
			
		_VCL_InitializeDefaults( false, false );
		
		if( !FromAddRange )
			VCL_DestroyIntStorge();

	}


	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		Ixvotix.AudioLab.Native.TALRealToAudio._LoagVCLLibrary_();
		
		if( !Opened )
		{
			OpenVcl( "TALRealToAudio", FormInitSection, m_FromDesignMode || m_InUpdate == 0 );
		}
		// Both pins are recreated and registered on every initialization, so a MakeVCLInstance
		// call replaces them as well.
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins" );
		OpenWire.Proxy.Pin.OWPinRegister( InputPins );
		Remove_VCL_Child( __m_VCL_AudioFormat );
		__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );
		base._VCL_InitializeDefaults( FormInitSection, true );	
	}


	/// <summary>
	/// Opened is true, so OpenVcl is skipped; __unnamed002 is not used.
	/// </summary>
	public RealToAudio( IComponent root, bool FormInitSection, bool __unnamed002 ) : base( root, FormInitSection, false )
	{
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, true );
			--m_InUpdate;
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	public RealToAudio( IComponent root, bool FormInitSection ) : base( root, FormInitSection, false )
	{
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	public RealToAudio( bool FormInitSection ): base( FormInitSection )
	{
		try
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	public RealToAudio( IContainer container ) : base( container )
	{
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	public RealToAudio( IComponent root ) : base( root )
	{
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}

	/// <summary>
	/// Ignores its argument, skips OpenVcl and leaves m_InUpdate untouched.
	/// </summary>
	public RealToAudio( int _ ) : base( 100 )
	{
		try
		{
			_VCL_InitializeDefaults( false, true );
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	public RealToAudio() : base( 100 )
	{
		try
		{
			_VCL_InitializeDefaults( false, false );
		}
		catch
		{
			base.Dispose( true );
			throw;
		}
	}


	protected override void Dispose( bool Disposing )
	{
		if( Disposing )
		{
			try
			{
				// Drops the buffer, unregisters the pins before disposing them, and then disposes
				// AudioFormat; the finally block runs base disposal either way.
				if( !m_IsDisposed )
				{
					if( __VCL_TMP_Storage__ != null ) (__VCL_TMP_Storage__ as IDisposable)?.Dispose();
					OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
					OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
					(__m_VCL_OutputPin as IDisposable)?.Dispose();
					(__m_VCL_InputPins as IDisposable)?.Dispose();
					(__m_VCL_AudioFormat as IDisposable)?.Dispose();
				}
			}
			finally
			{
				base.Dispose( true );
			}
		}
		else
			base.Dispose( false );
	}
	#endregion " VCL - Designer Support Methods"


}

#endregion VCL


}
}
