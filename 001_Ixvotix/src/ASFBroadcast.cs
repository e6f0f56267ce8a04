/*
 * Wraps the native TALASFBroadcast object as a designer component with one OpenWire input pin.
 * Every constructor runs _VCL_InitializeDefaults. That method loads the native library and opens
 * the native object when asked. It then creates and registers InputPin and hands on to the base
 * class. Most constructors raise m_InUpdate around that call, and a constructor that throws
 * disposes what it built. Dispose(true) unregisters and disposes the pin before the base class
 * tears down.
 */
using System;
using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix
{
    namespace AudioLab
    {
    
        [System.ComponentModel.ToolboxItem(true)]
        [System.ComponentModel.Description("Broadcasts WMA or ASF streams over Internet using TCP/IP socket and/or publishing point(s).")]
        [System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.ASFBroadcast) )]
        [System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner) )]
        [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
        public class ASFBroadcast : Ixvotix.AudioLab.ASFBaseBroadcast
        {
		/// <summary>
		/// The setter does not store the passed pin itself: it builds a new SinkPin named
		/// "InputPin" around it, puts that in the field and registers it.
		/// </summary>
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("The Audio Input Pin of the component.")]
		public OpenWire.Proxy.SinkPin InputPin
		{
			get{ return __m_VCL_InputPin; }
			set{ __m_VCL_InputPin = new SinkPin( this, "InputPin", value ); SinkPin.OWPinRegister( InputPin );  }
		}
        OpenWire.Proxy.SinkPin __m_VCL_InputPin = null;


        /// <summary>
        /// Registers this class's pin before the base class registers its own; _VCL_UnRegisterPins
        /// deletes them in the same order.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
			OpenWire.Proxy.SinkPin.OWPinRegister( InputPin );

            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
			OpenWire.Proxy.SinkPin.OWPinDeleted( InputPin ) ;

            base._VCL_UnRegisterPins();
        }


        public override void VCL_DestroyIntStorge()
        {
            base.VCL_DestroyIntStorge();
        }


        /// <summary>
        /// Acts only outside an update (m_InUpdate is 0), passing Opened false so OpenVcl runs.
        /// Unless the call comes from an add-range, internal storage is destroyed afterwards.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false , false );
                if( !FromAddRange )
                    VCL_DestroyIntStorge();
            }
        }


        /// <summary>
        /// Opened says whether the native object already exists. When it is false, OpenVcl creates
        /// it under "TALASFBroadcast" after the native library is loaded.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
Ixvotix.AudioLab.Native.TALASFBroadcast._LoagVCLLibrary_();
			// The last OpenVcl argument is false only outside design mode during an update. For
			// example, m_FromDesignMode false with m_InUpdate 1 gives false, while m_InUpdate 0
			// gives true in either mode.
			if ( ! Opened )
                OpenVcl( "TALASFBroadcast", FormInitSection, ! ( m_FromDesignMode == false && m_InUpdate != 0 ) );
				
			// A new pin is made and registered on every call, so a repeated call from
			// MakeVCLInstance replaces the earlier pin object in the field.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.SinkPin.OWPinRegister( InputPin );
            
            // Opened goes on as true because by this point the native object was opened here or by
            // the caller.
            base._VCL_InitializeDefaults( FormInitSection, true );
        }


        /// <summary>
        /// Passes Opened true, so this class does not call OpenVcl. The chained base constructor
        /// receives FormInitSection, while the local initialisation receives whether root is
        /// non-null.
        /// </summary>
        public ASFBroadcast( System.ComponentModel.IComponent root, bool FormInitSection, bool FromSubClass_01 ) : base( root , FormInitSection , false )
        {
            bool Successful = false;
            try
            {
                // While m_InUpdate is raised, MakeVCLInstance does nothing, and OpenVcl's last
                // argument follows m_FromDesignMode.
                ++m_InUpdate;
                _VCL_InitializeDefaults( root != null, true );
                --m_InUpdate;
                Successful = true;
            }
            finally
            {
                // If initialisation threw, Successful is still false, and the partly built
                // component is disposed before the exception leaves the constructor.
                if (!Successful) base.Dispose(true);
            }
        }

        public ASFBroadcast( System.ComponentModel.IComponent root, bool FormInitSection ) : base( root , FormInitSection , false )
        {
            bool Successful = false;
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults( root != null, false );
                --m_InUpdate;
                Successful = true;
            }
            finally
            {
                if (!Successful) base.Dispose(true);
            }
        }

        /// <summary>
        /// Chains to base(100) and passes Opened true without touching m_InUpdate, so OpenVcl is
        /// not called from this class.
        /// </summary>
        public ASFBroadcast( int Unused ) : base( 100 )
        {
            bool Successful = false;
            try
            {
                _VCL_InitializeDefaults( false, true );
                Successful = true;
            }
            finally
            {
                if (!Successful) base.Dispose(true);
            }
        }

        public ASFBroadcast( bool FormInitSection ) : base(FormInitSection)
        {
            bool Successful = false;
            try
            {
                _VCL_InitializeDefaults(FormInitSection, false);
                Successful = true;
            }
            finally
            {
                if (!Successful) base.Dispose(true);
            }
        }

        public ASFBroadcast( System.ComponentModel.IContainer container ) : base( container)
        {
            bool Successful = false;
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults( container != null, false );
                --m_InUpdate;
                Successful = true;
            }
            finally
            {
                if (!Successful) base.Dispose(true);
            }
        }

        public ASFBroadcast( System.ComponentModel.IComponent root ) : base( root)
        {
            bool Successful = false;
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults( root != null, false );
                --m_InUpdate;
                Successful = true;
            }
            finally
            {
                if (!Successful) base.Dispose(true);
            }
        }

        /// <summary>
        /// Parameterless form: it chains to base(100) and passes Opened false, so OpenVcl runs with
        /// FormInitSection false.
        /// </summary>
        public ASFBroadcast() : base( 100 )
        {
            bool Successful = false;
            try
            {
                this._VCL_InitializeDefaults( false , false );
                Successful = true;
            }
            finally
            {
                if (!Successful) base.Dispose(true);
            }
        }
        
        /// <summary>
        /// Does nothing once m_IsDisposed is set. Otherwise the pin's registration is deleted
        /// before the pin object is disposed.
        /// </summary>
        void Destructor()
        {
            if( m_IsDisposed )
                return;
				OpenWire.Proxy.SinkPin.OWPinDeleted( InputPin ) ;
			(__m_VCL_InputPin as System.IDisposable)?.Dispose();
        }
        /// <summary>
        /// Only Temp true runs Destructor. The finally makes base.Dispose run even if pin cleanup
        /// throws.
        /// </summary>
        protected override void Dispose( bool Temp ) 
        {
            if(Temp)
            {
                try
                {
                    Destructor();
                }
                finally
                {
                    base.Dispose(Temp);
                }
            }
            else
                base.Dispose(Temp);
        }
        }
    }
}
