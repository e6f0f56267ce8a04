/*
 * Wraps a native DMO effect object, opened under the class name "TALDMOEffect", as a
 * designer-visible filter component with one string property and two media type child properties.
 * While the component has no native handle of its own, DMOName lives in a private temporary
 * storage object. VCL_PopulateStorage moves the live value into that storage, and
 * VCL_PopulateFromStorage writes stored values back once a handle exists. Every constructor calls
 * _VCL_InitializeDefaults, which also rebuilds InputMediaType and OutputMediaType, so both
 * children exist before any other member touches them. Disposal releases the storage and both
 * children before the base class.
 */
using System;
using Vcl.Native;

namespace Ixvotix.AudioLab
{
    [System.ComponentModel.Designer (typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
    [System.ComponentModel.TypeConverter (typeof(Vcl.VCLCopmonentConverter))]
    [System.ComponentModel.ToolboxItem (true)]
    [System.ComponentModel.Description ( "Performs DMO Effect over the Audio.")]
    [System.Drawing.ToolboxBitmap(typeof( DMOEffect ))]
    public class DMOEffect : CommonFilter
    {
    	/// <summary>
    	/// Holds values assigned while no native handle is available. A slot that was never set
    	/// reports IsAssigned as false and is skipped when values are restored.
    	/// </summary>
    	private class __T_VCL_TMP_STORAGE__
        {
			public Vcl.VclTmpStorage<string> DMOName;
        }
        /// <summary>
        /// Null means DMOName reads and writes go straight to the native object; non-null means
        /// DMOName is served from here instead.
        /// </summary>
        private __T_VCL_TMP_STORAGE__  __VCL_TMP_Storage__;
        
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }
        
        /// <summary>
        /// Creates storage only once; a second call finds it present and leaves it untouched.
        /// DMOName is read before the new storage is assigned to the field, so the getter still
        /// queries the native object rather than the empty new storage.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
        	if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();

                if( this.Get_Own_Handle() != 0 )
                {      	
			        TempStorage.DMOName.Set( DMOName );                

                }
                
                __VCL_TMP_Storage__ = TempStorage;
                
            }
            
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            // Does nothing while there is no own handle, so the storage is kept for a later call.
            if( this.Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
                
                // The field is cleared before DMOName is assigned so the setter sees no storage
                // and writes to the native object; assigning first would just put the value back
                // into the storage.
                __VCL_TMP_Storage__ = null;
                
                if( TempStorage.DMOName.IsAssigned() )
                    DMOName = TempStorage.DMOName.Get();

                System.IDisposable disposable = TempStorage as System.IDisposable;
                if( disposable != null )
                    disposable.Dispose();
                            
					
            }
            
            base.VCL_PopulateFromStorage();
        }
        
    	/// <summary>
    	/// Replaced as a whole, not edited in place, by the property setter and by
    	/// _VCL_InitializeDefaults.
    	/// </summary>
    	private DMOMediaType __m_VCL_InputMediaType;
        [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor (typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable (true)]
        [System.ComponentModel.Description ( "Specifies the desired input media type.")]
        public DMOMediaType InputMediaType
        {
            get { return __m_VCL_InputMediaType; }
            set 
            {
				// Detaches the old child before building a new one that copies the settings of
				// value under the name InputMediaType; the caller's object itself is not stored.
				this.Remove_VCL_Child(__m_VCL_InputMediaType);
                __m_VCL_InputMediaType = new DMOMediaType( this, "InputMediaType", value);
            }
        }
    	private DMOMediaType __m_VCL_OutputMediaType;
        [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor (typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable (true)]
        [System.ComponentModel.Description ( "Specifies the desired output media type.")]
        public DMOMediaType OutputMediaType
        {
            get { return __m_VCL_OutputMediaType; }
            set 
            {
				// Same replacement as InputMediaType, under the name OutputMediaType.
				this.Remove_VCL_Child(__m_VCL_OutputMediaType);
                __m_VCL_OutputMediaType = new DMOMediaType( this, "OutputMediaType", value);
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor (typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable (true)]
        [System.ComponentModel.Description ( "User Friendly Name of the DMO effect to be used.")]
        [System.ComponentModel.DefaultValue ("")]
        public string DMOName
        {
            get
            {
                // Lookup order is storage, then the native string property, then an empty string,
                // which matches the DefaultValue attribute when there is neither storage nor
                // handle.
                if( __VCL_TMP_Storage__ != null )
                    return __VCL_TMP_Storage__.DMOName.Get();
                        
                if( this.Get_Own_Handle() != 0 )
			        return Vcl.Native.Access.VCL_GetStringProperty( this.Get_VCL_Handle(), "DMOName" );
                
                return "";
            }
            set
            {
                // Without a handle, storage is created on demand so the value is kept until
                // VCL_PopulateFromStorage. With a handle and no storage, the value goes directly
                // to the native property.
                if( this.Get_Own_Handle() == 0 &&  __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();                
                    
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.DMOName.Set( value );
                else
			        Vcl.Native.Access.VCL_SetStringProperty( this.Get_VCL_Handle(), "DMOName", value );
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


        /// <summary>
        /// Fills ANames through the native class, using this component's own handle.
        /// </summary>
        public void GetDmoNames( Vcl.Strings ANames )
        {
           Ixvotix.AudioLab.Native.TALDMOEffect.GetDmoNames( this.Get_Own_Handle(), ANames );
        }

        public bool ShowDmoSelectDialog()
        {
			// Returns whatever the native dialog call reports for this component's own handle.
			return Ixvotix.AudioLab.Native.TALDMOEffect.ShowDmoSelectDialog( this.Get_Own_Handle() ) ;
        }

       /// <summary>
       /// Discards any pending DMOName without writing it to the native object, then clears both
       /// media type children's storage and the base storage. Both children are non-null here
       /// because every constructor builds them.
       /// </summary>
       public override void VCL_DestroyIntStorge()       
       {
            if( __VCL_TMP_Storage__ != null )
            {
                System.IDisposable disposable = __VCL_TMP_Storage__ as System.IDisposable;
                if( disposable != null )
                    disposable.Dispose();

                __VCL_TMP_Storage__ = null;
                
            }
           __m_VCL_InputMediaType.VCL_DestroyIntStorge();
           __m_VCL_OutputMediaType.VCL_DestroyIntStorge();
           base.VCL_DestroyIntStorge();
       }



        public override void MakeVCLInstance(bool FromAddRange)
        {
            // Skipped while m_InUpdate is nonzero, as it is inside the constructors that increment
            // it.
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                // Storage is discarded only when FromAddRange is false.
                if( ! FromAddRange )
                    VCL_DestroyIntStorge();
            }
        }

        /// <summary>
        /// The third OpenVcl argument is false only when not in design mode and inside an update.
        /// For example, m_FromDesignMode false with m_InUpdate 1 gives !(true &amp;&amp; true) =
        /// false, while design mode or m_InUpdate 0 gives true.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            // The native library is loaded before OpenVcl is reached.
            Ixvotix.AudioLab.Native.TALDMOEffect._LoagVCLLibrary_();
            if( ! Opened )
                OpenVcl( "TALDMOEffect", FormInitSection, ! ( !m_FromDesignMode && m_InUpdate != 0 ));
				
	        // Each old child is removed before it is recreated with default values, so repeated
	        // calls leave no stale child attached.
	        this.Remove_VCL_Child(__m_VCL_InputMediaType);
	        __m_VCL_InputMediaType = new DMOMediaType( this, "InputMediaType" );
	        this.Remove_VCL_Child(__m_VCL_OutputMediaType);
	        __m_VCL_OutputMediaType = new DMOMediaType( this, "OutputMediaType" );
            // Opened is passed as true because this method has already opened the native object or
            // was told it was open.
            base._VCL_InitializeDefaults( FormInitSection, true );
        }

        /// <summary>
        /// Opened is true here, so OpenVcl is not called. On any exception the partly built
        /// component is disposed and the exception rethrown, the same pattern every constructor
        /// uses.
        /// </summary>
        public DMOEffect ( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002 ) : base ( root, FormInitSection, false )
        {
            try
            {
                ++m_InUpdate;
                // Initialization takes root != null as FormInitSection; the FormInitSection
                // argument goes only to the base constructor.
                _VCL_InitializeDefaults ( root != null, true );
                --m_InUpdate;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public DMOEffect ( System.ComponentModel.IComponent root, bool FormInitSection ) : base ( root, FormInitSection, false )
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
        public DMOEffect ( bool FormInitSection ) : base (  FormInitSection )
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
        public DMOEffect ( System.ComponentModel.IContainer container ) : base (  container )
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
        public DMOEffect ( System.ComponentModel.IComponent root ) : base ( root )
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
        /// Opened is true, so initialization loads the library and builds the children without
        /// calling OpenVcl.
        /// </summary>
        public DMOEffect( int handle ) : base ( 100 )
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

        /// <summary>
        /// Opens a new native object with FormInitSection false.
        /// </summary>
        public DMOEffect () : base ( 100 )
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
           // The early return on m_IsDisposed keeps a repeated dispose from releasing the children
           // again.
           if( m_IsDisposed )
               return;

           if( __VCL_TMP_Storage__ != null )
           {
               System.IDisposable disposable = __VCL_TMP_Storage__ as System.IDisposable;
               if( disposable != null )
                   disposable.Dispose();
           }
           // Each child is disposed only if it implements IDisposable.
           System.IDisposable disposable_InputMediaType = __m_VCL_InputMediaType as System.IDisposable;
           if( disposable_InputMediaType != null )
           {
              disposable_InputMediaType.Dispose();

           }
           System.IDisposable disposable_OutputMediaType = __m_VCL_OutputMediaType as System.IDisposable;
           if( disposable_OutputMediaType != null )
           {
              disposable_OutputMediaType.Dispose();

           }
        }


        /// <summary>
        /// Base disposal sits in finally so it runs even if releasing the children throws. When
        /// disposing is false, the children are not touched at all.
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
