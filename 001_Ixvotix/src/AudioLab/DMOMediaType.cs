/*
 * Represents a media type setting owned by a parent component, with an integer index and an
 * auto-select flag that map to native integer properties named TypeIndex and AutoSelect. Like its
 * parent, it keeps values in temporary storage while it has no own native handle, and moves them
 * between storage and the native object through VCL_PopulateStorage and VCL_PopulateFromStorage.
 * Constructors create that storage when the container reports storage of its own. The copying
 * constructors carry values over from another instance, which is how DMOEffect's setters replace a
 * child. Each setter sends its value to storage or to the native object according to the state of
 * the instance being written.
 */
using System;

using Vcl.Native;
using Ixvotix.AudioLab.Native;

namespace Ixvotix.AudioLab
{
    [System.ComponentModel.ToolboxItem (false)]
    [System.ComponentModel.Description("Specifies the desired DMO Media Type." )]
    public class DMOMediaType : Vcl.VclProperty
    {
    	/// <summary>
    	/// Each slot records whether it was assigned, so restoring and copying skip values that
    	/// were never set.
    	/// </summary>
    	private class __T_VCL_TMP_STORAGE__
        {
			public Vcl.VclTmpStorage<int> TypeIndex;
			public Vcl.VclTmpStorage<bool> AutoSelect;
        }
        private __T_VCL_TMP_STORAGE__  __VCL_TMP_Storage__;
        
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }
        
        /// <summary>
        /// Both properties are read before the field is assigned, so the getters still query the
        /// native object. Storage that already exists is kept as it is.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
        	if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();

                if( Get_Own_Handle() != 0 )
                {      	
			        TempStorage.TypeIndex.Set( TypeIndex );                

			        TempStorage.AutoSelect.Set( AutoSelect );                

                }
                
                __VCL_TMP_Storage__ = TempStorage;
                
            }
            
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Nothing happens without an own handle, so pending values wait for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
                
                // Storage is detached before the assignments so each setter writes to the native
                // object instead of back into the storage. Only assigned slots are written.
                __VCL_TMP_Storage__ = null;
                
                if( TempStorage.TypeIndex.IsAssigned() )
                    TypeIndex = TempStorage.TypeIndex.Get();

                if( TempStorage.AutoSelect.IsAssigned() )
                    AutoSelect = TempStorage.AutoSelect.Get();

                System.IDisposable disposable = TempStorage as System.IDisposable;
                if( disposable != null )
                    disposable.Dispose();
                            
					
            }
            
            base.VCL_PopulateFromStorage();
        }

	    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable (true)]
	    [System.ComponentModel.Editor (typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description ( "Specifies the desired media type index.")]
	    public int TypeIndex 
        { 
            get 
            {
                // Storage takes priority over the native value. With neither storage nor handle
                // the result is 0.
                if( __VCL_TMP_Storage__ != null )
                    return __VCL_TMP_Storage__.TypeIndex.Get();

                if( Get_Own_Handle() != 0 )
                    return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "TypeIndex" );

                return 0;
            } 
            set
            {
                // Storage is created lazily when there is no handle, so a value set on a detached
                // instance survives until it is populated into the native object.
                if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();                

                if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.TypeIndex.Set( value );
                else
			    	Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "TypeIndex", value );
            }
        }
	    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable (true)]
	    [System.ComponentModel.Editor (typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description ( "Specifies if the media type should be auto selected.")]
        [System.ComponentModel.DefaultValue (true)]
	    public bool AutoSelect 
        { 
            get 
            {
                // A slot in storage that was never assigned reads as true, matching DefaultValue
                // true.
                if( __VCL_TMP_Storage__ != null )
                    return __VCL_TMP_Storage__.AutoSelect.IsAssigned() ? __VCL_TMP_Storage__.AutoSelect.Get() : true;

                if( Get_Own_Handle() != 0 )
                    return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "AutoSelect" ) != 0;

                return true;
            } 
            set
            {
                if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();                

                if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.AutoSelect.Set( value );
                else
			    	Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "AutoSelect", value ? 1 : 0 );
            }
        }
	    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable (false)]

        public override Vcl.VclBinaryData InternalData
        {
            get { return fBinaryData; }
            set 
            {
                fBinaryData = value;
                if( fBinaryData != null )
                    fBinaryData.SetOwner( this );
            }
        }

        public bool ShowDialog()
        {
			// Returns the native dialog result for this property's own handle.
			return TALDMOMediaType.ShowDialog( this.Get_Own_Handle() ) ;
        }


        public void GetMediaTypes( Vcl.Strings ATypesList )
        {
           // Fills ATypesList through the native class for this property's own handle.
           TALDMOMediaType.GetMediaTypes( Get_Own_Handle(), ATypesList );
        }


       /// <summary>
       /// Drops pending TypeIndex and AutoSelect without writing them to the native object, then
       /// clears the base storage.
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
           
            base.VCL_DestroyIntStorge();
       }
        
		/// <summary>
		/// No storage is created here; a setter creates it lazily if the instance has no own
		/// handle.
		/// </summary>
		public DMOMediaType( int handle ) : base( handle ) { }

		/// <summary>
		/// Storage mirrors the container: it is created only if the container has storage. If other
		/// holds storage, only its assigned slots are copied; otherwise live values are read when
		/// other has a handle. For example, other's storage with TypeIndex 3 assigned and
		/// AutoSelect unassigned copies only TypeIndex 3. Each assignment goes through this
		/// instance's setters, so values land in storage when it exists and in the native object
		/// otherwise.
		/// </summary>
		public DMOMediaType( Vcl.IVclContainer container, int handle, DMOMediaType other  ) : base( container, handle, other )
		{
			try
			{
                if( container.Get_Has_Storage()  )
                   __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                                   
                if( other == null )
                    return;

                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.TypeIndex.IsAssigned() )
                        TypeIndex = other.__VCL_TMP_Storage__.TypeIndex.Get();

                    if( other.__VCL_TMP_Storage__.AutoSelect.IsAssigned() )
                        AutoSelect = other.__VCL_TMP_Storage__.AutoSelect.Get();
                                            
                }
                else if( other.Get_Has_Storage() || other.Get_Own_Handle() != 0 )
                {
                    TypeIndex = other.TypeIndex;
                    AutoSelect = other.AutoSelect;
                }
                    
                // InternalData is taken over whenever other is non-null, and the setter makes this
                // instance its owner.
                InternalData = other.InternalData;
                 	
			}
			catch
			{
				base.Dispose(true);
				throw;
			}

		}

		/// <summary>
		/// Storage is created only when the container reports storage of its own.
		/// </summary>
		public DMOMediaType( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{
			try
			{
				if( ! container.Get_Has_Storage()  )
                    return;
                
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}

		}

		/// <summary>
		/// Same copy rules as the handle-based copying constructor, but binds by property name.
		/// This is the form that DMOEffect's InputMediaType and OutputMediaType setters call.
		/// </summary>
		public DMOMediaType( Vcl.IVclContainer container, string property_name, DMOMediaType other ) : base( container, property_name, other ) 
        {
			try
			{

                if( container.Get_Has_Storage()  )
                   __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                   
                if( other == null )
                    return;

                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.TypeIndex.IsAssigned() )
                        TypeIndex = other.__VCL_TMP_Storage__.TypeIndex.Get();

                    if( other.__VCL_TMP_Storage__.AutoSelect.IsAssigned() )
                        AutoSelect = other.__VCL_TMP_Storage__.AutoSelect.Get();
                                            
                }
                else if( other.Get_Has_Storage() || other.Get_Own_Handle() != 0 )
                {
                    TypeIndex = other.TypeIndex;
                    AutoSelect = other.AutoSelect;
                }
                    
                InternalData = other.InternalData;
                 	
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
        }

		/// <summary>
		/// The form _VCL_InitializeDefaults in DMOEffect uses to build a fresh child with default
		/// values.
		/// </summary>
		public DMOMediaType( Vcl.IVclContainer container, string property_name ) : base( container , property_name )
		{
			try
			{
				if( ! container.Get_Has_Storage()  )
                    return;
                
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public DMOMediaType( Vcl.IVclContainer container ) : base( container  ) 
	    {
			try
			{
				if( ! container.Get_Has_Storage()  )
                    return;
                
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
	    }

		/// <summary>
		/// Always creates storage, so values set on an instance without container or handle are
		/// kept locally.
		/// </summary>
		public DMOMediaType( ) 
	    {
			try
			{
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
	    }
		/// <summary>
		/// Skipped once m_IsDisposed is set. Storage is disposed only if it implements IDisposable,
		/// and the field is left set.
		/// </summary>
		private void __ReleaseObjects()
		{
			if( m_IsDisposed )
               	return ;

			if( __VCL_TMP_Storage__ == null )
               	return ;

            System.IDisposable disposable = __VCL_TMP_Storage__ as System.IDisposable;
            if( disposable != null )
                disposable.Dispose();
		}
		
        /// <summary>
        /// Base disposal sits in finally so it runs even if releasing the storage throws.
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
