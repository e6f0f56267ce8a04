/*
 * Wraps a native compressor object as a designer component with three OpenWire pins, a collection
 * of compression items, a graph child and an Enabled flag. Every constructor runs
 * _VCL_InitializeDefaults, which loads the native library, opens the native object unless told it
 * is already open, creates and registers the pins, rebuilds both children and then calls the base
 * setup. While no native handle exists, Enabled is kept in a private storage object.
 * VCL_PopulateFromStorage later copies that buffered value to the native side and drops the
 * storage. If a constructor fails, the base is disposed; Dispose unregisters the pins and disposes
 * the pins and children before the base.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Ixvotix;
using OpenWire;

#pragma warning disable 109
namespace Ixvotix.AudioLab
{
	[ToolboxItem(true)]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[ToolboxBitmap(typeof(DSAudioCompressor))]
	[Designer(typeof(Design.AudioLab.LocalComponentDesigner))]
	[Description(@"Compresses audio using DirectShow.")]
	public class DSAudioCompressor : VclComponent
	{

		/// <summary>
		/// Shared setup for the constructors and MakeVCLInstance; when Opened is true, OpenVcl is
		/// skipped. The third OpenVcl argument is true when in design mode or when m_InUpdate is
		/// zero. For example, the root and container constructors raise m_InUpdate to 1 first, so
		/// outside design mode they pass false.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened )
		{
			Ixvotix.AudioLab.Native.TALDSAudioCompressor._LoagVCLLibrary_();
			if( ! Opened )
				OpenVcl( "TALDSAudioCompressor", FormInitSection, ! ( ! m_FromDesignMode && ( m_InUpdate != 0 ) ) );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			__m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin" );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			// Detaches any previous child before replacing it, because this method runs again from
			// MakeVCLInstance on an already built component.
			Remove_VCL_Child( __m_VCL_Compressions );
			__m_VCL_Compressions = new Ixvotix.AudioLab.DSAudioCompressionItems( this, "Compressions" );
			Remove_VCL_Child( __m_VCL_Graph );
			__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph" );
			// Passes true because the native object was already opened above, so the base must not
			// open it again.
			base._VCL_InitializeDefaults( FormInitSection, true );
		}

		public DSAudioCompressor( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002 ): base( root, FormInitSection, false )
		{
			// If initialization throws, the finally block disposes the base so the partly built
			// native object is released; the exception still propagates.
			bool InitSuccess = false;
			try
			{
				// While m_InUpdate is nonzero, MakeVCLInstance does nothing and OpenVcl gets false
				// outside design mode.
				++m_InUpdate;
				_VCL_InitializeDefaults( ( root != null? true : false), true );
				--m_InUpdate;
				InitSuccess = true;
			}
			finally
			{
				if( ! InitSuccess )
					base.Dispose( true );
			}
		}

		public DSAudioCompressor( System.ComponentModel.IComponent root, bool FormInitSection ): base( root, FormInitSection, false )
		{
			bool InitSuccess = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( ( root != null? true : false), false );
				--m_InUpdate;
				InitSuccess = true;
			}
			finally
			{
				if( ! InitSuccess )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Leaves m_InUpdate alone, so its OpenVcl flag follows whatever m_InUpdate already is.
		/// </summary>
		public DSAudioCompressor( bool FormInitSection ): base( FormInitSection )
		{
			bool InitSuccess = false;
			try
			{
				_VCL_InitializeDefaults( FormInitSection, false );
				InitSuccess = true;
			}
			finally
			{
				if( ! InitSuccess )
					base.Dispose( true );
			}
		}

		public DSAudioCompressor( System.ComponentModel.IContainer container ): base( container )
		{
			bool InitSuccess = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( ( container != null? true : false), false );
				--m_InUpdate;
				InitSuccess = true;
			}
			finally
			{
				if( ! InitSuccess )
					base.Dispose( true );
			}
		}

		public DSAudioCompressor( System.ComponentModel.IComponent root ): base( root )
		{
			bool InitSuccess = false;
			try
			{
				++m_InUpdate;
				_VCL_InitializeDefaults( ( root != null? true : false), false );
				--m_InUpdate;
				InitSuccess = true;
			}
			finally
			{
				if( ! InitSuccess )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// The int overload passes Opened as true, so unlike the parameterless constructor it never
		/// calls OpenVcl itself.
		/// </summary>
		public DSAudioCompressor( int __unnamed000 ): base( (IntPtr) 100 )
		{
			bool InitSuccess = false;
			try
			{
				_VCL_InitializeDefaults( false, true );
				InitSuccess = true;
			}
			finally
			{
				if( ! InitSuccess )
					base.Dispose( true );
			}
		}

		public DSAudioCompressor(): base( (IntPtr) 100 )
		{
			bool InitSuccess = false;
			try
			{
				_VCL_InitializeDefaults( false, false );
				InitSuccess = true;
			}
			finally
			{
				if( ! InitSuccess )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// The m_IsDisposed check turns repeat calls into no-ops. Pins are unregistered with
		/// OpenWire before they are disposed, and the children are disposed last.
		/// </summary>
		private void DisposeMembers()
		{
			if( m_IsDisposed )
				return;

			if( __VCL_TMP_Storage__ != null )
			{
				if( (object) __VCL_TMP_Storage__ is System.IDisposable )
					( (System.IDisposable) (object) __VCL_TMP_Storage__ ).Dispose();
			}
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			if( (object) __m_VCL_InputPin is System.IDisposable )
				( (System.IDisposable) (object) __m_VCL_InputPin ).Dispose();
			if( (object) __m_VCL_OutputPin is System.IDisposable )
				( (System.IDisposable) (object) __m_VCL_OutputPin ).Dispose();
			if( (object) __m_VCL_EnablePin is System.IDisposable )
				( (System.IDisposable) (object) __m_VCL_EnablePin ).Dispose();
			if( __m_VCL_Compressions != null )
				__m_VCL_Compressions.Dispose();
			if( __m_VCL_Graph != null )
				__m_VCL_Graph.Dispose();
		}

		/// <summary>
		/// The finally block means a throwing member dispose still reaches base.Dispose(true).
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					DisposeMembers();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
				base.Dispose( false );
		}

		/// <summary>
		/// The bool is marshalled as a single byte for native callers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// When a handle exists, the current native Enabled value is copied into the new storage.
		/// Without a handle the storage starts empty, and storage that already exists is left
		/// untouched.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{	if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
				{
					if( Get_Own_Handle() != IntPtr.Zero )
						NewStorage.Enabled.Set( Enabled );
				}
				__VCL_TMP_Storage__ = NewStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Storage is cleared before Enabled is assigned, so the setter writes straight to the
		/// native property instead of buffering the value again.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{	if( ( Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ temp__0 = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				{
					// Only a value that was actually set is pushed; if none was, the native
					// default stays.
					if( temp__0.Enabled.IsAssigned() )
						Enabled = temp__0.Enabled.Get();
				}
				if( (object) temp__0 is System.IDisposable )
					( (System.IDisposable) (object) temp__0 ).Dispose();
			}
			base.VCL_PopulateFromStorage();
		}

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
		OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Throws buffered values away without applying them, then clears the children's storage
		/// and the base's storage. Both children are assumed non-null, as the setup always creates
		/// them.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{	if( __VCL_TMP_Storage__ != null )
			{
				if( (object) __VCL_TMP_Storage__ is System.IDisposable )
					( (System.IDisposable) (object) __VCL_TMP_Storage__ ).Dispose();
				__VCL_TMP_Storage__ = null;
			}
			__m_VCL_Compressions.VCL_DestroyIntStorge();
			__m_VCL_Graph.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Buffers property values set before the native object has a handle.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Rebuilds the component only when not inside a constructor's m_InUpdate window; unless
		/// called from AddRange, the buffered storage is dropped afterwards.
		/// </summary>
		public override void MakeVCLInstance( [MarshalAs(UnmanagedType.I1)] bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorge();
			}
		}

		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description(@"The Audio Input Pin of the compressor.")]
		public OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// Each assignment wraps the value in a fresh pin owned by this component and
				// registers that new pin.
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			}
		}

		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description(@"The compressed data Output Pin of the compressor.")]
		public OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			set
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}
		}

		private OpenWire.Proxy.SinkPin __m_VCL_EnablePin;
		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description(@"The enable pin of the component.")]
		public OpenWire.Proxy.SinkPin EnablePin
		{
			get
			{
				return __m_VCL_EnablePin;
			}
			set
			{
				__m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			}
		}

		private Ixvotix.AudioLab.DSAudioCompressionItems __m_VCL_Compressions;
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description(@"Desired audio compression.")]
		public Ixvotix.AudioLab.DSAudioCompressionItems Compressions
		{
			get
			{
				return __m_VCL_Compressions;
			}
			set
			{
				// Detaches the current child, then builds a new one owned by this component from
				// the assigned value.
				Remove_VCL_Child( __m_VCL_Compressions );
				__m_VCL_Compressions = new Ixvotix.AudioLab.DSAudioCompressionItems( this, "Compressions", value );
			}
		}

		private Ixvotix.AudioLab.DSGraph __m_VCL_Graph;
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description(@"The DirectShow Graph.")]
		[Editor(typeof(Design.AudioLab.LocalPropertyEditor),typeof(UITypeEditor))]
		public Ixvotix.AudioLab.DSGraph Graph
		{
			get
			{
				return __m_VCL_Graph;
			}
			set
			{
				Remove_VCL_Child( __m_VCL_Graph );
				__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph", value );
			}
		}

		/// <summary>
		/// Reads in this order: the buffered value, then the native integer property (nonzero means
		/// true), then true, which matches DefaultValue.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Design.AudioLab.LocalPropertyEditor),typeof(UITypeEditor))]
		[Description(@"Enables/Disables the compressor.")]
		public bool Enabled
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Enabled.IsAssigned() )
					return __VCL_TMP_Storage__.Enabled.Get();
				if( Get_Own_Handle() != IntPtr.Zero )
					return ( 0 == Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" ) ? false : true );
				return true;
			}
			[param: MarshalAs(UnmanagedType.I1)]
			set
			{
				// With no handle, storage is created on demand. Once storage exists, writes go
				// there even if a handle has appeared, until VCL_PopulateFromStorage clears it.
				// For example, setting false before a handle exists buffers false, and later the
				// native property gets 0.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", value ? 1 : 0 );
			}
		}

	}
}
