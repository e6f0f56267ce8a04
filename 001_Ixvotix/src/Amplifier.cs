/*
 * Wraps the native TALAmplifier filter and its Coefficient gain, holding the value in a temporary
 * storage object while no native handle exists. Coefficient reads and writes use that storage when
 * present, or the native property when a handle exists. Otherwise reads give 0 and writes create
 * the storage. VCL_PopulateStorage copies the native value out. VCL_PopulateFromStorage writes an
 * assigned stored value back once a handle exists and then discards the storage.
 */
using System;
using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix
{
    namespace AudioLab
    {
        [System.ComponentModel.Description("Amplifies the audio.")]
        [System.ComponentModel.ToolboxItem(true)]
        [System.Drawing.ToolboxBitmap(typeof(Ixvotix.AudioLab.Amplifier) )]
        [System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner) )]
        [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
        public class Amplifier : Ixvotix.AudioLab.CommonFilter
        {
            /// <summary>
            /// Holds values set while the native object is unavailable. IsAssigned tells whether
            /// Coefficient was ever set in it.
            /// </summary>
            class __T_VCL_TMP_STORAGE__ 
            {
                public VclTmpStorage<double> Coefficient;
            }

		        /// <summary>
		        /// Null means Coefficient goes to the native object, or reads as 0 with no handle.
		        /// </summary>
		        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;


        public override bool Get_Has_Storage()
        {
            return( __VCL_TMP_Storage__ != null );
        }


        /// <summary>
        /// Creates storage only if none exists, so existing storage and its values are kept.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
	            __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
                // Coefficient is read before the storage is assigned, so the getter still reaches
                // the native property. Without an own handle, the new storage stays unassigned.
                if( Get_Own_Handle() != 0 )
                {
	                TempStorage.Coefficient.Set( this.Coefficient );
                }

                __VCL_TMP_Storage__ = TempStorage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }


        /// <summary>
        /// Acts only when a handle exists and storage is present; in every case the base call
        /// follows.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
                // The field is cleared before copying, so the Coefficient setter below writes to
                // the native property instead of back into storage.
                __VCL_TMP_Storage__ = null;

                // An unassigned value is skipped. Example: setting Coefficient to 2.5 before a
                // handle exists stores 2.5, and this step later writes 2.5 to the native object.
                if( TempStorage.Coefficient.IsAssigned() )
                {
	                this.Coefficient = TempStorage.Coefficient.Get();
                }

                (TempStorage as IDisposable)?.Dispose(); 
            }
        
            base.VCL_PopulateFromStorage();
        }
		[System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Coefficient for the audio amplifier")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		public double Coefficient
		{
			// Precedence is the storage value, then the native property when a handle exists, else
			// 0.
			get{ return( __VCL_TMP_Storage__ != null ) ? __VCL_TMP_Storage__.Coefficient.Get() :  ( ( Get_Own_Handle() != 0 ) ? Vcl.Native.Access.VCL_GetDoubleProperty( Get_VCL_Handle(), "Coefficient" ) : ( 0 ) ); }
			set
			{
            {
                // With no handle and no storage, storage is created so the value is kept. For
                // example, setting 1.5 before opening makes later reads return 1.5.
                if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

                // Whenever storage exists, even alongside a handle, the write stays in storage
                // until VCL_PopulateFromStorage runs.
                if( __VCL_TMP_Storage__ != null )
                {
    				__VCL_TMP_Storage__.Coefficient.Set( value );
					return;
                }
            }

                // Reached only with a handle and no storage.
                Vcl.Native.Access.VCL_SetDoubleProperty( Get_VCL_Handle(), "Coefficient", value );
			}
		}


        /// <summary>
        /// Null may be assigned and skips SetOwner; a non-null value is bound to this component as
        /// owner.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(false)]
        public override VclBinaryData InternalData 
        {
            get { return fBinaryData; }
            set
            {
                fBinaryData = value;
                if( fBinaryData != null )
                    fBinaryData.SetOwner( this );
            }
        }

        /// <summary>
        /// Discards storage, and any Coefficient held in it, without writing it to the native
        /// object. Afterwards reads go to the native object or return 0.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
     		(__VCL_TMP_Storage__ as IDisposable)?.Dispose(); 
			__VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }


        /// <summary>
        /// With FromAddRange true the storage survives, so a later VCL_PopulateFromStorage can
        /// still apply it.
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
        /// Only loads the library, opens the native object when needed and defers to the base; this
        /// class adds no pins.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
Ixvotix.AudioLab.Native.TALAmplifier._LoagVCLLibrary_();
			if ( ! Opened )
                OpenVcl( "TALAmplifier", FormInitSection, ! ( m_FromDesignMode == false && m_InUpdate != 0 ) );
            
            base._VCL_InitializeDefaults( FormInitSection, true );
        }


        /// <summary>
        /// Opened is true, so the native object is not opened here; m_InUpdate is raised around
        /// initialisation.
        /// </summary>
        public Amplifier( System.ComponentModel.IComponent root, bool FormInitSection, bool FromSubClass_01 ) : base( root , FormInitSection , false )
        {
            bool Successful = false;
            try
            {
                ++m_InUpdate;
                _VCL_InitializeDefaults( root != null, true );
                --m_InUpdate;
                Successful = true;
            }
            finally
            {
                if (!Successful) base.Dispose(true);
            }
        }

        public Amplifier( System.ComponentModel.IComponent root, bool FormInitSection ) : base( root , FormInitSection , false )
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
        /// Uses the base(100) chain with Opened true and leaves m_InUpdate as the base set it.
        /// </summary>
        public Amplifier( int Unused ) : base( 100 )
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

        public Amplifier( bool FormInitSection ) : base(FormInitSection)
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

        public Amplifier( System.ComponentModel.IContainer container ) : base( container)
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

        public Amplifier( System.ComponentModel.IComponent root ) : base( root)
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
        /// Opens the native object itself, with FormInitSection false.
        /// </summary>
        public Amplifier() : base( 100 )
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
        /// Disposes the storage unless the component is already disposed; the field itself is left
        /// set.
        /// </summary>
        void Destructor()
        {
            if( m_IsDisposed )
                return;
            (__VCL_TMP_Storage__ as IDisposable)?.Dispose();
        }
        /// <summary>
        /// Temp true disposes the storage first, and the finally still runs the base cleanup if
        /// that throws.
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
