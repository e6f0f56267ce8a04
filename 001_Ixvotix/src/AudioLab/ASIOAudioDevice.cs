/*
 * Wraps a native audio device object in a designer-visible component. Almost every property and
 * method forwards to a static call on Native.TALASIOAudioDevice or Vcl.Native.Access, keyed by
 * Get_Own_Handle(). While no native handle exists, Enabled and Opened are held in a temporary
 * storage object. VCL_PopulateFromStorage later replays them onto the native side, after it
 * rebuilds the available-channel lists and hands each event's delegate chain to its dispatcher for
 * the new handle. Every constructor runs _VCL_InitializeDefaults, which creates the settings
 * children, pins and dispatchers, and InternalDispose tears them down.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab
{
/// <summary>
/// The managed object acts as a proxy: once Get_Own_Handle() is non-zero, the state behind Enabled,
/// Opened, latencies and the driver queries lives in the native object, not in managed fields.
/// </summary>
[System.Drawing.ToolboxBitmap(typeof(ASIOAudioDevice))]
[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ))]
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
[System.ComponentModel.Description("Captures from and sends audio to multiple channels of ASIO audio input/output device.")]
public class ASIOAudioDevice : Vcl.VclComponent
{
	/// <summary>
	/// The pin fields are first created in _VCL_InitializeDefaults and replaced by the property
	/// setters; each new pin object is passed to OWPinRegister right after it is built.
	/// </summary>
	private OpenWire.Proxy.PinList __m_VCL_InputPins;
	private OpenWire.Proxy.PinList __m_VCL_OutputPins;
	private OpenWire.Proxy.StatePin __m_VCL_EnablePin;
	
	/// <summary>
	/// Each VclTmpStorage slot records whether it was ever set (IsAssigned), so
	/// VCL_PopulateFromStorage replays only values that were actually written while the handle was
	/// missing.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> Enabled;
		public Vcl.VclTmpStorage<bool> Opened;
	};

	/// <summary>
	/// A non-null value means Enabled and Opened writes are buffered here instead of reaching the
	/// native object; null means they go straight through. Get_Has_Storage reports exactly this.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	[return:MarshalAs(UnmanagedType.U1)]
	public override bool Get_Has_Storage()
	{
		bool TempValue = __VCL_TMP_Storage__ != null ;
		return( TempValue );
	}
	
	/// <summary>
	/// Builds the storage only if none exists, so a second call keeps values already buffered;
	/// base.VCL_PopulateStorage runs in both cases.
	/// </summary>
	public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)] bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ local_Storage = new __T_VCL_TMP_STORAGE__();
			// The storage is assigned to the field only after this read, so the Enabled getter
			// still sees null storage here and returns the live native value rather than an empty
			// slot.
			if( Get_Own_Handle() != 0 )
			{
				local_Storage.Enabled.Set( Enabled );
			}
			__VCL_TMP_Storage__ = local_Storage;
		}
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	/// <summary>
	/// Does nothing of its own without a native handle; only base.VCL_PopulateFromStorage runs
	/// then.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != 0 )
		{
			// The old channel list is detached as a child and also passed to the new list's
			// constructor, and the new list is filled from the native channel query for the
			// current handle.
			Remove_VCL_Child( __m_VCL_AvailableOutputChannels );
			__m_VCL_AvailableOutputChannels = new ASIOAvailableChannels( this, Ixvotix.AudioLab.Native.TALASIOAudioDevice.GetAvailableOutputChannels( Get_Own_Handle() ), __m_VCL_AvailableOutputChannels );
			
			Remove_VCL_Child( __m_VCL_AvailableInputChannels );
			__m_VCL_AvailableInputChannels = new ASIOAvailableChannels( this, Ixvotix.AudioLab.Native.TALASIOAudioDevice.GetAvailableInputChannels( Get_Own_Handle() ), __m_VCL_AvailableInputChannels );

			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ local_Storage = __VCL_TMP_Storage__;
				// The field must be cleared before the setters below run: both setters write into
				// storage whenever it is non-null, so without this the replayed values would only
				// go back into the buffer.
				__VCL_TMP_Storage__ = null;
				if( local_Storage.Enabled.IsAssigned() )
				{
					Enabled = local_Storage.Enabled.Get();
				}
				
				if( local_Storage.Opened.IsAssigned() )
				{
					Opened = local_Storage.Opened.Get();
				}
				
				if( local_Storage is System.IDisposable )
					((System.IDisposable)local_Storage).Dispose();
			}

			// Each dispatcher receives the handle, the native event name and the delegate chain
			// gathered so far, so handlers added before the handle existed are presented to the
			// native object.
			__m_VCL_OnErrorDispatch.CheckReff( Get_Own_Handle(), "OnError", __m_VCL_OnError );
			__m_VCL_OnWarningDispatch.CheckReff( Get_Own_Handle(), "OnWarning", __m_VCL_OnWarning );
			__m_VCL_OnResyncRequestDispatch.CheckReff( Get_Own_Handle(), "OnResyncRequest", __m_VCL_OnResyncRequest );
			__m_VCL_OnLatenciesChangedDispatch.CheckReff( Get_Own_Handle(), "OnLatenciesChanged", __m_VCL_OnLatenciesChanged );
		}
		
		base.VCL_PopulateFromStorage();
	}
	
	/// <summary>
	/// Holds the combined managed handler chain for Error; the dispatcher beside it is created in
	/// _VCL_InitializeDefaults and must exist before any add or remove.
	/// </summary>
	private SignalLab.ErrorEvent __m_VCL_OnError;
	
	private Native.ALASIOAudioDevice._ErrorEvent_ __m_VCL_OnErrorDispatch;
	[System.ComponentModel.Description("Occurs on device error.")]
	public event SignalLab.ErrorEvent Error
	{
		// Combines first and then passes the whole resulting chain, not just the new handler, to
		// AddReff.
		add
		{
			__m_VCL_OnError = (SignalLab.ErrorEvent)System.Delegate.Combine( __m_VCL_OnError, value );
			__m_VCL_OnErrorDispatch.AddReff( Get_Own_Handle(), "OnError", __m_VCL_OnError );
		}
		
		// After the last handler is removed, Delegate.Remove yields null, and that null chain is
		// what RemoveReff receives.
		remove
		{
			__m_VCL_OnError = (SignalLab.ErrorEvent)System.Delegate.Remove( __m_VCL_OnError, value );
			__m_VCL_OnErrorDispatch.RemoveReff( Get_Own_Handle(), "OnError", __m_VCL_OnError );
		}
	}
	
	/// <summary>
	/// Follows the same pattern as Error: a managed chain plus a dispatcher, with the full chain
	/// handed over on every add and remove.
	/// </summary>
	private SignalLab.WarningEvent __m_VCL_OnWarning;
	
	private Native.ALASIOAudioDevice._WarningEvent_ __m_VCL_OnWarningDispatch;
	[System.ComponentModel.Description("Occurs when warning occurs in the device.")]
	public event SignalLab.WarningEvent Warning
	{
		add
		{
			__m_VCL_OnWarning = (SignalLab.WarningEvent)System.Delegate.Combine( __m_VCL_OnWarning, value );
			__m_VCL_OnWarningDispatch.AddReff( Get_Own_Handle(), "OnWarning", __m_VCL_OnWarning );
		}
		
		remove
		{
			__m_VCL_OnWarning = (SignalLab.WarningEvent)System.Delegate.Remove( __m_VCL_OnWarning, value );
			__m_VCL_OnWarningDispatch.RemoveReff( Get_Own_Handle(), "OnWarning", __m_VCL_OnWarning );
		}
	}
	
	/// <summary>
	/// Same chain-plus-dispatcher pattern, using the generic EventHandler dispatcher type under the
	/// native name "OnResyncRequest".
	/// </summary>
	private EventHandler __m_VCL_OnResyncRequest;
	
	private Native.ALASIOAudioDevice._EventHandler_ __m_VCL_OnResyncRequestDispatch;
	[System.ComponentModel.Description("Occurs when the ASIO requests resyncing.")]
	public event EventHandler ResyncRequest
	{
		add
		{
			__m_VCL_OnResyncRequest = (EventHandler)System.Delegate.Combine( __m_VCL_OnResyncRequest, value );
			__m_VCL_OnResyncRequestDispatch.AddReff( Get_Own_Handle(), "OnResyncRequest", __m_VCL_OnResyncRequest );
		}
		
		remove
		{
			__m_VCL_OnResyncRequest = (EventHandler)System.Delegate.Remove( __m_VCL_OnResyncRequest, value );
			__m_VCL_OnResyncRequestDispatch.RemoveReff( Get_Own_Handle(), "OnResyncRequest", __m_VCL_OnResyncRequest );
		}
	}
	
	/// <summary>
	/// Shares the dispatcher type with ResyncRequest but has its own instance and the native name
	/// "OnLatenciesChanged".
	/// </summary>
	private EventHandler __m_VCL_OnLatenciesChanged;
	
	private Native.ALASIOAudioDevice._EventHandler_ __m_VCL_OnLatenciesChangedDispatch;
	[System.ComponentModel.Description("Occurs when the ASIO device latency has changed.")]
	public event EventHandler LatenciesChanged
	{
		add
		{
			__m_VCL_OnLatenciesChanged = (EventHandler)System.Delegate.Combine( __m_VCL_OnLatenciesChanged, value );
			__m_VCL_OnLatenciesChangedDispatch.AddReff( Get_Own_Handle(), "OnLatenciesChanged", __m_VCL_OnLatenciesChanged );
		}
		
		remove
		{
			__m_VCL_OnLatenciesChanged = (EventHandler)System.Delegate.Remove( __m_VCL_OnLatenciesChanged, value );
			__m_VCL_OnLatenciesChangedDispatch.RemoveReff( Get_Own_Handle(), "OnLatenciesChanged", __m_VCL_OnLatenciesChanged );
		}
	}
	
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The Audio Input Pins of the component.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	public OpenWire.Proxy.PinList InputPins
	{
	    get
	    {
			OpenWire.Proxy.PinList by = __m_VCL_InputPins;
			return( by );
		}
		set
		{
			// The incoming list is not stored itself; a new PinList bound to this component and
			// the property name is built from it and then registered.
			__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins", value );
			OpenWire.Proxy.Pin.OWPinRegister( InputPins );
		}
	}
	
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The output pins of the component.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	public OpenWire.Proxy.PinList OutputPins
	{
	    get
	    {
			OpenWire.Proxy.PinList by = __m_VCL_OutputPins;
			return( by );
		}
		set
		{
			// Same rebuild-and-register rule as InputPins.
			__m_VCL_OutputPins = new OpenWire.Proxy.PinList( this, "OutputPins", value );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPins );
		}
	}
	
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The enable pin of the component.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	public OpenWire.Proxy.StatePin EnablePin
	{
	    get
	    {
			OpenWire.Proxy.StatePin by = __m_VCL_EnablePin;
			return( by );
		}
		set
		{
			// A new StatePin is built from the given value and registered; the passed instance is
			// not kept.
			__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin", value );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
		}
	}
	
	private ASIOBufferSize __m_VCL_BufferSize;
	[System.ComponentModel.Description("Specifies what should be the desired buffer size in samples for the Audio data transfer.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]

	public ASIOBufferSize BufferSize
	{
		get
		{
			ASIOBufferSize by = __m_VCL_BufferSize;
			return( by );
		}
		
		set
		{
			// Detaches the current child first, then stores a new ASIOBufferSize built from this
			// component, the property name and the given value. The same replace pattern is used
			// by MasterPumping, Device, SampleRate, the two channel collections and ClockSource.
			Remove_VCL_Child( __m_VCL_BufferSize );
			__m_VCL_BufferSize = new ASIOBufferSize( this, "BufferSize", value );
		}
	}
	
	private MasterPumping __m_VCL_MasterPumping;
	[System.ComponentModel.Description("Specifies the masterpumping settings.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]

	public MasterPumping MasterPumping
	{
		get
		{
			MasterPumping by = __m_VCL_MasterPumping;
			return( by );
		}
		
		set
		{
			Remove_VCL_Child( __m_VCL_MasterPumping );
			__m_VCL_MasterPumping = new MasterPumping( this, "MasterPumping", value );
		}
	}
	
	private ASIODevice __m_VCL_Device;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Specifies the device to be used for the Audio data transfer.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]

	public ASIODevice Device
	{
		get
		{
			ASIODevice by = __m_VCL_Device;
			return( by );
		}
		
		set
		{
			Remove_VCL_Child( __m_VCL_Device );
			__m_VCL_Device = new ASIODevice( this, "Device", value );
		}
	}
	
	private ASIOSampleRate __m_VCL_SampleRate;
	[System.ComponentModel.Description("Specifies what should be the desired sample rate of the Audio data transfer.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]

	public ASIOSampleRate SampleRate
	{
		get
		{
			ASIOSampleRate by = __m_VCL_SampleRate;
			return( by );
		}
		
		set
		{
			Remove_VCL_Child( __m_VCL_SampleRate );
			__m_VCL_SampleRate = new ASIOSampleRate( this, "SampleRate", value );
		}
	}
	
	/// <summary>
	/// Content serialization makes the designer write the collection's items into the existing
	/// object instead of assigning a new collection.
	/// </summary>
	private ASIOInputChannels __m_VCL_InputChannels;
	[System.ComponentModel.Description("Collection of Audio input channels.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
	[System.ComponentModel.Browsable(true)]

	public ASIOInputChannels InputChannels
	{
		get
		{
			ASIOInputChannels by = __m_VCL_InputChannels;
			return( by );
		}
		
		set
		{
			Remove_VCL_Child( __m_VCL_InputChannels );
			__m_VCL_InputChannels = new ASIOInputChannels( this, "InputChannels", value );
		}
	}
	
	private ASIOOutputChannels __m_VCL_OutputChannels;
	[System.ComponentModel.Description("Collection of Audio output channels.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
	[System.ComponentModel.Browsable(true)]
	public ASIOOutputChannels OutputChannels
	{
		get
		{
			ASIOOutputChannels by = __m_VCL_OutputChannels;
			return( by );
		}
		
		set
		{
			Remove_VCL_Child( __m_VCL_OutputChannels );
			__m_VCL_OutputChannels = new ASIOOutputChannels( this, "OutputChannels", value );
		}
	}
	
	private ASIOClockSource __m_VCL_ClockSource;
	[System.ComponentModel.Description("Specifies what should be the desired Clock Source for the Audio data transfer.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]

	public ASIOClockSource ClockSource
	{
		get
		{
			ASIOClockSource by = __m_VCL_ClockSource;
			return( by );
		}
		
		set
		{
			Remove_VCL_Child( __m_VCL_ClockSource );
			__m_VCL_ClockSource = new ASIOClockSource( this, "ClockSource", value );
		}
	}
	
	/// <summary>
	/// Read-only and hidden from the designer. Rebuilt in _VCL_InitializeDefaults, with 0 when
	/// there is no handle, and again in VCL_PopulateFromStorage from the native channel query.
	/// </summary>
	private ASIOAvailableChannels __m_VCL_AvailableOutputChannels;
	[System.ComponentModel.Description("Returns list of the available ASIO audio output channels.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable(false)]
	public ASIOAvailableChannels AvailableOutputChannels
	{
		get
		{
			ASIOAvailableChannels by = __m_VCL_AvailableOutputChannels;
			return( by );
		}
	}
	
	private ASIOAvailableChannels __m_VCL_AvailableInputChannels;
	[System.ComponentModel.Description("Returns list of the available ASIO audio input channels.")]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public ASIOAvailableChannels AvailableInputChannels
	{
		get
		{
			ASIOAvailableChannels by = __m_VCL_AvailableInputChannels;
			return( by );
		}
	}
	
	[System.ComponentModel.Description("Enables or disables the ASIO device.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	public bool Enabled
	{
        [return:MarshalAs(UnmanagedType.U1)]
		get
		{
			bool TempValue;
			// The source is chosen in priority order: an assigned storage slot, then the native
			// integer property "Enabled" (any non-zero value is true), then true when there is
			// neither storage nor handle, matching DefaultValue(true).
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
				TempValue = __VCL_TMP_Storage__.Enabled.Get();
			else if( Get_Own_Handle() != 0 )
				TempValue = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" ) != 0 ;
			else
				TempValue = true;
			return( TempValue );
		}
		
		[param: MarshalAs(UnmanagedType.U1)] set
		{
			// Without a handle the storage is created on demand. If storage exists while a handle
			// is present (between VCL_PopulateStorage and VCL_PopulateFromStorage), writes are
			// still buffered and applied only on replay.
			if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Enabled.Set( value );
			else
				Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", value ? 1 : 0 );
		}
	}
	
	[System.ComponentModel.Description("Indicates if the ASIO device uses post output.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable(false)]
	public bool UsesPostOutput
	{
        [return:MarshalAs(UnmanagedType.U1)]
		get
		{
			// Latency, version, name and error queries are read from the native object on every
			// access, with no storage fallback, always keyed by Get_Own_Handle().
			bool TempValue = Native.TALASIOAudioDevice.GetUsesPostOutput( Get_Own_Handle() );
			return( TempValue );
		}
	}
	
	[System.ComponentModel.Description("Returns the Output latency in samples.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable(false)]
	public int OutputLatency
	{
		get
		{
			int TempValue = Native.TALASIOAudioDevice.GetOutputLatency( Get_Own_Handle() );
			return( TempValue );
		}
	}
	
	[System.ComponentModel.Description("Returns the Input latency in samples.")]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public int InputLatency
	{
		get
		{
			int TempValue = Native.TALASIOAudioDevice.GetInputLatency( Get_Own_Handle() );
			return( TempValue );
		}
	}
	
	[System.ComponentModel.Description("Returns the ASIO driver version number.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable(false)]
	public int DriverVersion
	{
		get
		{
			int TempValue = Native.TALASIOAudioDevice.GetDriverVersion( Get_Own_Handle() );
			return( TempValue );
		}
	}
	
	[System.ComponentModel.Description("Returns the current ASIO error message.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable(false)]
	public string ErrorMessage
	{
		get
		{
			string TempValue = Native.TALASIOAudioDevice.GetErrorMessage( Get_Own_Handle() );
			return( TempValue );
		}
	}
	
	[System.ComponentModel.Description("Returns the ASIO driver name.")]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	public string DriverName
	{
		get
		{
			string TempValue = Native.TALASIOAudioDevice.GetDriverName( Get_Own_Handle() );
			return( TempValue );
		}
	}
	
	[System.ComponentModel.Description("Indicates if the device is opened.")]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable(false)]
	public bool Opened
	{
        [return:MarshalAs(UnmanagedType.U1)]
		get
		{
			bool TempValue;
			// Whenever storage exists, its Opened slot is returned, whether or not IsAssigned is
			// true; only with no storage does the native GetOpened decide, and with no handle
			// either the result is false.
			if( __VCL_TMP_Storage__ != null )
				TempValue = __VCL_TMP_Storage__.Opened.Get();
			else if( Get_Own_Handle() != 0 )
				TempValue = Native.TALASIOAudioDevice.GetOpened( Get_Own_Handle() );
			else
				TempValue = false;
			return( TempValue );
		}
		
		[param: MarshalAs(UnmanagedType.U1)] set
		{
			// Same buffering rule as the Enabled setter, but the direct path calls the native
			// SetOpened instead of an integer property.
			if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Opened.Set( value );
			else
				Native.TALASIOAudioDevice.SetOpened( Get_Own_Handle(), value );
		}
	}
	
	[return:MarshalAs(UnmanagedType.U1)]
	public bool Open()
	{
		// Open, Close, Start, Stop, ShowDialog and CanSampleRate forward directly to the native
		// object for the current handle and return its result unchanged.
		bool TempValue = Native.TALASIOAudioDevice.Open( Get_Own_Handle() );
		return( TempValue );
	}
	
	public void Close()
	{
		Native.TALASIOAudioDevice.Close( Get_Own_Handle() );
	}
	
	[return:MarshalAs(UnmanagedType.U1)]
	public bool Start()
	{
		bool TempValue = Native.TALASIOAudioDevice.Start( Get_Own_Handle() );
		return( TempValue );
	}
	
	public void Stop()
	{
		Native.TALASIOAudioDevice.Stop( Get_Own_Handle() );
	}
	
	[return:MarshalAs(UnmanagedType.U1)]
	public bool ShowDialog()
	{
		bool TempValue = Native.TALASIOAudioDevice.ShowDialog( Get_Own_Handle() );
		return( TempValue );
	}
	
	[return:MarshalAs(UnmanagedType.U1)]
	public bool CanSampleRate(double ARate)
	{
		bool TempValue = Native.TALASIOAudioDevice.CanSampleRate( Get_Own_Handle(), ARate );
		return( TempValue );
	}
	
	/// <summary>
	/// Registers the three pins before the base class registers its own; _VCL_UnRegisterPins
	/// mirrors this with OWPinDeleted in the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( InputPins );
		OpenWire.Proxy.Pin.OWPinRegister( OutputPins );
		OpenWire.Proxy.Pin.OWPinRegister( EnablePin );

		base._VCL_RegisterPins();
	}
	
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPins );
		OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Drops this component's buffer, then cascades to all seven settings children and both
	/// available-channel lists, and finally to the base. It relies on _VCL_InitializeDefaults
	/// having created all nine children, because none of them is checked for null.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__ is System.IDisposable )
				((System.IDisposable)__VCL_TMP_Storage__).Dispose();
			__VCL_TMP_Storage__ = null;
		}
		__m_VCL_BufferSize.VCL_DestroyIntStorge();
		__m_VCL_MasterPumping.VCL_DestroyIntStorge();
		__m_VCL_Device.VCL_DestroyIntStorge();
		__m_VCL_SampleRate.VCL_DestroyIntStorge();
		__m_VCL_InputChannels.VCL_DestroyIntStorge();
		__m_VCL_OutputChannels.VCL_DestroyIntStorge();
		__m_VCL_ClockSource.VCL_DestroyIntStorge();
		__m_VCL_AvailableOutputChannels.VCL_DestroyIntStorge();
		__m_VCL_AvailableInputChannels.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}
	
	public override void MakeVCLInstance( [MarshalAs(UnmanagedType.U1)] bool FromAddRange )
	{
		// Acts only when m_InUpdate is 0. The defaults are rebuilt with the Opened argument false,
		// so OpenVcl runs; buffered storage is discarded afterwards unless the call comes from an
		// add-range path.
		if ( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if ( ! FromAddRange )
				VCL_DestroyIntStorge();
		}
	}
	
	/// <summary>
	/// The parameter named Opened hides the property of the same name; inside this method it only
	/// means the native object is already open and OpenVcl should be skipped.
	/// </summary>
	protected void _VCL_InitializeDefaults( [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool Opened )
	{
		Ixvotix.AudioLab.Native.TALASIOAudioDevice._LoagVCLLibrary_();
		if( !Opened )
			OpenVcl( "TALASIOAudioDevice", FormInitSection, ( !m_FromDesignMode ) ? ( m_InUpdate == 0 ) : true );
		// The dispatchers are recreated before any event accessor can run, so add and remove never
		// see them null once construction has finished.
		__m_VCL_OnErrorDispatch = new Native.ALASIOAudioDevice._ErrorEvent_( this );
		__m_VCL_OnWarningDispatch = new Native.ALASIOAudioDevice._WarningEvent_( this );
		__m_VCL_OnResyncRequestDispatch = new Native.ALASIOAudioDevice._EventHandler_( this );
		__m_VCL_OnLatenciesChangedDispatch = new Native.ALASIOAudioDevice._EventHandler_( this );
		// Every settings child is detached and replaced with a fresh default instance, so calling
		// this again through MakeVCLInstance discards earlier settings objects.
		Remove_VCL_Child( __m_VCL_BufferSize );
		__m_VCL_BufferSize = new ASIOBufferSize( this, "BufferSize" );
		Remove_VCL_Child( __m_VCL_MasterPumping );
		__m_VCL_MasterPumping = new MasterPumping( this, "MasterPumping" );
		Remove_VCL_Child( __m_VCL_Device );
		__m_VCL_Device = new ASIODevice( this, "Device" );
		Remove_VCL_Child( __m_VCL_SampleRate );
		__m_VCL_SampleRate = new ASIOSampleRate( this, "SampleRate" );
		Remove_VCL_Child( __m_VCL_InputChannels );
		__m_VCL_InputChannels = new ASIOInputChannels( this, "InputChannels" );
		Remove_VCL_Child( __m_VCL_OutputChannels );
		__m_VCL_OutputChannels = new ASIOOutputChannels( this, "OutputChannels" );
		Remove_VCL_Child( __m_VCL_ClockSource );
		__m_VCL_ClockSource = new ASIOClockSource( this, "ClockSource" );
		__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins" );
		OpenWire.Proxy.Pin.OWPinRegister( InputPins );
		__m_VCL_OutputPins = new OpenWire.Proxy.PinList( this, "OutputPins" );
		OpenWire.Proxy.Pin.OWPinRegister( OutputPins );
		__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin" );
		OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
		Remove_VCL_Child( __m_VCL_AvailableOutputChannels );
		// With no native handle there is nothing to query, so both lists are built with 0 and stay
		// that way until VCL_PopulateFromStorage rebuilds them.
		if( Get_Own_Handle() != 0 )
			__m_VCL_AvailableOutputChannels = new ASIOAvailableChannels( this, Ixvotix.AudioLab.Native.TALASIOAudioDevice.GetAvailableOutputChannels( Get_Own_Handle() ));
		else
			__m_VCL_AvailableOutputChannels = new ASIOAvailableChannels( this, 0);
		Remove_VCL_Child( __m_VCL_AvailableInputChannels );
		if( Get_Own_Handle() != 0 )
			__m_VCL_AvailableInputChannels = new ASIOAvailableChannels( this, Ixvotix.AudioLab.Native.TALASIOAudioDevice.GetAvailableInputChannels( Get_Own_Handle() ));
		else
			__m_VCL_AvailableInputChannels = new ASIOAvailableChannels( this, 0);
		// The base initializer always receives true as its second argument, whatever Opened value
		// this method was given.
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
	
    /// <summary>
    /// Raises m_InUpdate around initialization and passes true for the Opened argument, so OpenVcl
    /// is skipped. If initialization throws, HasClassConstructed stays false and the finally block
    /// disposes the base.
    /// </summary>
    public ASIOAudioDevice(System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool Unused) : base( root, FormInitSection, false )
	{
		bool HasClassConstructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), true );
			--m_InUpdate;
			HasClassConstructed = true;
		}
		finally
		{
			if( ! HasClassConstructed )
				base.Dispose( true );
		}
	}
	
    /// <summary>
    /// Same guarded pattern, but the Opened argument is false, so OpenVcl runs with m_InUpdate at
    /// 1.
    /// </summary>
    public ASIOAudioDevice(System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection) : base( root, FormInitSection, false )
	{
		bool HasClassConstructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
			HasClassConstructed = true;
		}
		finally
		{
			if( ! HasClassConstructed )
				base.Dispose( true );
		}
	}
	
    /// <summary>
    /// Leaves m_InUpdate untouched and passes the caller's FormInitSection straight through.
    /// </summary>
    public ASIOAudioDevice([MarshalAs(UnmanagedType.U1)] bool FormInitSection) : base( FormInitSection )
	{
		bool HasClassConstructed = false;
		try
		{
			_VCL_InitializeDefaults( FormInitSection, false );
			HasClassConstructed = true;
		}
		finally
		{
			if( ! HasClassConstructed )
				base.Dispose( true );
		}
	}
	
	/// <summary>
	/// Treats a non-null container as a form-init section when building defaults.
	/// </summary>
	public ASIOAudioDevice(System.ComponentModel.IContainer container) : base( container )
	{
		bool HasClassConstructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			--m_InUpdate;
			HasClassConstructed = true;
		}
		finally
		{
			if( ! HasClassConstructed )
				base.Dispose( true );
		}
	}
	
	/// <summary>
	/// Treats a non-null root as a form-init section, as the container constructor does with its
	/// container.
	/// </summary>
	public ASIOAudioDevice(System.ComponentModel.IComponent root) : base( root )
	{
		bool HasClassConstructed = false;
		try
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
			HasClassConstructed = true;
		}
		finally
		{
			if( ! HasClassConstructed )
				base.Dispose( true );
		}
	}
	
    /// <summary>
    /// Uses base(100) and passes true for the Opened argument, so no native object is opened here.
    /// </summary>
    public ASIOAudioDevice(int Unused) : base( 100 )
	{
		bool HasClassConstructed = false;
		try
		{
			_VCL_InitializeDefaults( false, true );
			HasClassConstructed = true;
		}
		finally
		{
			if( ! HasClassConstructed )
				base.Dispose( true );
		}
	}
	
	/// <summary>
	/// Uses base(100) like the int overload, but passes false for the Opened argument, so OpenVcl
	/// is called with m_InUpdate untouched.
	/// </summary>
	public ASIOAudioDevice() : base( 100 )
	{
		bool HasClassConstructed = false;
		try
		{
			_VCL_InitializeDefaults( false, false );
			HasClassConstructed = true;
		}
		finally
		{
			if( ! HasClassConstructed )
				base.Dispose( true );
		}
	}
	
	private void InternalDispose()
	{
		// Guards against running twice: once the base has marked the component disposed, nothing
		// here is touched again.
		if( m_IsDisposed )
			return;
		
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__ is System.IDisposable )
				((System.IDisposable)__VCL_TMP_Storage__).Dispose();
		}
		// Dispatcher registrations are cleared for the current handle before any children go away.
		__m_VCL_OnErrorDispatch.ClearReff( Get_Own_Handle(), "OnError" );
		__m_VCL_OnWarningDispatch.ClearReff( Get_Own_Handle(), "OnWarning" );
		__m_VCL_OnResyncRequestDispatch.ClearReff( Get_Own_Handle(), "OnResyncRequest" );
		__m_VCL_OnLatenciesChangedDispatch.ClearReff( Get_Own_Handle(), "OnLatenciesChanged" );
		
		// Pins are unregistered before they are disposed below.
		OpenWire.Proxy.Pin.OWPinDeleted( InputPins );
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPins );
		OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
		// Each child is disposed only if it exists, so disposal also works when construction
		// failed partway through _VCL_InitializeDefaults.
		if( __m_VCL_BufferSize != null )
			__m_VCL_BufferSize.Dispose();
		if( __m_VCL_MasterPumping != null )
			__m_VCL_MasterPumping.Dispose();
		if( __m_VCL_Device != null )
			__m_VCL_Device.Dispose();
		if( __m_VCL_SampleRate != null )
			__m_VCL_SampleRate.Dispose();
		if( __m_VCL_InputChannels != null )
			__m_VCL_InputChannels.Dispose();
		if( __m_VCL_OutputChannels != null )
			__m_VCL_OutputChannels.Dispose();
		if( __m_VCL_ClockSource != null )
			__m_VCL_ClockSource.Dispose();
		if( __m_VCL_InputPins != null )
			((System.IDisposable)__m_VCL_InputPins).Dispose();
		if( __m_VCL_OutputPins != null )
			((System.IDisposable)__m_VCL_OutputPins).Dispose();
		if( __m_VCL_EnablePin is System.IDisposable )
			((System.IDisposable)__m_VCL_EnablePin).Dispose();
		if( __m_VCL_AvailableOutputChannels != null )
			__m_VCL_AvailableOutputChannels.Dispose();
		if( __m_VCL_AvailableInputChannels != null )
			__m_VCL_AvailableInputChannels.Dispose();
	}
	
	/// <summary>
	/// When Disposing is true, the finally block guarantees base.Dispose(true) runs even if
	/// InternalDispose throws. When it is false, managed children are left alone and only the base
	/// is told.
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
	{
		if( Disposing )
		{
			try
			{
				InternalDispose();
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
}
