using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Shared base for the audio signal generators. It provides the output pin and opens no native
    /// object itself.
    /// </summary>
    [Description("Base abstract class for the audio generator components.")]
    [ToolboxItem(false)]
    public class CommonGen : VclComponent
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
            set
            {
                this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
            }
        }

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

        /// <summary>
        /// Opens no native object itself: the derived class has opened it already, and this level
        /// makes and registers its pins. The base always receives true.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
            base._VCL_InitializeDefaults( FormInitSection, true );
        }

        public CommonGen( System.ComponentModel.IComponent root, bool FormInitSection, bool unnamed002 ) : base( root, FormInitSection, false )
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

        public CommonGen( bool FormInitSection ) : base( FormInitSection )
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

        public CommonGen( System.ComponentModel.IContainer container ) : base( container )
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

        public CommonGen( System.ComponentModel.IComponent root ) : base( root )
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
        public CommonGen( int unnamed ) : base( 100 )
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

            OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );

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
