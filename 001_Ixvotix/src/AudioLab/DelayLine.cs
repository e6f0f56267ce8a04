/*
 * Wraps a native delay-line object as a filter component whose only setting of its own is a
 * DelayValue child property. _VCL_InitializeDefaults, called by every constructor, loads the
 * native library, opens the native object when needed and rebuilds the DelayValue child, so the
 * child is non-null once construction succeeds. It keeps no temporary storage of its own, so
 * VCL_DestroyIntStorge and disposal only forward to the child and the base class.
 */
using System;
using Vcl.Native;

namespace Ixvotix.AudioLab
{
    [System.ComponentModel.Designer (typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
    [System.ComponentModel.TypeConverter (typeof(Vcl.VCLCopmonentConverter))]
    [System.ComponentModel.ToolboxItem (true)]
    [System.ComponentModel.Description ( "Delays the signal.")]
    [System.Drawing.ToolboxBitmap(typeof( DelayLine ))]
    public class DelayLine : CommonFilter
    {
	    /// <summary>
	    /// Replaced as a whole, not edited in place, by the property setter and by
	    /// _VCL_InitializeDefaults.
	    /// </summary>
	    private SignalLab.DelayValue __m_VCL_DelayValue;
        [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor (typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable (true)]
        [System.ComponentModel.Description ( "Delay of the audio in samples or time.")]
        public SignalLab.DelayValue DelayValue
        {
            get { return __m_VCL_DelayValue; }
            set 
            {
				// Detaches the old child before building a new one that copies the settings of
				// value under the name DelayValue.
				this.Remove_VCL_Child(__m_VCL_DelayValue);
                __m_VCL_DelayValue = new SignalLab.DelayValue(this, "DelayValue", value);
            }
        }
	    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable (false)]

        public override Vcl.VclBinaryData InternalData
        {
            get { return fBinaryData; }
            set 
            {
                // The owner is set only for a non-null value; assigning null just clears the
                // field.
                fBinaryData = value;
                if( fBinaryData != null )
                    fBinaryData.SetOwner( this );
            }
        }

        public override void VCL_DestroyIntStorge()
        {
            // The child's pending storage is cleared before the base storage. The child exists
            // because every constructor creates it.
            __m_VCL_DelayValue.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }



        public override void MakeVCLInstance(bool FromAddRange)
        {
            // Skipped while m_InUpdate is nonzero, as it is inside the constructors that increment
            // it. Storage is discarded only when FromAddRange is false.
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                if( ! FromAddRange )
                    VCL_DestroyIntStorge();
            }
        }

        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            Native.TALDelayLine._LoagVCLLibrary_();
            // The third argument is false only outside design mode during an update; for example,
            // m_FromDesignMode false with m_InUpdate 1 gives false.
            if( ! Opened )
                OpenVcl( "TALDelayLine", FormInitSection, ! ( !m_FromDesignMode && m_InUpdate != 0 ));
				
	        // The old child is removed before a default one is built, so repeated calls leave no
	        // stale child attached.
	        this.Remove_VCL_Child( __m_VCL_DelayValue );
	        __m_VCL_DelayValue = new SignalLab.DelayValue( this, "DelayValue" );
            base._VCL_InitializeDefaults( FormInitSection, true );
        }

        /// <summary>
        /// Opened is true, so OpenVcl is not called. On any exception the partly built component is
        /// disposed and the exception rethrown, as in every constructor.
        /// </summary>
        public DelayLine ( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002 ) : base ( root, FormInitSection, false )
        {
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults ( root != null, true );
                --m_InUpdate;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public DelayLine ( System.ComponentModel.IComponent root, bool FormInitSection ) : base ( root, FormInitSection, false )
        {
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults ( root != null, false );
                --m_InUpdate;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// m_InUpdate is not raised here, unlike the root and container forms.
        /// </summary>
        public DelayLine ( bool FormInitSection ) : base (  FormInitSection )
        {
            try
            {
                _VCL_InitializeDefaults ( FormInitSection, false );
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public DelayLine ( System.ComponentModel.IContainer container ) : base (  container )
        {
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults ( container != null, false );
                --m_InUpdate;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public DelayLine ( System.ComponentModel.IComponent root ) : base ( root )
        {
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults ( root != null, false );
                --m_InUpdate;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Opened is true, so initialization loads the library and builds the child without calling
        /// OpenVcl.
        /// </summary>
        public DelayLine( int handle ) : base ( 100 )
        {
            try
            {
                _VCL_InitializeDefaults ( false, true );
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public DelayLine () : base ( 100 )
        {
            try
            {
                _VCL_InitializeDefaults ( false, false );
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        private void __ReleaseObjects()
        {
           // The early return on m_IsDisposed keeps a repeated dispose from releasing the child
           // again.
           if( m_IsDisposed )
              return;

           System.IDisposable disposable = __m_VCL_DelayValue as System.IDisposable;
           if( disposable != null )
           {
              disposable.Dispose();

           }
        }


        /// <summary>
        /// Base disposal sits in finally so it runs even if releasing the child throws. When
        /// disposing is false, the child is not touched.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                try
                {
                    __ReleaseObjects();
                }
                finally
                {
                    base.Dispose (true);
                }
            }
            else
                base.Dispose (false);
        }


    }
}
