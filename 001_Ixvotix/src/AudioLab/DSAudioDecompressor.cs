/*
 * Wraps a native TALDSAudioDecompressor object as a designable .NET component that exposes an
 * Enabled flag, three OpenWire pins and three child objects: AudioFormat, Decompressions and
 * Graph. Every constructor goes through _VCL_InitializeDefaults, which loads the native library,
 * opens the native object unless it is marked as already open, and then rebuilds the children and
 * pins. While there is no native handle, Enabled is kept in a private temporary storage object.
 * VCL_PopulateStorage and VCL_PopulateFromStorage move that value between the storage and the
 * native property. Dispose unregisters the pins, disposes the children and pins, and then calls
 * the base class.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem(true)]
	[System.Drawing.ToolboxBitmap(typeof( DSAudioDecompressor))]
	[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Designer( typeof( Ixvotix.Design.AudioLab.LocalComponentDesigner))]
	[System.ComponentModel.Description( @"Decompresses compressed audio using DirectShow.")]
	public class DSAudioDecompressor : Vcl.VclComponent
	{
		[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)]
		public override bool Get_Has_Storage()
		{
			// Storage exists only while values are held away from the native object; the Enabled
			// accessors create it and VCL_PopulateFromStorage clears it.
			return ( __VCL_TMP_Storage__ != null );
		}
		public override void VCL_PopulateStorage( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool InvalidateHandle)
		{
			// Storage is built only when none exists, so a value already cached by the Enabled
			// setter is kept.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ VCL_tmp_Storage = new __T_VCL_TMP_STORAGE__();
				// The Enabled getter runs here before storage is assigned, so it reads the native
				// property rather than an empty cache. Without a handle the slot stays unassigned
				// and nothing will be written back.
				if( Get_Own_Handle() != 0 )
					VCL_tmp_Storage.Enabled.Set( Enabled );

				__VCL_TMP_Storage__ = VCL_tmp_Storage;
			}

			// The base call runs whether or not storage was created here.
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			// This needs both a live handle and cached values; otherwise nothing is applied and
			// any storage is left in place.
			if( ( Get_Own_Handle() != 0 ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ VCL_tmp_Storage = __VCL_TMP_Storage__;
				// Storage is cleared before Enabled is assigned, so the setter finds a handle and
				// no storage and writes straight to the native property instead of caching the
				// value again.
				__VCL_TMP_Storage__ = null;

				// Only a value that was actually set is applied; an unassigned slot leaves the
				// native value untouched.
				if( VCL_tmp_Storage.Enabled.IsAssigned() )
					Enabled = VCL_tmp_Storage.Enabled.Get();

				// Disposal happens only if the storage object implements IDisposable.
				System.IDisposable VCL_tmp_Disposable = VCL_tmp_Storage as System.IDisposable;

				if( VCL_tmp_Disposable != null )
					VCL_tmp_Disposable.Dispose();
			}

			base.VCL_PopulateFromStorage();
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable( true)]
		[System.ComponentModel.Category( @"OpenWire")]
		[System.ComponentModel.Description( @"The Audio Output Pin of the decompressor.")]
		public OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				OpenWire.Proxy.SourcePin RetValue = __m_VCL_OutputPin;
				return RetValue;
			}

			set
			{
				// Setting the property builds a new proxy pin from value under the same name and
				// registers it with OpenWire through the getter.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category( @"OpenWire")]
		[System.ComponentModel.Browsable( true)]
		[System.ComponentModel.Description( @"The Compressed Audio Input Pin of the decompressor.")]
		public OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				OpenWire.Proxy.SinkPin RetValue = __m_VCL_InputPin;
				return RetValue;
			}

			set
			{
				// This follows the same replace-then-register pattern as OutputPin.
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category( @"OpenWire")]
		[System.ComponentModel.Browsable( true)]
		[System.ComponentModel.Description( @"The enable pin of the component.")]
		public OpenWire.Proxy.SinkPin EnablePin
		{
			get
			{
				OpenWire.Proxy.SinkPin RetValue = __m_VCL_EnablePin;
				return RetValue;
			}

			set
			{
				__m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable( true)]
		[System.ComponentModel.Editor( typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof( System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( @"Desired output audio format.")]
		public Ixvotix.AudioLab.AudioFormat AudioFormat
		{
			get
			{
				Ixvotix.AudioLab.AudioFormat RetValue = __m_VCL_AudioFormat;
				return RetValue;
			}

			set
			{
				// The current child is detached through Remove_VCL_Child before a new AudioFormat
				// is built from value under the same name.
				Remove_VCL_Child(__m_VCL_AudioFormat);
				__m_VCL_AudioFormat = new Ixvotix.AudioLab.AudioFormat( this, "AudioFormat", value);
			}
		}
		/// <summary>
		/// Content visibility makes the designer serialize the items inside the collection rather
		/// than the property reference.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Browsable( true)]
		[System.ComponentModel.Description( @"Desired audio decompressions.")]
		public Ixvotix.AudioLab.DSAudioCompressionItems Decompressions
		{
			get
			{
				Ixvotix.AudioLab.DSAudioCompressionItems RetValue = __m_VCL_Decompressions;
				return RetValue;
			}

			set
			{
				Remove_VCL_Child(__m_VCL_Decompressions);
				__m_VCL_Decompressions = new Ixvotix.AudioLab.DSAudioCompressionItems( this, "Decompressions", value);
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable( true)]
		[System.ComponentModel.Editor( typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof( System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description( @"The DirectShow Graph.")]
		public Ixvotix.AudioLab.DSGraph Graph
		{
			get
			{
				Ixvotix.AudioLab.DSGraph RetValue = __m_VCL_Graph;
				return RetValue;
			}

			set
			{
				Remove_VCL_Child(__m_VCL_Graph);
				__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph", value);
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable( true)]
		[System.ComponentModel.Editor( typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof( System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue( true)]
		[System.ComponentModel.Description( @"Enables/Disables the decompressor.")]
		public bool Enabled
		{
			[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// Reads follow a fixed order: a cached value first, then the native property when
				// a handle exists, otherwise the default true. Example: setting false before a
				// handle exists caches false, and the getter returns false without a native call.
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
					return __VCL_TMP_Storage__.Enabled.Get();
			
				if( Get_Own_Handle() != 0 )
					return 0 != Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" );
			
				return true;
			}

			[param: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				// With no handle, storage is created on demand so the value has somewhere to go.
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// Whenever storage exists the value goes into it, even if a handle now exists. It
				// reaches the native object only through VCL_PopulateFromStorage.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value != false );
					return;
				}

				// The native integer property is given 1 for true and 0 for false.
				Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", value ? 1 : 0 );
			}
		}
		public override void _VCL_RegisterPins()
		{
			// Own pins are registered before the base class registers its pins;
			// _VCL_UnRegisterPins deletes them in the same order.
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			base._VCL_UnRegisterPins();
		}
		public override void VCL_DestroyIntStorge()
		{
			// Cached values are discarded without being written back, so an Enabled value set
			// before a handle existed is lost here.
			if( __VCL_TMP_Storage__ != null )
			{
				System.IDisposable VCL_tmp_Storage = __VCL_TMP_Storage__ as System.IDisposable;

				if ( VCL_tmp_Storage != null )
					VCL_tmp_Storage.Dispose();

				__VCL_TMP_Storage__ = null;
			}

			// The child fields are assigned by _VCL_InitializeDefaults, so this relies on
			// initialization having run.
			__m_VCL_AudioFormat.VCL_DestroyIntStorge();
			__m_VCL_Decompressions.VCL_DestroyIntStorge();
			__m_VCL_Graph.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		public override void MakeVCLInstance([System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool FromAddRange)
		{
			// While m_InUpdate is nonzero, as it is inside most constructors, this returns
			// immediately.
			if(m_InUpdate != 0)
				return;

			// FromAddRange false passes Opened true, so OpenVcl is skipped and storage is then
			// destroyed. FromAddRange true passes Opened false, so the native object is opened and
			// storage is kept.
			_VCL_InitializeDefaults( false, FromAddRange == false );
			if(FromAddRange == false)
				VCL_DestroyIntStorge();
		}
		// Methods
		protected void _VCL_InitializeDefaults( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool Opened)
		{
			// The native library is loaded on every call, before any OpenVcl.
			Ixvotix.AudioLab.Native.TALDSAudioDecompressor._LoagVCLLibrary_();

			// The third argument is false only outside design mode while m_InUpdate is nonzero.
			// Example: with m_FromDesignMode false and m_InUpdate 1, (true && true) == false gives
			// false.
			if(!Opened)
				base.OpenVcl( "TALDSAudioDecompressor", FormInitSection, ((m_FromDesignMode == false) && (m_InUpdate != 0)) == false );

			// Each call detaches and rebuilds every child with default contents and recreates and
			// registers every pin.
			Remove_VCL_Child(__m_VCL_AudioFormat);
			__m_VCL_AudioFormat = new Ixvotix.AudioLab.AudioFormat( this, "AudioFormat");
			Remove_VCL_Child(__m_VCL_Decompressions);
			__m_VCL_Decompressions = new Ixvotix.AudioLab.DSAudioCompressionItems( this, "Decompressions");
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			__m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin" );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			Remove_VCL_Child(__m_VCL_Graph);
			__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph");
			// Opened is passed as true because the native object is open by this point.
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
		public DSAudioDecompressor( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool Dummy0) : base( root, FormInitSection, false )
		{
			try
			{
				// Raising m_InUpdate for the duration of initialization makes any MakeVCLInstance
				// call inside it return at once, and feeds the in-update state to OpenVcl.
				m_InUpdate ++;
				// This overload passes Opened true, so no native object is opened here.
				_VCL_InitializeDefaults( root != null, true);
				m_InUpdate --;
			}
			catch
			{
				// A failure disposes the instance and is then rethrown to the caller.
				Dispose( true);
				throw;
			}
		}
		public DSAudioDecompressor( System.ComponentModel.IComponent root, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection) : base( root, FormInitSection, false)
		{
			try
			{
				m_InUpdate ++;
				_VCL_InitializeDefaults( root != null, false);
				m_InUpdate --;
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		public DSAudioDecompressor( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection) : base( FormInitSection)
		{
			try
			{
				// m_InUpdate is left unchanged, so OpenVcl receives true as its third argument
				// outside an enclosing update.
				_VCL_InitializeDefaults( FormInitSection, false);
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		public DSAudioDecompressor( System.ComponentModel.IContainer container) : base( container)
		{
			try
			{
				m_InUpdate ++;
				_VCL_InitializeDefaults( container != null, false);
				m_InUpdate --;
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		public DSAudioDecompressor( System.ComponentModel.IComponent root) : base( root)
		{
			try
			{
				m_InUpdate ++;
				_VCL_InitializeDefaults( root != null, false);
				m_InUpdate --;
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		public DSAudioDecompressor( int Dummy0) : base( 100 )
		{
			try
			{
				// Opened true means initialization skips OpenVcl.
				_VCL_InitializeDefaults( false, true);
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		public DSAudioDecompressor() : base( 100 )
		{
			try
			{
				// Opened false means the native TALDSAudioFilter...
				_VCL_InitializeDefaults( false, false);
			}
			catch
			{
				Dispose( true);
				throw;
			}
		}
		// Fields
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin = null;
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin = null;
		private OpenWire.Proxy.SinkPin __m_VCL_EnablePin = null;
		/// <summary>
		/// This stays null whenever Enabled goes straight to the native property.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		private AudioFormat __m_VCL_AudioFormat = null;
		private DSAudioCompressionItems __m_VCL_Decompressions = null;
		private DSGraph __m_VCL_Graph = null;
		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// IsAssigned tells apart a stored value from a slot that was never set.
			/// </summary>
			public Vcl.VclTmpStorage<bool> Enabled = new Vcl.VclTmpStorage<bool>();
		}
		#region IDisposable Members
		private void Dispose_Components()
		{
			// Returns early if the instance is already disposed, so a second Dispose skips child
			// teardown.
			if( m_IsDisposed )
				return;

			if( __VCL_TMP_Storage__ != null )
			{
				System.IDisposable VCL_tmp_Storage = __VCL_TMP_Storage__ as System.IDisposable;

				if( VCL_tmp_Storage != null )
					VCL_tmp_Storage.Dispose();
			}
			// Pins are unregistered from OpenWire before their proxies are disposed below.
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			if( __m_VCL_AudioFormat != null )
				__m_VCL_AudioFormat.Dispose();

			if( __m_VCL_Decompressions != null )
				__m_VCL_Decompressions.Dispose();

			if( __m_VCL_OutputPin != null )
				__m_VCL_OutputPin.Dispose();
			
			if( __m_VCL_InputPin != null )
				__m_VCL_InputPin.Dispose();
			
			if( __m_VCL_EnablePin != null )
				__m_VCL_EnablePin.Dispose();
			
			if( __m_VCL_Graph != null )
				__m_VCL_Graph.Dispose();
		}

		protected override void Dispose( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if( disposing )
			{
				try
				{
					// The finally block makes base disposal run even if tearing down the children
					// throws.
					Dispose_Components();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
				base.Dispose( false );
		}

		#endregion
	}
}
