/*
 * Wraps a native TALDSFromSourceFilter object as a .NET designer component, exposing three
 * OpenWire pins, an AudioFormat child and four settings. Each setting lives on the native object
 * once Get_Own_Handle() is nonzero. Until then, or after VCL_PopulateStorage, settings are held in
 * a private cache, and VCL_PopulateFromStorage later writes them back. Every constructor and
 * MakeVCLInstance go through _VCL_InitializeDefaults, which loads the native library, opens the
 * native instance unless told it is already open, and rebuilds the pins and AudioFormat. Open,
 * Close, Start and Stop pass the handle to the matching native calls.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description("Captures audio from DirectShow filter.")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
	[System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.DSFromSourceFilter))]
	public class DSFromSourceFilter : Ixvotix.AudioLab.DSBasicFilter
	{
		#region VCLStorage

		/// <summary>
		/// Holds setting values while they can't go to the native object. The Get and Set calls are
		/// made on the fields without constructing them, and IsAssigned tells which fields were
		/// actually set, so only those are replayed.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Boolean> Enabled;
			public Vcl.VclTmpStorage<Vcl.PumpType> PumpType;
			public Vcl.VclTmpStorage<System.Int32> PumpPriority;
			public Vcl.VclTmpStorage<Ixvotix.SignalLab.ClockSource> ClockSource;
		}

		/// <summary>
		/// When null, the property accessors go straight to the native object. When non-null,
		/// setters write here and getters read from here. It is created by a setter when there is
		/// no handle, or by VCL_PopulateStorage.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		#endregion

		/// <summary>
		/// True while settings are being cached here rather than on the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return (__VCL_TMP_Storage__ != null);
		}

		/// <summary>
		/// Snapshots the settings only if no cache exists yet. The getters read the native values
		/// because the cache field stays null until after the copies. Without a handle, the new
		/// cache is left with nothing copied into it.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ VCL_TEMP_Storage = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != 0)
				{
					VCL_TEMP_Storage.Enabled.Set( Enabled );
					VCL_TEMP_Storage.PumpType.Set( PumpType );
					VCL_TEMP_Storage.PumpPriority.Set( PumpPriority );
					VCL_TEMP_Storage.ClockSource.Set( ClockSource );
				}

				// Publish the cache only after the copies, so that the getters above don't read
				// from it.
				__VCL_TMP_Storage__ = VCL_TEMP_Storage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Runs only when both a handle and a cache exist. The cache is detached before the setters
		/// run, so each setter finds no cache and writes through to the native object instead of
		/// back into the cache.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			if((Get_Own_Handle() != 0) && (__VCL_TMP_Storage__ != null))
			{
				__T_VCL_TMP_STORAGE__ VCL_TEMP_Storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				// Only fields that were set are written, so settings that were never assigned keep
				// their native values.
				if( VCL_TEMP_Storage.Enabled.IsAssigned())
					Enabled = VCL_TEMP_Storage.Enabled.Get();

				if( VCL_TEMP_Storage.PumpType.IsAssigned())
					PumpType = VCL_TEMP_Storage.PumpType.Get();

				if( VCL_TEMP_Storage.PumpPriority.IsAssigned())
					PumpPriority = VCL_TEMP_Storage.PumpPriority.Get();

				if( VCL_TEMP_Storage.ClockSource.IsAssigned())
					ClockSource = VCL_TEMP_Storage.ClockSource.Get();

				if( VCL_TEMP_Storage is System.IDisposable )
					(VCL_TEMP_Storage as System.IDisposable).Dispose();

				VCL_TEMP_Storage = null;

			}

			base.VCL_PopulateFromStorage();
		}

		#region Pins

		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("The Audio Output Pin of the channel.")]
		[System.ComponentModel.Category("OpenWire")]
		public OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			// Each assignment builds a new SourcePin around the given value under the name
			// "OutputPin" and registers that new pin.
			set
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}
		}

		private OpenWire.Proxy.StatePin __m_VCL_EnablePin;
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description("The enable pin of the component.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.StatePin EnablePin
		{
			get { return __m_VCL_EnablePin; }
			set
			{
				__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			}
		}

		private OpenWire.Proxy.SinkPin __m_VCL_ClockPin;
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description("The external clock pin for the source filter.")]
		public OpenWire.Proxy.SinkPin ClockPin
		{
			get { return __m_VCL_ClockPin; }
			set
			{
				__m_VCL_ClockPin = new OpenWire.Proxy.SinkPin( this, "ClockPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( ClockPin );
			}
		}

		#endregion Pins
        #region Sub Components

		/// <summary>
		/// Backing field for the AudioFormat child component. The setter removes the current child
		/// with Remove_VCL_Child before building a new one from the given value.
		/// </summary>
		private Ixvotix.AudioLab.AudioFormat __m_VCL_AudioFormat;
		[System.ComponentModel.Description("Desired output audio format.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public Ixvotix.AudioLab.AudioFormat AudioFormat
		{
			get { return __m_VCL_AudioFormat; }
			set
			{
				Remove_VCL_Child( __m_VCL_AudioFormat );
				__m_VCL_AudioFormat = new Ixvotix.AudioLab.AudioFormat( this, "AudioFormat", value );
			}
		}

		#endregion Sub Components
		#region Properties


		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Enables/Disables(Starts/Stops) the DirectShow filter.")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public bool Enabled
		{
			get
			{
				// Reads the cache whenever one exists, then the native integer property, where any
				// nonzero value means true. With neither cache nor handle it returns false.
				if(__VCL_TMP_Storage__ != null)
					return __VCL_TMP_Storage__.Enabled.Get();

				if( Get_Own_Handle() != 0 )
					return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" ) != 0;

				return false;
			}
			set
			{
				// With no native object yet, create the cache so the value below is kept until
				// VCL_PopulateFromStorage.
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.Enabled.Set(value);
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", value ? 1 : 0 );
			}
		}
    		
		[System.ComponentModel.Description("Specifies the pump type of the component.")]
		[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(Vcl.PumpType.Cycle)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public Vcl.PumpType PumpType
		{
			get
			{
				// Read back in the same way as the setter writes: storage first, then the native
				// object, else the DefaultValue.
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.PumpType.IsAssigned() )
					return __VCL_TMP_Storage__.PumpType.Get();
				// The native integer is cast directly to PumpType. Cycle is returned only when
				// neither an assigned cached value nor a handle exists.
				if( Get_Own_Handle() != 0 )
					return ( Vcl.PumpType )Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "PumpType" );
				return Vcl.PumpType.Cycle;
			}
			set 
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// The enum goes to the native object as its integer value.
				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.PumpType.Set(value);
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "PumpType", (int)value );

			}
		}
    		
		[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the priority of the component as a pump.")]
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public System.Int32 PumpPriority
		{
			get
			{
				// Same order as Enabled: the cache first, then the native object, else 0.
				if(__VCL_TMP_Storage__ != null)
					return __VCL_TMP_Storage__.PumpPriority.Get();

				if( Get_Own_Handle() != 0 )
					return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "PumpPriority" );

				return 0;
			}
			set
			{
				// The value is passed to the native object unchanged, with no range applied here.
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.PumpPriority.Set(value);
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "PumpPriority", value );
			}
		}
    		
		[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(Ixvotix.SignalLab.ClockSource.DirectAudio)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies what should be the desired Clock Source for the Audio data transfer.")]
		public Ixvotix.SignalLab.ClockSource ClockSource
		{
			get
			{
				// Read back in the same way as the setter writes: storage first, then the native
				// object, else the DefaultValue.
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ClockSource.IsAssigned() )
					return __VCL_TMP_Storage__.ClockSource.Get();
				// The native integer is cast directly to ClockSource. DirectAudio is returned only
				// without an assigned cached value or a handle.
				if( Get_Own_Handle() != 0 )
					return ( Ixvotix.SignalLab.ClockSource )Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "ClockSource" );
				return Ixvotix.SignalLab.ClockSource.DirectAudio;
			}
			set 
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.ClockSource.Set(value);
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "ClockSource", (int)value );
			}
		}
    

		#endregion Properties
		#region Methods

		/// <summary>
		/// The native result comes back as a one-byte boolean (U1). These four methods all act on
		/// this component's own native object through Get_Own_Handle().
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool Open()
		{
			return Ixvotix.AudioLab.Native.TALDSFromSourceFilter.Open(Get_Own_Handle());
		}
    
		public void Close()
		{
			Ixvotix.AudioLab.Native.TALDSFromSourceFilter.Close(Get_Own_Handle());
		}
    
		public void Start()
		{
			Ixvotix.AudioLab.Native.TALDSFromSourceFilter.Start(Get_Own_Handle());
		}
    
		public void Stop()
		{
			Ixvotix.AudioLab.Native.TALDSFromSourceFilter.Stop(Get_Own_Handle());
		}
    
		#endregion Methods
		#region Construction

		/// <summary>
		/// Registers this class's three pins, then lets the base register its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			OpenWire.Proxy.Pin.OWPinRegister( ClockPin );

			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Unregisters the same three pins, then the base's.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			OpenWire.Proxy.Pin.OWPinDeleted( ClockPin );

			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Discards any cached settings without applying them, then has the AudioFormat child and
		/// the base discard theirs.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ is System.IDisposable )
					(__VCL_TMP_Storage__ as System.IDisposable).Dispose();

				__VCL_TMP_Storage__ = null;
			}

			__m_VCL_AudioFormat.VCL_DestroyIntStorge();

			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is nonzero, as it is inside most constructors. Otherwise
		/// it rebuilds the native object, pins and child. Unless FromAddRange is true, it then
		/// drops cached settings.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if(m_InUpdate == 0)
			{
				_VCL_InitializeDefaults(false, false);
				if(!FromAddRange)
					VCL_DestroyIntStorge();
			}
		}

		#endregion Construction
    
		/// <summary>
		/// The order matters: the library is loaded first, and the native object is opened (unless
		/// Opened) before the pins and child attach to this component. The last OpenVcl argument is
		/// true in design mode or outside an update. For example, with m_InUpdate at 1 and
		/// m_FromDesignMode false, it is false.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			Ixvotix.AudioLab.Native.TALDSFromSourceFilter._LoagVCLLibrary_();

			if(!Opened)
				OpenVcl("TALDSFromSourceFilter", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0) ));

			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin" );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			__m_VCL_ClockPin = new OpenWire.Proxy.SinkPin( this, "ClockPin" );
			OpenWire.Proxy.Pin.OWPinRegister( ClockPin );

            // Remove the previous AudioFormat child first, because MakeVCLInstance can run this
            // method again on a live component.
            Remove_VCL_Child( __m_VCL_AudioFormat );
            __m_VCL_AudioFormat = new Ixvotix.AudioLab.AudioFormat( this, "AudioFormat" );

			// The base is always told Opened is true, since the native object was handled above.
			base._VCL_InitializeDefaults(FormInitSection, true);
		}

		/// <summary>
		/// The FormInitSection argument goes only to the base. Initialization uses root != null in
		/// its place and Opened=true, so OpenVcl isn't called here.
		/// </summary>
		public DSFromSourceFilter(
			System.ComponentModel.IComponent root,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool __unnamed002
		)
		: base (root, FormInitSection, false)
		{
			// If initialization throws, base.Dispose(true) runs and the exception still propagates
			// to the caller.
			bool Success = false;
			try
			{
				// Raising m_InUpdate makes MakeVCLInstance a no-op during initialization and sets
				// OpenVcl's last argument to m_FromDesignMode alone.
				++m_InUpdate;
				_VCL_InitializeDefaults(( root != null ), true);
				--m_InUpdate;

				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}

		public DSFromSourceFilter(
			System.ComponentModel.IComponent root,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool FormInitSection
		)
		: base (root, FormInitSection, false)
		{
			bool Success = false;
			try
			{
				++m_InUpdate;
				// Unlike the three-argument overload, Opened is false here, so the native object
				// is opened.
				_VCL_InitializeDefaults(( root != null ), false);
				--m_InUpdate;

				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}
    
		/// <summary>
		/// m_InUpdate isn't raised here, so OpenVcl's last argument is true.
		/// </summary>
		public DSFromSourceFilter(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool FormInitSection
		)
		: base (FormInitSection)
		{
			bool Success = false;
			try
			{
				_VCL_InitializeDefaults(FormInitSection, false);
				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}
    
		public DSFromSourceFilter(System.ComponentModel.IContainer container)
		: base(container)
		{
			bool Success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults((container != null), false);
				--m_InUpdate;

				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}

		public DSFromSourceFilter(System.ComponentModel.IComponent root) 
		: base(root)
		{
			bool Success = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults(( root != null ), false);
				--m_InUpdate;

				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// Dummy is not read. With Opened=true, no native object is opened by this class.
		/// </summary>
		public DSFromSourceFilter(int Dummy) 
		: base(100)
		{
			bool Success = false;
			try
			{
				_VCL_InitializeDefaults(false, true);

				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// Opens a native instance without a root, container or m_InUpdate raise.
		/// </summary>
		public DSFromSourceFilter() 
		: base(100)
		{
			bool Success = false;
			try
			{
				_VCL_InitializeDefaults(false, false);
				Success = true;
			}
			finally
			{
				if(!Success)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// The m_IsDisposed check skips this class's cleanup on a repeat call. The cache is
		/// disposed if it implements IDisposable, pins are unregistered before their wrappers are
		/// disposed, and AudioFormat goes last. The finally block runs base cleanup even if a step
		/// throws.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing) 
			{
				try
				{
					if( !m_IsDisposed )
					{
						if( __VCL_TMP_Storage__ != null )
						{
							if( __VCL_TMP_Storage__ is System.IDisposable )
								(__VCL_TMP_Storage__ as System.IDisposable).Dispose();
						}

						OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
						OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
						OpenWire.Proxy.Pin.OWPinDeleted( ClockPin );

						if( __m_VCL_OutputPin is System.IDisposable )
							(__m_VCL_OutputPin as System.IDisposable).Dispose();
						if( __m_VCL_EnablePin is System.IDisposable )
							(__m_VCL_EnablePin as System.IDisposable).Dispose();
						if( __m_VCL_ClockPin is System.IDisposable )
							(__m_VCL_ClockPin as System.IDisposable).Dispose();
						if( __m_VCL_AudioFormat is System.IDisposable )
							(__m_VCL_AudioFormat as System.IDisposable).Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
	}
}
