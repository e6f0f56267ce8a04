/*
 * Wraps a native TALAudioIn audio capture object as a component with an OpenWire output pin and
 * enable pin, Device and AudioFormat sub-objects, and the Enabled and PumpPriority properties.
 * Each constructor calls _VCL_InitializeDefaults, which loads the native library, opens the native
 * object unless an update is in progress, then creates the sub-objects and pins and registers the
 * pins. Enabled and PumpPriority follow the same storage-or-native scheme as the device's
 * DeviceName, moved by VCL_PopulateStorage and VCL_PopulateFromStorage. Start and Stop go straight
 * to the native object. Dispose releases storage, pins and sub-objects before the base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

using Vcl;
using OpenWire.Proxy;

using Ixvotix.AudioLab.Native;
using Ixvotix.Design.AudioLab;

namespace Ixvotix.AudioLab
{
[Description("Captures audio from an audio input device.")]
[DesignerAttribute( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner ))]
[ToolboxItem( true )]
[ToolboxBitmap( typeof( AudioIn ))]
[TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ))]
public class AudioIn : Vcl.VclComponent
{
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	private OpenWire.Proxy.StatePin __m_VCL_EnablePin;
	/// <summary>
	/// A non-null value means Enabled and PumpPriority are buffered here; Get_Has_Storage reports
	/// this.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	private AudioCaptureDevice __m_VCL_Device;
	private AudioFormat __m_VCL_AudioFormat;

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	/// <summary>
	/// Creates the storage only if absent; with a nonzero own handle both current native values are
	/// copied in before the field is set, so their getters still read native.
	/// </summary>
	override public void VCL_PopulateStorage( [MarshalAs(UnmanagedType.U1)] bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ __VCL_TMP_STORAGE_LOCAL_VAR__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != 0 )
			{
				__VCL_TMP_STORAGE_LOCAL_VAR__.Enabled.Set( Enabled );
				__VCL_TMP_STORAGE_LOCAL_VAR__.PumpPriority.Set( PumpPriority );
			}
			 // Assigned after seeding so the Enabled and PumpPriority reads above do not hit the
			 // empty storage.
			 __VCL_TMP_Storage__ = __VCL_TMP_STORAGE_LOCAL_VAR__;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}
 
	override public void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != 0 )
		{

			__T_VCL_TMP_STORAGE__ S = __VCL_TMP_Storage__;
			if( S != null )
			{
				// Cleared first so the setters below write to the native object instead of back
				// into storage.
				__VCL_TMP_Storage__ = null;

				{
					Vcl.VclTmpStorage<bool > _temp = S.Enabled;
					// Only values assigned while buffering are pushed; an unassigned Enabled or
					// PumpPriority leaves the native value as is.
					if( _temp.IsAssigned() )
						 Enabled = _temp.Get();
				}

				{
					Vcl.VclTmpStorage<Int32 > _temp = S.PumpPriority;
					if( _temp.IsAssigned() )
						 PumpPriority = _temp.Get();
				}
					 var disp = S as IDisposable;
				 if( disp != null )
					 disp.Dispose();
									}
		}

		base.VCL_PopulateFromStorage();
	}
 
[Browsable( true )][Description( "The Audio Output Pin of the player." )][Category( "OpenWire" )][DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]


		public  OpenWire.Proxy.SourcePin OutputPin {
		get {
			return __m_VCL_OutputPin;
	}
		set {
		// Builds a new pin bound to this component under "OutputPin" from value and registers it
		// at once; EnablePin's setter does the same.
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
	}
	 }

[Browsable( true )][Description( "The enable pin of the component." )][Category( "OpenWire" )][DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]


		public  OpenWire.Proxy.StatePin EnablePin {
		get {
			return __m_VCL_EnablePin;
	}
		set {
		__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
	}
	 }

    [EditorAttribute(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Description("Desired audio input device(s).")]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
  [Browsable( true )]
		public  AudioCaptureDevice Device { 
		get {
			return __m_VCL_Device;
	}
		set {
		// Uses the copying AudioCaptureDevice constructor, so DeviceName and AlternativeDevices
		// are taken from value into a new object owned by this component.
		__m_VCL_Device = new AudioCaptureDevice( this, "Device", value );
	}
	 }

    [EditorAttribute(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Description("Desired audio capture format.")]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
  [Browsable( true )]
		public AudioFormat  AudioFormat { 
		get {
			return __m_VCL_AudioFormat;
	}
		set {
			__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value );
	}
	 }

    [EditorAttribute(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Description("Enables/Disables the capture.")]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
    [DefaultValue( true )]
  [Browsable( true )]
		public  bool  Enabled { 
		[return: MarshalAs(UnmanagedType.U1)]
		get {
// Storage is used only if Enabled was assigned there; otherwise the native integer is read,
// nonzero meaning true, and with no own handle the result is true, matching DefaultValue(true).
__T_VCL_TMP_STORAGE__ S = __VCL_TMP_Storage__;
if( S != null && S.Enabled.IsAssigned() )
return S.Enabled.Get();
			if( Get_Own_Handle() != 0 )
				return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" ) != 0;

			return true;
	}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			// Without a native object, storage is created on first write so the value is kept
			// until populated.
			if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			__T_VCL_TMP_STORAGE__ S = __VCL_TMP_Storage__;
			if( S != null )
				S.Enabled.Set( value );
			else
				Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", value ? 1 : 0 );
	}
	 }

    [EditorAttribute(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Description("Specifies the priority of the component as a pump.")]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
  [Browsable( true )]
		public  int  PumpPriority { 
		get {
// Returns the stored value whenever storage exists, without checking assignment; otherwise the
// native integer with a nonzero own handle, else 0.
__T_VCL_TMP_STORAGE__ S = __VCL_TMP_Storage__;
if( S != null )
return S.PumpPriority.Get();
			if( Get_Own_Handle() != 0 )
				return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "PumpPriority" );

			return 0;
	}
		set {
			if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			__T_VCL_TMP_STORAGE__ S = __VCL_TMP_Storage__;
			if( S != null )
				S.PumpPriority.Set( value );
			else
				Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "PumpPriority", value );
	}
	 }

	/// <summary>
	/// Start and Stop pass the own handle to the matching TALAudioIn call.
	/// </summary>
	public void Start()
	{
		TALAudioIn.Start( Get_Own_Handle() );
	}
 
	public void Stop()
	{
		TALAudioIn.Stop( Get_Own_Handle() );
	}
 
		/// <summary>
		/// Registers both pins before the base's own pins; _VCL_UnRegisterPins below mirrors this
		/// with OWPinDeleted.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_EnablePin );
			base._VCL_UnRegisterPins();
		}
	/// <summary>
	/// Loads the native library first, and opens a native TALAudioIn only when m_InUpdate is 0; the
	/// sub-objects and pins are created after that step and before the base's defaults.
	/// </summary>
	protected void _VCL_InitializeDefaults([MarshalAs(UnmanagedType.U1)] bool FormInitSection)
	{
		TALAudioIn._LoagVCLLibrary_();
		if( m_InUpdate == 0 )
			OpenVcl( "TALAudioIn", FormInitSection );

		__m_VCL_Device = new AudioCaptureDevice( this, "Device" );
		__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );

		__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
	base._VCL_InitializeDefaults( FormInitSection );
	}

	/// <summary>
	/// The three constructors differ only in the flag passed on: the given value here, root != null
	/// below, and false for the parameterless one.
	/// </summary>
	public AudioIn( [MarshalAs(UnmanagedType.U1)] bool FormInitSection )
        : base( FormInitSection )
	{
		// If initialization throws, the finally block disposes the base so a partly built
		// component does not stay alive; the exception still propagates.
		bool __VCL_Completed = false;
                try 
                {
	_VCL_InitializeDefaults( FormInitSection);
	
            __VCL_Completed = true;
                }
                finally 
                {
                   if( ! __VCL_Completed ) 
                      base.Dispose( true );
                }
	}
 
	public AudioIn( System.ComponentModel.IComponent root )
        : base( root )
	{
		bool __VCL_Completed = false;
                try 
                {
	_VCL_InitializeDefaults( root != null );
	
            __VCL_Completed = true;
                }
                finally 
                {
                   if( ! __VCL_Completed ) 
                      base.Dispose( true );
                }
	}
 
	public AudioIn()
        : base()
	{
		bool __VCL_Completed = false;
                try 
                {
	_VCL_InitializeDefaults( false);
	
            __VCL_Completed = true;
                }
                finally 
                {
                   if( ! __VCL_Completed ) 
                      base.Dispose( true );
                }
	}
 
		/// <summary>
		/// Order when disposing: storage, pin unregistration, Device, AudioFormat, then the pins if
		/// disposable; base.Dispose(true) runs in finally even if an earlier step throws.
		/// </summary>
		protected override void Dispose(bool __VCL_Disposing)
		{
			if( __VCL_Disposing )
			{
				try
				{
				{
					IDisposable disp = __VCL_TMP_Storage__ as IDisposable;
					if( disp != null )
						disp.Dispose();}
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
				OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_EnablePin );
				{
				if( __m_VCL_Device != null )
				__m_VCL_Device.Dispose();
				}
				{
				if( __m_VCL_AudioFormat != null )
				__m_VCL_AudioFormat.Dispose();
				}
				{
				var TheDisposingObject = __m_VCL_OutputPin as IDisposable;
				if( TheDisposingObject != null )
					TheDisposingObject.Dispose();
				}
				{
				var TheDisposingObject = __m_VCL_EnablePin as IDisposable;
				if( TheDisposingObject != null )
					TheDisposingObject.Dispose();
				}
				}
				finally
				{
        			base.Dispose( true );
				}
                                return;
			}

			base.Dispose( false );
		}

	/// <summary>
	/// One VclTmpStorage per buffered property; Device, AudioFormat and the pins are not buffered
	/// here.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool > Enabled; 

		public Vcl.VclTmpStorage<int > PumpPriority; 
	};
}
}
