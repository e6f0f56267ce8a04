/*
 * Serves as a base component for audio blocks with several inputs, exposing one OpenWire output
 * pin and an optional output audio format. _VCL_InitializeDefaults creates the pin and format,
 * then defers to the base with Opened set to true. Constructors wrap initialization so a failure
 * disposes the partial object. Disposal unregisters and disposes the pin and format before the
 * base Dispose runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.AudioLab
{
    [Description("Base abstract class for multi-input audio components.")]
    [ToolboxItem(false)]
    public class MultiInput : VclComponent
    {
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin = null;
		[Category("OpenWire")]
		[Browsable(true)]
		[Description("The Audio Output Pin of the component.")]
	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public OpenWire.Proxy.SourcePin OutputPin
		{
            get
            {
                return this.__m_VCL_OutputPin;
            }
            // Wraps the assigned pin in a new proxy named "OutputPin" owned by this component and
            // registers it immediately.
            set
            {
                this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			    OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
            }
		}

        private OptionalAudioFormat __m_VCL_AudioFormat = null;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Desired output audio format.")]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
        public OptionalAudioFormat AudioFormat
        {
            get
            {
                return this.__m_VCL_AudioFormat;
            }
            set
            {
                // The previous format is detached as a child before the replacement is built
                // around the assigned value.
                this.Remove_VCL_Child( this.__m_VCL_AudioFormat );
                this.__m_VCL_AudioFormat = new OptionalAudioFormat( this, "AudioFormat", value );
            }
        }

        /// <summary>
        /// The output pin is registered or deleted before the base does the same for its own pins.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
		    base._VCL_RegisterPins();
        }

		public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );
		    base._VCL_UnRegisterPins();
        }

        public override void VCL_DestroyIntStorge()
        {
            // Clears buffered values in the format child before the base clears its own.
            this.__m_VCL_AudioFormat.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// Builds a fresh registered output pin and replaces any existing format child. Opened is
        /// passed to the base as true.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );

            this.Remove_VCL_Child( this.__m_VCL_AudioFormat );
            this.__m_VCL_AudioFormat = new OptionalAudioFormat( this, "AudioFormat" );

            base._VCL_InitializeDefaults( FormInitSection, true );
        }

        /// <summary>
        /// Raises m_InUpdate during initialization and disposes the partial component if
        /// initialization throws. FormInitSection comes from whether root is non-null.
        /// </summary>
        public MultiInput( System.ComponentModel.IComponent root, bool FormInitSection, bool unnamed002 )
            : base( root, FormInitSection, false )
	    {
            bool initialized = false;
            try
            {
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

        public MultiInput( System.ComponentModel.IComponent root, bool FormInitSection )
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

        public MultiInput( bool FormInitSection ) : base( FormInitSection )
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
        
        public MultiInput( System.ComponentModel.IContainer container ) : base( container )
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

        public MultiInput( System.ComponentModel.IComponent root ) : base( root )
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
        /// This constructor and the parameterless one call base( 100 ) and do not raise m_InUpdate.
        /// </summary>
        public MultiInput( int unnamed ) : base( 100 )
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

        public MultiInput() : base( 100 )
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

        void ReleaseResources()
        {
            // Skips all work when already disposed, so repeated disposal releases nothing twice.
            if( this.m_IsDisposed )
                return;

            OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );

            if( this.__m_VCL_OutputPin is System.IDisposable )
                ( ( System.IDisposable )this.__m_VCL_OutputPin ).Dispose();

            if( this.__m_VCL_AudioFormat is System.IDisposable )
                ( ( System.IDisposable )this.__m_VCL_AudioFormat ).Dispose();
        }
	    /// <summary>
	    /// The finally block makes sure base.Dispose(true) still runs if releasing the pin or
	    /// format throws.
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
}
