/*
 * Wraps a native TALAudioIn audio capture object in a .NET component that designers and code can
 * configure. While there is no native handle, Enabled and PumpPriority are held in a private
 * storage object, and VCL_PopulateFromStorage pushes them to the native side once a handle exists.
 * With a handle, both read and write native integer properties by name. The Error and Warning
 * events keep a managed delegate chain and pass it to native dispatchers keyed "OnError" and
 * "OnWarning". Every constructor runs _VCL_InitializeDefaults, which opens the native object and
 * builds the dispatchers, the Device and AudioFormat children and both OpenWire pins.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Vcl;
using OpenWire;


namespace Ixvotix.AudioLab
{
	[DesignerAttribute(typeof(Ixvotix.Design.AudioLabEssential.LocalComponentDesigner))]
    [DescriptionAttribute("Captures audio from an audio input device.")]
	[ToolboxBitmapAttribute(typeof(AudioIn))]
    [ToolboxItem(true)]
    [TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
	public class AudioIn :
	
	Vcl.VclComponent
	{    
		/// <summary>
		/// Managed invocation list for Error; each add or remove hands the whole updated list to
		/// the dispatcher below.
		/// </summary>
		private Ixvotix.SignalLab.ErrorEvent __m_VCL_OnError;
		/// <summary>
		/// Passes the Error handlers to the native "OnError" slot; it is created anew each time
		/// _VCL_InitializeDefaults runs.
		/// </summary>
		private Ixvotix.AudioLab.Native.ALAudioIn._ErrorEvent_ __m_VCL_OnErrorDispatch;
		private Ixvotix.SignalLab.WarningEvent __m_VCL_OnWarning;
		private Ixvotix.AudioLab.Native.ALAudioIn._WarningEvent_ __m_VCL_OnWarningDispatch;
		/// <summary>
		/// Holds Enabled and PumpPriority values written while values are being buffered; each
		/// field records whether it was assigned, so only assigned values are applied later.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
			public Vcl.VclTmpStorage<int> PumpPriority;
		}
	
		/// <summary>
		/// Null means reads and writes go straight to the native object; non-null means they are
		/// buffered here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__= null;

		public override bool Get_Has_Storage()
		{

		bool result = (__VCL_TMP_Storage__ != null);
		return result;
		}

		/// <summary>
		/// Snapshots the current values into new storage so VCL_PopulateFromStorage can restore
		/// them after the handle changes. Existing storage is kept as is, and with no handle the
		/// new storage stays empty.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if (Get_Own_Handle() != (int) 0 )
				{

					storage.Enabled.Set( this.Enabled );
					storage.PumpPriority.Set( this.PumpPriority );
				}
				
				__VCL_TMP_Storage__=storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Acts only when a handle exists: applies the assigned buffered values, then reattaches
		/// the current Error and Warning chains to that handle.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != 0 )
			{
				if ( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
					// Storage is cleared before the setters run; with it still set, each setter
					// would only buffer the value again instead of reaching the native object.
					__VCL_TMP_Storage__ = null;
					if( storage.Enabled.IsAssigned() ) this.Enabled = storage.Enabled.Get();
					if( storage.PumpPriority.IsAssigned() ) this.PumpPriority = storage.PumpPriority.Get();
					if( storage is IDisposable ) ((IDisposable)storage).Dispose();
				}

				__m_VCL_OnErrorDispatch.CheckReff( Get_Own_Handle(), "OnError", __m_VCL_OnError);

				__m_VCL_OnWarningDispatch.CheckReff( Get_Own_Handle(), "OnWarning", __m_VCL_OnWarning);
			}

			base.VCL_PopulateFromStorage();
		}
		
		[DescriptionAttribute("Occurs on audio in device error.")]
		public event Ixvotix.SignalLab.ErrorEvent Error
		{
			add
			{
				// The combined list, not just the new handler, goes to AddReff so the native side
				// holds the full chain.
				__m_VCL_OnError = (Ixvotix.SignalLab.ErrorEvent) System.Delegate.Combine( __m_VCL_OnError, value );
				__m_VCL_OnErrorDispatch.AddReff( Get_Own_Handle(), "OnError", __m_VCL_OnError );
			}
		
			remove
			{
				// When the last handler is removed, Delegate.Remove yields null, and that null is
				// what RemoveReff receives.
				__m_VCL_OnError = (Ixvotix.SignalLab.ErrorEvent) System.Delegate.Remove( __m_VCL_OnError, value );
				__m_VCL_OnErrorDispatch.RemoveReff( Get_Own_Handle(), "OnError", __m_VCL_OnError );
			}
		}
		
		[DescriptionAttribute("Occurs on audio in device warning.")]
		public event Ixvotix.SignalLab.WarningEvent Warning
		{
			add
			{
				__m_VCL_OnWarning = (Ixvotix.SignalLab.WarningEvent) System.Delegate.Combine( __m_VCL_OnWarning, value );
				__m_VCL_OnWarningDispatch.AddReff( Get_Own_Handle(), "OnWarning", __m_VCL_OnWarning );
			}
		
			remove
			{
				__m_VCL_OnWarning = (Ixvotix.SignalLab.WarningEvent) System.Delegate.Remove( __m_VCL_OnWarning, value );
				__m_VCL_OnWarningDispatch.RemoveReff( Get_Own_Handle(), "OnWarning", __m_VCL_OnWarning );
			}
		}
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[CategoryAttribute("OpenWire")]
        [DescriptionAttribute("The Audio Output Pin of the player.")]
        [Browsable(true)]
		public OpenWire.Proxy.SourcePin OutputPin
		{
			set
			{
				// Builds a new pin named OutputPin from value and registers it with OpenWire.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
			}
			get
			{
				return __m_VCL_OutputPin;
			}
			
		}
		private OpenWire.Proxy.StatePin __m_VCL_EnablePin;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[CategoryAttribute("OpenWire")]
        [DescriptionAttribute("The enable pin of the component.")]
        [Browsable(true)]
		public OpenWire.Proxy.StatePin EnablePin
		{
			set
			{
				__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin", value );
				OpenWire.Proxy.Pin.OWPinRegister(EnablePin);
			}
			get
			{
				return __m_VCL_EnablePin;
			}
			
		}
		private AudioCaptureDevice __m_VCL_Device;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorAttribute(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Desired audio input device(s).")]
        [Browsable(true)]
		public AudioCaptureDevice Device
		{
			set
			{
				// Detaches the previous child before binding a new one built from value under the
				// name Device.
				Remove_VCL_Child( __m_VCL_Device );
				__m_VCL_Device = new AudioCaptureDevice( this, "Device", value );
			}
			get
			{
				return __m_VCL_Device;
			}
			
		}
		private AudioFormat __m_VCL_AudioFormat;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorAttribute(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Desired audio capture format.")]
        [Browsable(true)]
		public AudioFormat AudioFormat
		{
			set
			{
				Remove_VCL_Child( __m_VCL_AudioFormat );
				__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value );
			}
			get
			{
				return __m_VCL_AudioFormat;
			}
			
		}
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorAttribute(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Enables/Disables the capture.")]
        [Browsable(true)]
        [DefaultValue(true)]
		public bool Enabled
		{
			set
			{
			// With no handle, storage is created on the first write so the value is kept until the
			// native object exists. While storage exists, even with a handle, writes stay buffered
			// until VCL_PopulateFromStorage clears it.
			if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Enabled.Set( value );
				return;
			}

			// The native property is an integer: true is sent as 1, false as 0.
			Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled",
				value ? 1 : 0);
			}
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// An assigned buffered value takes priority; an unassigned one reads as the native
				// value or the declared default.
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() ) return __VCL_TMP_Storage__.Enabled.Get();
				// With no handle and nothing buffered, the getter reports true, matching the
				// declared DefaultValue.
				if( Get_Own_Handle() == 0 ) return true;

				// Any nonzero native value reads as true.
				bool result = ( Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" ) != 0 );
				return result;
			}
		}
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorAttribute(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
        [DescriptionAttribute("Specifies the priority of the component as a pump.")]
        [Browsable(true)]
		public int PumpPriority
		{
			set
			{
			if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.PumpPriority.Set( value );
				return;
			}

			Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "PumpPriority",
				value);
			}
			get
			{
				// Any existing storage answers the read, without the IsAssigned check that Enabled
				// uses; with no storage and no handle the result is 0.
				if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.PumpPriority.Get();
				
				if( Get_Own_Handle() == 0 ) return 0;

				int result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "PumpPriority" );
				return result;
			}
		}
		/// <summary>
		/// Start and Stop pass the own handle straight to the native library and do not consult
		/// buffered values.
		/// </summary>
		public void Start()
		{
			Native.TALAudioIn.Start(Get_Own_Handle());
		}

		public void Stop()
		{
			Native.TALAudioIn.Stop(Get_Own_Handle());
		}

		/// <summary>
		/// Registers both pins before the base class registers its own; _VCL_UnRegisterPins deletes
		/// them in the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
			OpenWire.Proxy.Pin.OWPinRegister(EnablePin);
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
			OpenWire.Proxy.Pin.OWPinDeleted(EnablePin);
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// Discards buffered values without applying them, then does the same for Device,
		/// AudioFormat and the base class.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			if(__VCL_TMP_Storage__ != null)
			{
				if(__VCL_TMP_Storage__ is IDisposable)		
					((IDisposable)__VCL_TMP_Storage__).Dispose();
				
				__VCL_TMP_Storage__ = null;
			}
			
			// Relies on Device and AudioFormat having been created by _VCL_InitializeDefaults.
			__m_VCL_Device.VCL_DestroyIntStorge();
			__m_VCL_AudioFormat.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
	
		/// <summary>
		/// Does nothing while a constructor holds m_InUpdate above zero. Otherwise it
		/// reinitializes, reopening the native object, and drops buffered values unless called from
		/// a range add.
		/// </summary>
		public override void MakeVCLInstance( [MarshalAs(UnmanagedType.U1)] bool FromAddRange)
		{
			if( m_InUpdate != 0 ) return;
	
			_VCL_InitializeDefaults(false, false);
			if( ! FromAddRange ) VCL_DestroyIntStorge(); 
		}
	


		protected void _VCL_InitializeDefaults([MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool Opened)
		{
			// Loads the native library first. OpenVcl then creates the TALAudioIn object unless
			// the caller reports it as already opened.
			Native.TALAudioIn._LoagVCLLibrary_();
			// The last argument is true in design mode or when m_InUpdate is 0; for example, it is
			// false for a runtime constructor that has raised m_InUpdate to 1.
			if( ! Opened ) OpenVcl("TALAudioIn", FormInitSection, !( !m_FromDesignMode && ( m_InUpdate != 0 ) ) );
			__m_VCL_OnErrorDispatch = new Ixvotix.AudioLab.Native.ALAudioIn._ErrorEvent_( this );
			__m_VCL_OnWarningDispatch = new Ixvotix.AudioLab.Native.ALAudioIn._WarningEvent_( this );
			// Old children are detached before replacement so repeated initialization does not
			// leave them attached.
			Remove_VCL_Child( __m_VCL_Device );
			__m_VCL_Device = new AudioCaptureDevice( this, "Device" );
			Remove_VCL_Child( __m_VCL_AudioFormat );
			__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
			__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin" );
			OpenWire.Proxy.Pin.OWPinRegister(EnablePin);
			// The base receives Opened as true because OpenVcl has either run just above or been
			// skipped at the caller's request.
			base._VCL_InitializeDefaults(FormInitSection, true );
		}
		
		
		/// <summary>
		/// Passes Opened as true, so OpenVcl is skipped; the third flag is not used.
		/// </summary>
		public AudioIn(System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool _unused002) : 
		base( root, FormInitSection, false )
		{
			// temp stays false if initialization throws, so the finally block disposes the
			// half-built component; in that case m_InUpdate is not decremented.
			bool temp = false;
			try{
				// Raising m_InUpdate makes MakeVCLInstance return early while initialization runs.
				m_InUpdate++;
				_VCL_InitializeDefaults(( root != null ), true);
				--m_InUpdate;
				temp = true;
			
			}finally
			{
				if( ! temp ) base.Dispose(true);
			}
		}
		
		public AudioIn(System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection) : 
		base( root, FormInitSection, false )
		{
			bool temp = false;
			try{
				m_InUpdate++;
				_VCL_InitializeDefaults(( root != null ), false);
				--m_InUpdate;
				temp = true;
			
			}finally
			{
				if( ! temp ) base.Dispose(true);
			}
		}
		
		/// <summary>
		/// Does not raise m_InUpdate, so OpenVcl's last argument is true here.
		/// </summary>
		public AudioIn(
		[MarshalAs(UnmanagedType.U1)]
		 bool FormInitSection) : 
		base( FormInitSection )
		{
			bool temp = false;
			try{
				_VCL_InitializeDefaults(FormInitSection, false);
				temp = true;
			
			}finally
			{
				if( ! temp ) base.Dispose(true);
			}
		}
		
		public AudioIn(System.ComponentModel.IContainer container) : 
		base( container )
		{
			bool temp = false;
			try{
				m_InUpdate++;
				_VCL_InitializeDefaults(( container != null ), false);
				--m_InUpdate;
				temp = true;
			
			}finally
			{
				if( ! temp ) base.Dispose(true);
			}
		}
		
		public AudioIn(System.ComponentModel.IComponent root) : 
		base( root )
		{
			bool temp = false;
			try{
				m_InUpdate++;
				_VCL_InitializeDefaults(( root != null ), false);
				--m_InUpdate;
				temp = true;
			
			}finally
			{
				if( ! temp ) base.Dispose(true);
			}
		}
		
		/// <summary>
		/// Initializes with Opened true, so OpenVcl is not called.
		/// </summary>
		public AudioIn(int _unused) : 
		base( 100 )
		{
			bool temp = false;
			try{
				_VCL_InitializeDefaults(false, true);
				temp = true;
			
			}finally
			{
				if( ! temp ) base.Dispose(true);
			}
		}
		
		public AudioIn() : 
		base( 100 )
		{
			bool temp = false;
			try{
				_VCL_InitializeDefaults(false, false);
				temp = true;
			
			}finally
			{
				if( ! temp ) base.Dispose(true);
			}
		}
		/// <summary>
		/// Returns at once if already disposed. Otherwise it disposes buffered storage without
		/// clearing the field, clears the native event references, deletes and disposes both pins
		/// and disposes the child properties.
		/// </summary>
		private void DisposeResources()
		{
			if( m_IsDisposed ) return;
			if(__VCL_TMP_Storage__ != null)
			{
				if(__VCL_TMP_Storage__ is IDisposable)		
					((IDisposable)__VCL_TMP_Storage__).Dispose();
			}
		
			__m_VCL_OnErrorDispatch.ClearReff( Get_Own_Handle(), "OnError" );
			__m_VCL_OnWarningDispatch.ClearReff( Get_Own_Handle(), "OnWarning" );
			OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
			OpenWire.Proxy.Pin.OWPinDeleted(EnablePin);
			if (__m_VCL_Device != null ) __m_VCL_Device .Dispose();
			if (__m_VCL_AudioFormat != null ) __m_VCL_AudioFormat .Dispose();
			if (__m_VCL_OutputPin is IDisposable ) ((IDisposable)__m_VCL_OutputPin).Dispose();
			if (__m_VCL_EnablePin is IDisposable ) ((IDisposable)__m_VCL_EnablePin).Dispose();
		}

		/// <summary>
		/// base.Dispose(true) runs in finally so the base is released even if DisposeResources
		/// throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
		{	
			if( Disposing )
			{
				try
				{
					DisposeResources();
				}
				finally
				{	
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	};
	
	
}
