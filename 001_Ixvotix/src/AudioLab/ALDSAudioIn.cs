/*
 * Exposes native audio capture and audio logging objects as .NET designer components, routing
 * property reads, writes and methods to a native object found through Get_Own_Handle(). While no
 * native handle exists (it is 0), scalar settings are parked in a private storage object.
 * VCL_PopulateStorage and VCL_PopulateFromStorage move them out to that storage and back onto the
 * handle once it exists. Each constructor runs _VCL_InitializeDefaults and disposes the component
 * if that throws. Nested callback classes turn native event calls carrying integer arguments into
 * .NET delegate invocations.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using Microsoft.Win32;
using Ixvotix.AudioLab.Native;
using OpenWire.Proxy;
using Vcl;
namespace Ixvotix.AudioLab
{
	[Description("Captures audio from an audio input device using DirectShow.")]
	[ToolboxBitmap( typeof( DSAudioIn ) )]
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	[Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
	[ToolboxItem(true)]
	public class DSAudioIn : VclComponent
	{
		/// <summary>
		/// Backing field for OutputPin; the setter never stores the assigned value directly but
		/// wraps it in a new SourcePin owned by this component and registers that wrapper.
		/// </summary>
		SourcePin __m_VCL_OutputPin;
		[Category("OpenWire")]
		[Browsable(true)]
		[Description("The Audio Output Pin of the player.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.SourcePin OutputPin { get { return __m_VCL_OutputPin; } set { __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( OutputPin ); } }
		StatePin __m_VCL_EnablePin;
		[Category("OpenWire")]
		[Browsable(true)]
		[Description("The enable pin of the component.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.StatePin EnablePin { get { return __m_VCL_EnablePin; } set { __m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin", value ); OpenWire.Proxy.Pin.OWPinRegister( EnablePin ); } }
		private AudioFormat __m_VCL_AudioFormat;
		[Description("Desired audio capture format.")]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public AudioFormat AudioFormat { get { return __m_VCL_AudioFormat; } set { __m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value ); } }
		private DSAudioCaptureDevice __m_VCL_AudioCaptureDevice;
		[Description("Desired audio input device(s).")]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DSAudioCaptureDevice AudioCaptureDevice { get { return __m_VCL_AudioCaptureDevice; } set { __m_VCL_AudioCaptureDevice = new DSAudioCaptureDevice( this, "AudioCaptureDevice", value ); } }
		/// <summary>
		/// Holds Enabled and Connected values set while no native handle exists, so they can be
		/// replayed onto the native object later.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
			public Vcl.VclTmpStorage<bool> Connected;
		}
		/// <summary>
		/// Non-null means the Enabled and Connected accessors read and write this cache instead of
		/// the native object; null means they go straight to the handle.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Get_Has_Storage()
		{
			// Reports whether cached values are waiting, based only on the storage object being
			// non-null.
			return ( ( __VCL_TMP_Storage__ != null ) ? true : false  );
		}

		/// <summary>
		/// Creates the storage at most once, snapshotting the native Enabled value when a handle
		/// exists, then defers to the base class.
		/// </summary>
		public override void VCL_PopulateStorage( [MarshalAs(UnmanagedType.U1)] bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_TMP_NEW_STORAGE__ = new __T_VCL_TMP_STORAGE__();
				if( ( Get_Own_Handle() != 0 ) )
				{
					{
						// Enabled is read before the new storage is assigned to the field, so the
						// getter still goes to the native object; assigning the storage first
						// would make the getter read back the empty cache instead.
						__VCL_TMP_NEW_STORAGE__.Enabled.Set(Enabled );
					}
				}
				__VCL_TMP_Storage__ = __VCL_TMP_NEW_STORAGE__;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Once a handle exists, rebinds the three collection wrappers to the native sub-objects of
		/// the current handle, passing each old wrapper along, then replays cached values and drops
		/// the storage.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			if( ( Get_Own_Handle() != 0 ) )
			{
				__m_VCL_AudioModes = new AudioModes( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_AudioModes(Get_Own_Handle()), __m_VCL_AudioModes );
				__m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_CrossbarDialogs(Get_Own_Handle()), __m_VCL_CrossbarDialogs );
				__m_VCL_AudioSources = new DSSwitches( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_AudioSources(Get_Own_Handle()), __m_VCL_AudioSources );
				__T_VCL_TMP_STORAGE__ __VCL_TMP_OLD_STORAGE__ = __VCL_TMP_Storage__;
				if( __VCL_TMP_Storage__ != null )
				{
					// The field is cleared before Enabled is assigned so that the setter writes to
					// the native object rather than back into the storage being replayed.
					__VCL_TMP_Storage__ = null;
					 {
						if( __VCL_TMP_OLD_STORAGE__.Enabled.IsAssigned() )
							Enabled = __VCL_TMP_OLD_STORAGE__.Enabled.Get();
					}
					if (__VCL_TMP_OLD_STORAGE__ is IDisposable)
						((IDisposable)__VCL_TMP_OLD_STORAGE__).Dispose();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Set of available audio dialogs.")]
		public DSCaptureDialogs AvailableAudioDialogs { get { return Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_AvailableAudioDialogs(Get_Own_Handle()); } }
		private DSGraph __m_VCL_Graph;
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The DirectShow Graph.")]
		[Browsable(true)]
		public DSGraph Graph { get { return __m_VCL_Graph; } set { __m_VCL_Graph = new DSGraph( this, "Graph", value ); } }
		private AudioModes __m_VCL_AudioModes;
		[Description("List of available audio modes.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AudioModes AudioModes { get { return __m_VCL_AudioModes; } set { if( ( Get_Own_Handle() != 0 ) ) { __m_VCL_AudioModes = new AudioModes( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_AudioModes(Get_Own_Handle()), value ); } else { __m_VCL_AudioModes = new AudioModes( this, 0, value ); } } }
		private DSCrossbarDialogs __m_VCL_CrossbarDialogs;
		[Description("List of Crossbar dialogs.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DSCrossbarDialogs CrossbarDialogs { get { return __m_VCL_CrossbarDialogs; } set { if( ( Get_Own_Handle() != 0 ) ) { __m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_CrossbarDialogs(Get_Own_Handle()), value ); } else { __m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, 0, value ); } } }
		private DSSwitches __m_VCL_AudioSources;
		[Description("List of audio capture sources.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DSSwitches AudioSources { get { return __m_VCL_AudioSources; } set { if( ( Get_Own_Handle() != 0 ) ) { __m_VCL_AudioSources = new DSSwitches( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_AudioSources(Get_Own_Handle()), value ); } else { __m_VCL_AudioSources = new DSSwitches( this, 0, value ); } } }
		[Description("Enables/Disables the capture.")]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(true)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool Enabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { 
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Enabled.Get();
				if( ( Get_Own_Handle() != 0 ) )
				{
					return Ixvotix.AudioLab.Native.TALDSAudioIn.GetEnabled( Get_Own_Handle() );
				}
				return true;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set { 
				// Setting a value with no handle creates the cache; for example, Enabled = false
				// before the native object exists is stored here and applied by
				// VCL_PopulateFromStorage.
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Enabled.Set(value);
				else Ixvotix.AudioLab.Native.TALDSAudioIn.SetEnabled( Get_Own_Handle(), value ); }
		}

		[Browsable(false)]
		[Description("Returns True if the device is opened.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Connected
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { 
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Connected.Get();
				if( ( Get_Own_Handle() != 0 ) )
				{
					return Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_Connected( Get_Own_Handle() );
				}
				return false;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set { 
				// Same write path as Enabled: the value is cached when there is no handle;
				// otherwise it goes to the native object.
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Connected.Set(value);
				else Ixvotix.AudioLab.Native.TALDSAudioIn.SetConnected( Get_Own_Handle(), value ); }
		}

		/// <summary>
		/// Open, Close, Start and Stop pass the current handle to the native object as-is, with no
		/// check for 0.
		/// </summary>
		public void Open()
		{
			TALDSAudioIn.Open( Get_Own_Handle() );
		}

		public void Close()
		{
			TALDSAudioIn.Close( Get_Own_Handle() );
		}

		public void Start()
		{
			TALDSAudioIn.Start( Get_Own_Handle() );
		}

		public void Stop()
		{
			TALDSAudioIn.Stop( Get_Own_Handle() );
		}

		/// <summary>
		/// Returns the native result of showing the requested dialog type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ShowAudioDialog( DSCaptureDialog DialogType ) { return TALDSAudioIn.ShowAudioDialog( Get_Own_Handle(), DialogType ); }
		/// <summary>
		/// AFiltersList is passed through to the native call unchanged.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetGraphFilters( System.Int32 AFiltersList ) { return TALDSAudioIn.GetGraphFilters( Get_Own_Handle(), AFiltersList ); }
		/// <summary>
		/// Registers both pins before letting the base class register its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Mirrors _VCL_RegisterPins, deleting both pins before the base class unregisters its own.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Loads the native library, opens the native object unless m_InUpdate is nonzero, creates
		/// the property sub-objects and pins, and binds the collection wrappers to the handle or to
		/// 0. The base initializer runs last.
		/// </summary>
		protected void _VCL_InitializeDefaults( [MarshalAs(UnmanagedType.U1)] bool FormInitSection )
		{
			Ixvotix.AudioLab.Native.TALDSAudioIn._LoagVCLLibrary_();
			if( m_InUpdate == 0 )
			{
				OpenVcl("TALDSAudioIn", FormInitSection );
			}
			__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );
			__m_VCL_AudioCaptureDevice = new DSAudioCaptureDevice( this, "AudioCaptureDevice" );
			__m_VCL_Graph = new DSGraph( this, "Graph" );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin" );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			if( ( Get_Own_Handle() != 0 ) )
			{
				__m_VCL_AudioModes = new AudioModes( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_AudioModes(Get_Own_Handle()) );
			}
			else
			{
				__m_VCL_AudioModes = new AudioModes( this, 0 );
			}
			if( ( Get_Own_Handle() != 0 ) )
			{
				__m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_CrossbarDialogs(Get_Own_Handle()) );
			}
			else
			{
				__m_VCL_CrossbarDialogs = new DSCrossbarDialogs( this, 0 );
			}
			if( ( Get_Own_Handle() != 0 ) )
			{
				__m_VCL_AudioSources = new DSSwitches( this, Ixvotix.AudioLab.Native.TALDSAudioIn.GetVC_AudioSources(Get_Own_Handle()) );
			}
			else
			{
				__m_VCL_AudioSources = new DSSwitches( this, 0 );
			}
			base._VCL_InitializeDefaults( FormInitSection );
		}

		/// <summary>
		/// If initialization throws, the partly built component is disposed before the exception is
		/// rethrown, so its native resources are released.
		/// </summary>
		public DSAudioIn( [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) : base( FormInitSection )
		{
			try
			{
				_VCL_InitializeDefaults( FormInitSection );
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public DSAudioIn( System.ComponentModel.IComponent root ) : base( root )
		{
			try
			{
				// A non-null root is passed on as the FormInitSection flag.
				_VCL_InitializeDefaults( ( root != null ) );
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public DSAudioIn() 
		{
			try
			{
				_VCL_InitializeDefaults( false );
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// On explicit disposal, releases the cache, deletes the pins and disposes every
		/// sub-object. The finally block makes base.Dispose(true) run even if one of those steps
		/// throws.
		/// </summary>
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool Param )
		{
			if( Param )
			{
				try
				{
					if( __VCL_TMP_Storage__ != null )
					{
						if ( __VCL_TMP_Storage__ is IDisposable) 
						((IDisposable)__VCL_TMP_Storage__).Dispose();
					}
					// Explicit Dispose
					OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
					OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
					if ( __m_VCL_AudioFormat != null ) 
						__m_VCL_AudioFormat.Dispose();
					if ( __m_VCL_AudioCaptureDevice != null ) 
						__m_VCL_AudioCaptureDevice.Dispose();
					if ( __m_VCL_Graph != null ) 
						__m_VCL_Graph.Dispose();
					if( __m_VCL_OutputPin is System.IDisposable )
						((System.IDisposable)__m_VCL_OutputPin).Dispose();
					if( __m_VCL_EnablePin is System.IDisposable )
						((System.IDisposable)__m_VCL_EnablePin).Dispose();
					if ( __m_VCL_AudioModes != null ) 
						__m_VCL_AudioModes.Dispose();
					if ( __m_VCL_CrossbarDialogs != null ) 
						__m_VCL_CrossbarDialogs.Dispose();
					if ( __m_VCL_AudioSources != null ) 
						__m_VCL_AudioSources.Dispose();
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

	/// <summary>
	/// Logger component that adds a Compression setting on top of DSCommonLogger and opens its own
	/// native object type.
	/// </summary>
	[Description("Records the audio to Audio file using DirectShow.")]
	[ToolboxBitmap( typeof( DSAudioLogger ) )]
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	[Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
	[ToolboxItem(true)]
	public class DSAudioLogger : Ixvotix.AudioLab.DSCommonLogger
	{
		/// <summary>
		/// Like the other sub-object properties, the setter wraps the assigned value in a new
		/// DSAudioCompression owned by this component.
		/// </summary>
		private DSAudioCompression __m_VCL_Compression;
		[Description("Desired audio compression.")]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DSAudioCompression Compression { get { return __m_VCL_Compression; } set { __m_VCL_Compression = new DSAudioCompression( this, "Compression", value ); } }
		/// <summary>
		/// Opens the native object unless m_InUpdate is nonzero and creates Compression before the
		/// base initializer runs.
		/// </summary>
		protected void _VCL_InitializeDefaults( [MarshalAs(UnmanagedType.U1)] bool FormInitSection )
		{
			Ixvotix.AudioLab.Native.TALDSAudioLogger._LoagVCLLibrary_();
			if( m_InUpdate == 0 )
			{
				OpenVcl("TALDSAudioLogger", FormInitSection );
			}
			__m_VCL_Compression = new DSAudioCompression( this, "Compression" );
			base._VCL_InitializeDefaults( FormInitSection );
		}

		/// <summary>
		/// Disposes and rethrows on initialization failure, as the other constructors do.
		/// </summary>
		public DSAudioLogger( [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) : base( FormInitSection )
		{
			try
			{
				_VCL_InitializeDefaults( FormInitSection );
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public DSAudioLogger( System.ComponentModel.IComponent root ) : base( root )
		{
			try
			{
				_VCL_InitializeDefaults( ( root != null ) );
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public DSAudioLogger() 
		{
			try
			{
				_VCL_InitializeDefaults( false );
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Disposes Compression first; base.Dispose(true) runs in finally so that base cleanup
		/// still happens if that throws.
		/// </summary>
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool Param )
		{
			if( Param )
			{
				try
				{
					// Explicit Dispose
					if ( __m_VCL_Compression != null ) 
						__m_VCL_Compression.Dispose();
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

	/// <summary>
	/// Immutable progress report carrying start, end and current frame numbers, fixed at
	/// construction.
	/// </summary>
	public class ProgressEventArgs : EventArgs
	{
		private int _m_StartFrame;
		public int StartFrame { get { return _m_StartFrame; } }
		private int _m_EndFrame;
		public int EndFrame { get { return _m_EndFrame; } }
		private int _m_CurrentFrame;
		public int CurrentFrame { get { return _m_CurrentFrame; } }
		public ProgressEventArgs( int _a_StartFrame, int _a_EndFrame, int _a_CurrentFrame ) 
		{
			_m_StartFrame = _a_StartFrame;
			_m_EndFrame = _a_EndFrame;
			_m_CurrentFrame = _a_CurrentFrame;
		}
	}

	namespace Native
	{
		namespace ALDSAudioPlayer
		{
			/// <summary>
			/// Bridges a native progress callback with four integer arguments to a ProgressEvent
			/// delegate raised with mOwner as sender.
			/// </summary>
			public class _ProgressEvent_ : _ProgressEventBase_ 
			{
				protected ProgressEvent mCallBack;
				public _ProgressEvent_( object aOwner ) : base( aOwner ) { }

				public override void Delegate( System.Int32 P1, System.Int32 P2, System.Int32 P3, System.Int32 P4 )  
				{
					// P1 is not used; P2, P3 and P4 become StartFrame, EndFrame and CurrentFrame,
					// so a call (h, 0, 100, 25) reports frame 25 of 0 to 100.
					ProgressEventArgs Args = new ProgressEventArgs( P2, P3, P4 );
					// Requires a delegate stored by AddReff or RemoveReff; a null mCallBack here
					// throws NullReferenceException.
					mCallBack.Invoke(mOwner, Args );
				}
				/// <summary>
				/// Stores the delegate, then registers the named native event for the handle.
				/// </summary>
				public void AddReff( System.Int32 aHandle, string aEventName, ProgressEvent aDelegate )
				{
					mCallBack = aDelegate;
					AddReffInt( aHandle, aEventName );
				}
				/// <summary>
				/// Stores what remains of the delegate, and clears the native registration only
				/// once nothing remains (null).
				/// </summary>
				public void RemoveReff( System.Int32 aHandle, string aEventName, ProgressEvent aDelegate )
				{
					mCallBack = aDelegate;
					if( aDelegate == null ) ClearReff( aHandle, aEventName );
				}
				/// <summary>
				/// With a non-null delegate, clears and re-adds the native registration so it
				/// points at this bridge again.
				/// </summary>
				public void CheckReff( System.Int32 aHandle, string aEventName, ProgressEvent aDelegate )
				{
					if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) )
					{
						ClearReff( aHandle, aEventName );
						AddReff( aHandle, aEventName, aDelegate );
					}
				}
			}
		}
	}

	namespace Native
	{
		namespace ALDSAudioPlayer
		{
			/// <summary>
			/// Bridges a native parameterless-style callback to a System.EventHandler, ignoring P1
			/// and passing mOwner and empty EventArgs.
			/// </summary>
			public class _EventHandler_ : _EventHandlerBase_ 
			{
				protected System.EventHandler mCallBack;
				public _EventHandler_( object aOwner ) : base( aOwner ) { }

				public override void Delegate( System.Int32 P1 )  
				{
					// Like the progress bridge, this invokes mCallBack without a null check, so
					// AddReff must have stored a delegate first.
					mCallBack.Invoke(mOwner, new System.EventArgs() );
				}
				public void AddReff( System.Int32 aHandle, string aEventName, System.EventHandler aDelegate )
				{
					mCallBack = aDelegate;
					AddReffInt( aHandle, aEventName );
				}
				/// <summary>
				/// Clears the native registration only when the remaining delegate is null;
				/// otherwise it just keeps the new delegate.
				/// </summary>
				public void RemoveReff( System.Int32 aHandle, string aEventName, System.EventHandler aDelegate )
				{
					mCallBack = aDelegate;
					if( aDelegate == null ) ClearReff( aHandle, aEventName );
				}
				/// <summary>
				/// Re-registers by clearing and adding again whenever a non-null delegate is
				/// supplied.
				/// </summary>
				public void CheckReff( System.Int32 aHandle, string aEventName, System.EventHandler aDelegate )
				{
					if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) )
					{
						ClearReff( aHandle, aEventName );
						AddReff( aHandle, aEventName, aDelegate );
					}
				}
			}
		}
	}
}
