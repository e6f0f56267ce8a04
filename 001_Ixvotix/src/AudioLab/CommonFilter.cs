using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Shared base for filters with one audio input and one audio output. It provides the two
    /// pins and opens no native object itself.
    /// </summary>
    [Description("Base abstract class for the audio filter components.")]
    [ToolboxItem(false)]
    public class CommonFilter : VclComponent
    {
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin = null;
        [Category("OpenWire")]
        [Browsable(true)]
        [Description("The Audio Input Pin of the component.")]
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
            set
            {
                this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
            }
        }

        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( this.InputPin );
            OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( this.InputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Opens no native object itself: the derived class has opened it already, and this level
        /// makes and registers its pins. The base always receives true.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
            this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
            base._VCL_InitializeDefaults( FormInitSection, true );
        }

        public CommonFilter( System.ComponentModel.IComponent root, bool FormInitSection, bool unnamed002 ) : base( root, FormInitSection, false )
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

        public CommonFilter( bool FormInitSection ) : base( FormInitSection )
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

        public CommonFilter( System.ComponentModel.IContainer container ) : base( container )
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

        public CommonFilter( System.ComponentModel.IComponent root ) : base( root )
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
        /// The int argument is unused; the base receives 100.
        /// </summary>
        public CommonFilter( int unnamed ) : base( 100 )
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

        void ReleaseResources()
        {
            // Does nothing once the component is disposed. The pins are unregistered before they
            // are disposed.
            if( this.m_IsDisposed )
                return;

            OpenWire.Proxy.Pin.OWPinDeleted( this.InputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );

            if( this.__m_VCL_InputPin is System.IDisposable )
                ( ( System.IDisposable )this.__m_VCL_InputPin ).Dispose();
            if( this.__m_VCL_OutputPin is System.IDisposable )
                ( ( System.IDisposable )this.__m_VCL_OutputPin ).Dispose();
        }

        protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool _DisposeManagedResources )
        {
            // base.Dispose(true) runs even if releasing resources throws.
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
