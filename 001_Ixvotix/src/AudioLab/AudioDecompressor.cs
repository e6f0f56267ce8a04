/*
 * Defines a base decompressor component with three OpenWire pins and an Enabled switch, and a
 * concrete AudioDecompressor that adds an output audio format and a collection of decompression
 * items. Before a native handle exists, writes to Enabled are kept in a private temporary storage
 * object. VCL_PopulateFromStorage later copies them to the native "Enabled" property and drops the
 * storage. Every constructor runs the class's _VCL_InitializeDefaults and disposes the half-built
 * component if that throws. Disposal releases owned objects first, then hands off to the base
 * Dispose in a finally block.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.AudioLab
{
    [ToolboxItem(false)]
    [Description("Basic abstract class for Audio Decompressors.")]
    public class BasicDecompressor : VclComponent
    {
	    /// <summary>
	    /// Reports true while Enabled changes are buffered in temporary storage rather than applied
	    /// to the native side.
	    /// </summary>
	    [return: MarshalAs(UnmanagedType.U1)]
	    public override bool	Get_Has_Storage()
	    {
		    return ( this.__VCL_TMP_Storage__ != null );
	    }

	    /// <summary>
	    /// Creates storage only when none exists, so a second call keeps the values already
	    /// buffered; base.VCL_PopulateStorage runs in every case.
	    /// </summary>
	    public override void	VCL_PopulateStorage( [MarshalAs( UnmanagedType.U1 )] bool InvalidateHandle )
	    {
		    if( null == this.__VCL_TMP_Storage__ )
		    {
			    __T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();

			    // With a handle, the current native Enabled value is captured so it survives until
			    // VCL_PopulateFromStorage. Without one, Enabled stays unassigned and the getter
			    // falls back to its default of true.
			    if( this.Get_Own_Handle() != 0 )
				    Storage.Enabled.Set( this.Enabled );
			    this.__VCL_TMP_Storage__ = Storage;
		    }
		    base.VCL_PopulateStorage( InvalidateHandle );
	    }

	    public override void	VCL_PopulateFromStorage()
	    {
		    // Works only when both a handle and buffered storage exist; otherwise only the base
		    // call runs.
		    if( ( this.Get_Own_Handle() != 0 ) && ( this.__VCL_TMP_Storage__ != null ) )
		    {
			    __T_VCL_TMP_STORAGE__ Storage = this.__VCL_TMP_Storage__;
			    // The field is cleared before Enabled is assigned, so the setter sees no storage
			    // and a nonzero handle and writes to the native property instead of back into the
			    // buffer.
			    this.__VCL_TMP_Storage__ = null;

			    // Only values that were actually set are applied, so an untouched Enabled does not
			    // overwrite the native value.
			    if( Storage.Enabled.IsAssigned() )
				    this.Enabled = Storage.Enabled.Get();

			    if( Storage is IDisposable )
				    ( ( IDisposable )Storage ).Dispose();
		    }
		    base.VCL_PopulateFromStorage();
	    }

		private OpenWire.Proxy.SourcePin        __m_VCL_OutputPin = null;
		[Browsable(true)]
            [Description("The Audio Output Pin of the decompressor.")]
		[Category("OpenWire")]
	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.SourcePin OutputPin
		{
            get
            {
                return this.__m_VCL_OutputPin;
            }
            // The assigned pin is wrapped in a new proxy named "OutputPin" owned by this
            // component, and the new proxy is registered at once.
            set
            {
                this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			    OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
            }
		}

		private OpenWire.Proxy.SinkPin        __m_VCL_InputPin = null;
		[Browsable(true)]
            [Description("The Compressed Audio Input Pin of the decompressor.")]
		[Category("OpenWire")]
	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.SinkPin InputPin
		{
            get
            {
                return this.__m_VCL_InputPin;
            }
            set
            {
                this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
    			OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
            }
		}

		private OpenWire.Proxy.SinkPin        __m_VCL_EnablePin = null;
		[Browsable(true)]
		[Description("The enable pin of the component.")]
		[Category("OpenWire")]
	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.SinkPin EnablePin
		{
            get
            {
                return this.__m_VCL_EnablePin;
            }
            set
            {
                this.__m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin", value );
    			OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_EnablePin );
            }
		}

	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	    [DefaultValue(true)]
	    [Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	    [Browsable(true)]
	    [Description("Enables/Disables the decompressor.")]
	    public bool Enabled
	    {
		    // Reading order: a buffered value wins, then the native integer property when a handle
		    // exists (nonzero means true), else true. Example: with no handle and nothing buffered
		    // the result is true; after Enabled = false it is false from storage.
		    [return: MarshalAs(UnmanagedType.U1)]
		    get {	return ( this.__VCL_TMP_Storage__ != null && this.__VCL_TMP_Storage__.Enabled.IsAssigned() ) ? this.__VCL_TMP_Storage__.Enabled.Get() :
					    ( this.Get_Own_Handle() != 0 ) ? ( Vcl.Native.Access.VCL_GetIntegerProperty( this.Get_VCL_Handle(), "Enabled" ) != 0 ? true : false ) : true;	}
		    // With no handle, storage is created on demand so the value is never lost. With a
		    // handle and no storage, the value goes straight to native as 1 or 0.
		    [param: MarshalAs(UnmanagedType.U1)]
		    set {	if( ( this.Get_Own_Handle() == 0 ) && ( this.__VCL_TMP_Storage__ == null ) )
						    this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

					    if( this.__VCL_TMP_Storage__ != null )
						    this.__VCL_TMP_Storage__.Enabled.Set( value );
					    else
						    Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", value ? 1 : 0 );	}
	    }

		/// <summary>
		/// Holds the buffered property values; VclTmpStorage tracks whether each value was
		/// assigned, as read through IsAssigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool>	Enabled;
		}

		/// <summary>
		/// Null means nothing is buffered and Enabled reads and writes the native property
		/// directly.
		/// </summary>
		private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__ = null;

        /// <summary>
        /// Registers this class's three pins before the base class registers its own;
        /// _VCL_UnRegisterPins deletes them in the same order.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( this.InputPin );
            OpenWire.Proxy.Pin.OWPinRegister( this.EnablePin );
		    base._VCL_RegisterPins();
        }

		public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( this.InputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( this.EnablePin );
		    base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Discards buffered values without applying them, disposing the storage if it is
        /// disposable.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            if( this.__VCL_TMP_Storage__ != null )
            {
                if( this.__VCL_TMP_Storage__ is IDisposable )
                    ( ( IDisposable )this.__VCL_TMP_Storage__ ).Dispose();

                this.__VCL_TMP_Storage__ = null;
            }

            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// Creates fresh output, input and enable pins and registers each one. It then passes
        /// Opened as true to the base so the base does not open anything again.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );

            this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
    		OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );

            this.__m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin" );
    		OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_EnablePin );

			base._VCL_InitializeDefaults( FormInitSection, true );
        }

        /// <summary>
        /// Each constructor follows one pattern: raise m_InUpdate around initialization where
        /// shown, then mark success. If initialization throws, the finally block disposes the
        /// partly built component and the exception continues. FormInitSection is derived from
        /// whether root is non-null.
        /// </summary>
        public BasicDecompressor( System.ComponentModel.IComponent root, bool FormInitSection, bool unnamed002 )
            : base( root, FormInitSection, false )
	    {
            bool initialized = false;
            try
            {
                // m_InUpdate is nonzero while defaults are built; derived classes read it to
                // decide how to open the native instance.
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( root != null ),  true );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        public BasicDecompressor( System.ComponentModel.IComponent root, bool FormInitSection )
            : base( root, FormInitSection, false )
	    {
            bool initialized = false;
            try
            {
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( root != null ), false );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        /// <summary>
        /// This constructor and the two that call base( 100 ) run initialization without raising
        /// m_InUpdate.
        /// </summary>
        public BasicDecompressor( bool FormInitSection ) : base( FormInitSection )
	    {
            bool initialized = false;
            try
            {
                this._VCL_InitializeDefaults( FormInitSection, false );
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }
        
        public BasicDecompressor( System.ComponentModel.IContainer container ) : base( container )
	    {
            bool initialized = false;
            try
            {
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( container != null ), false );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        public BasicDecompressor( System.ComponentModel.IComponent root ) : base( root )
	    {
            bool initialized = false;
            try
            {
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( root != null ), false );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        /// <summary>
        /// Passes Opened as true, which tells derived initializers to skip opening the native
        /// instance.
        /// </summary>
        public BasicDecompressor( int unnamed ) : base( 100 )
	    {
            bool initialized = false;
            try
            {
                this._VCL_InitializeDefaults( false, true );
                initialized = true;
             }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        public BasicDecompressor() : base( 100 )
	    {
            bool initialized = false;
            try
            {
                this._VCL_InitializeDefaults( false, false );
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        /// <summary>
        /// Does nothing once the component is marked disposed, so a repeated Dispose does not
        /// release twice.
        /// </summary>
        void ReleaseResources()
        {
            if( this.m_IsDisposed )
                return;

            if( this.__VCL_TMP_Storage__ != null )
            {
                if( this.__VCL_TMP_Storage__ is System.IDisposable )
                    ( ( System.IDisposable )this.__VCL_TMP_Storage__ ).Dispose();
            }

            // Pins are unregistered from OpenWire before they are disposed.
            OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( this.InputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( this.EnablePin );

            if( this.__m_VCL_OutputPin is System.IDisposable )
                ( ( System.IDisposable )this.__m_VCL_OutputPin ).Dispose();

            if( this.__m_VCL_InputPin is System.IDisposable )
                ( ( System.IDisposable )this.__m_VCL_InputPin ).Dispose();

            if( this.__m_VCL_EnablePin is System.IDisposable )
                ( ( System.IDisposable )this.__m_VCL_EnablePin ).Dispose();
        }
	    /// <summary>
	    /// On managed disposal, the finally block makes sure base.Dispose(true) runs even if
	    /// releasing resources throws. On finalizer-style disposal only the base runs.
	    /// </summary>
	    protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool _DisposeManagedResources )
	    {
		    if( _DisposeManagedResources )
		    {
			    try
			    {
				    ReleaseResources();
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
    /// Concrete toolbox component that opens a native "TALAudioDecompressor" instance and owns its
    /// AudioFormat and Decompressions children.
    /// </summary>
    [Designer(typeof(Design.AudioLab.LocalComponentDesigner))]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [ToolboxItem(true)]
    [Description("Decompresses compressed audio.")]
    [System.Drawing.ToolboxBitmap(typeof(AudioDecompressor))]
    public class AudioDecompressor : BasicDecompressor
    {
        private AudioFormat __m_VCL_AudioFormat = null;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Desired output audio format.")]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
        public AudioFormat AudioFormat
        {
            get
            {
                return this.__m_VCL_AudioFormat;
            }
            set
            {
                // The old child is detached before the replacement is built around the assigned
                // value. The Decompressions setter follows the same order.
                this.Remove_VCL_Child( this.__m_VCL_AudioFormat );
                this.__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value );
            }
        }

		private AudioCompressionItems __m_VCL_Decompressions = null;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Desired audio decompressions.")]
		[Browsable(true)]
        public AudioCompressionItems Decompressions
        {
            get
            {
                return this.__m_VCL_Decompressions;
            }
            set
            {
                this.Remove_VCL_Child( this.__m_VCL_Decompressions );
                this.__m_VCL_Decompressions = new AudioCompressionItems( this, "Decompressions", value );
            }
        }

        /// <summary>
        /// Buffered values are cleared in the children first, then in the base, which clears
        /// Enabled.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            this.__m_VCL_AudioFormat.VCL_DestroyIntStorge();
            this.__m_VCL_Decompressions.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }

		/// <summary>
		/// Runs only outside an update (m_InUpdate is 0). It rebuilds defaults with Opened false,
		/// so the native instance is opened. Unless called from AddRange, buffered values are
		/// discarded afterwards.
		/// </summary>
		public override void MakeVCLInstance( [MarshalAs( UnmanagedType.U1 )] bool FromAddRange )
		{
            if( this.m_InUpdate == 0 )
            {
                this._VCL_InitializeDefaults( false, false );

                if( ! FromAddRange )
                    VCL_DestroyIntStorge();
            }
		}

        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            // The native library is loaded before OpenVcl tries to create the instance.
            Native.TALAudioDecompressor._LoagVCLLibrary_();
			if( !Opened )
				this.OpenVcl( "TALAudioDecompressor", FormInitSection, ( !m_FromDesignMode && ( this.m_InUpdate != 0 ) ) ? false : true );

            // Existing children are detached before new default AudioFormat and Decompressions
            // objects replace them.
            this.Remove_VCL_Child( this.__m_VCL_AudioFormat );
            this.__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );

            this.Remove_VCL_Child( this.__m_VCL_Decompressions );
            this.__m_VCL_Decompressions = new AudioCompressionItems( this, "Decompressions" );

			// The base initializer runs afterwards, so the pins are created again here, replacing
			// those made by the base constructor.
			base._VCL_InitializeDefaults( FormInitSection, true );
        }

        /// <summary>
        /// With Opened true, OpenVcl is skipped and only the library load and the child objects are
        /// set up.
        /// </summary>
        public AudioDecompressor( System.ComponentModel.IComponent root, bool FormInitSection, bool unnamed )
            : base( root, FormInitSection, false )
	    {
            bool initialized = false;
            try
            {
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( root != null ), true );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        public AudioDecompressor( System.ComponentModel.IComponent root, bool FormInitSection )
            : base( root, FormInitSection, false )
	    {
            bool initialized = false;
            try
            {
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( root != null ), false );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        public AudioDecompressor( bool FormInitSection ) : base( FormInitSection )
	    {
            bool initialized = false;
            try
            {
                this._VCL_InitializeDefaults( FormInitSection, false );
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }
        
        public AudioDecompressor( System.ComponentModel.IContainer container ) : base( container )
	    {
            bool initialized = false;
            try
            {
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( container != null ), false );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        public AudioDecompressor( System.ComponentModel.IComponent root ) : base( root )
	    {
            bool initialized = false;
            try
            {
                ++this.m_InUpdate;
                this._VCL_InitializeDefaults( ( root != null ), false );
                --this.m_InUpdate;
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        public AudioDecompressor( int unnamed ) : base( 100 )
	    {
            bool initialized = false;
            try
            {
                this._VCL_InitializeDefaults( false, true );
                initialized = true;
             }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        public AudioDecompressor() : base( 100 )
	    {
            bool initialized = false;
            try
            {
                this._VCL_InitializeDefaults( false, false );
                initialized = true;
            }
            finally
            {
                if( ! initialized )
                    base.Dispose( true );
            }
	    }

        /// <summary>
        /// Disposes the AudioFormat and Decompressions children; the base Dispose later releases
        /// pins and storage.
        /// </summary>
        void ReleaseResources()
        {
            if( this.m_IsDisposed )
                return;

            if( this.__m_VCL_AudioFormat is System.IDisposable )
                ( ( System.IDisposable )this.__m_VCL_AudioFormat ).Dispose();

            if( this.__m_VCL_Decompressions is System.IDisposable )
                ( ( System.IDisposable )this.__m_VCL_Decompressions ).Dispose();

        }
	    protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool _DisposeManagedResources )
	    {
		    if( _DisposeManagedResources )
		    {
			    try
			    {
				    ReleaseResources();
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
