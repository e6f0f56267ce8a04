using System;
using System.ComponentModel;
using Vcl.Native;
using Vcl;


namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Master pumping settings of a component. While there is no native handle, Enabled is held in
	/// temporary storage and written to the handle later.
	/// </summary>
	[ToolboxItem(false)]
	[Description( "Master pumping settings." )]
  	public class MasterPumping : VclProperty
	{
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Enabled;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// True only while values are kept locally instead of on the native object.
		/// </summary>
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null ? true : false; }

       	/// <summary>
       	/// Snapshots the live native value before the handle goes away so it can be restored later.
       	/// Without a handle the new storage starts empty, and existing storage is left untouched.
       	/// </summary>
       	public override void VCL_PopulateStorage(bool InvalidateHandle)
	    {
		  	if( __VCL_TMP_Storage__ == null )
			{
		        __T_VCL_TMP_STORAGE__ TempStortage = new __T_VCL_TMP_STORAGE__();
		        if ( Get_Own_Handle() != 0 )
		        {
			        TempStortage.Enabled.Set( Enabled );
                }

                __VCL_TMP_Storage__ = TempStortage;

			}		//Storage
            
   	        // Each class level keeps its own storage, so the chain to base must stay for derived
   	        // settings to be kept too.
   	        base.VCL_PopulateStorage( InvalidateHandle );
	    }

        public override void VCL_PopulateFromStorage()
        {
            if ( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__	TempStorage = __VCL_TMP_Storage__;
                // The field is cleared before assigning because the setter writes into storage
                // whenever storage exists. Clearing it first sends the value to the native handle.
                __VCL_TMP_Storage__ = null;

                // Only assigned values are pushed, so unassigned ones keep the native object's own
                // value. The block below runs whether or not the value was assigned.
                if( TempStorage.Enabled.IsAssigned() ) Enabled = TempStorage.Enabled.Get();
                {
                    IDisposable	IDispose = TempStorage as IDisposable;
                    if( IDispose != null )
                        IDispose.Dispose();
                }
            }

            base.VCL_PopulateFromStorage();
        }
		
        [DefaultValue( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
        [Editor( typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ),typeof( System.Drawing.Design.UITypeEditor ) )]
        [Description( "Specifies if the component will drive the data flow as master pump." )]
        public bool Enabled
        {
			get
			{
				// Storage wins over the handle, so reads return a value set before the handle
				// existed.
				if ( __VCL_TMP_Storage__ != null )
				  return __VCL_TMP_Storage__.Enabled.Get();

				if( Get_Own_Handle() != 0 )
                	return Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "Enabled" ) ==0 ? false:true;

				// Matches DefaultValue(false) when there is neither storage nor a handle.
				return false;

			}
			set
			{
                // Without a handle the value has nowhere else to go, so storage is created on
                // first set.
                if ( Get_Own_Handle() == 0 )
                {
		  	      if( __VCL_TMP_Storage__ == null )
				        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                // If storage is still present while a handle exists, the value stays in storage
                // until VCL_PopulateFromStorage pushes it.
                if ( __VCL_TMP_Storage__ != null )
 				    __VCL_TMP_Storage__.Enabled.Set( value );
                else
					Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "Enabled", value ? 1 : 0 );

            }
        }

        /// <summary>
        /// Discards locally held values without writing them to the handle.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            if ( __VCL_TMP_Storage__ != null )
            {
                {
                    IDisposable	IDispose = __VCL_TMP_Storage__ as IDisposable;
                    if( IDispose != null )
                        IDispose.Dispose();
                }

                __VCL_TMP_Storage__ = null;

            }

            base.VCL_DestroyIntStorge();
        }

		/// <summary>
		/// No storage is created, so reads and writes go straight to the native handle.
		/// </summary>
		public MasterPumping( int handle ) : base( handle )
		{
		}

		/// <summary>
		/// __loc1 marks success; if anything throws before it is set, the finally block disposes
		/// the half-built object.
		/// </summary>
		public MasterPumping( IVclContainer container, int handle, MasterPumping other ) : base( container, handle, other )
		{
			bool __loc1 = false;
			try
			{
				// When the container is holding local values, this property holds them locally as
				// well.
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if ( other == null )
				{
					__loc1 = true;
					return;
				}

				// From a source still holding local values, only the assigned ones are copied.
				if ( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) Enabled = other.__VCL_TMP_Storage__.Enabled.Get();

				  	__loc1 = true;
					return;
				}

				// A source with neither storage nor a handle has nothing to give, so defaults
				// remain.
				if ( !other.Get_Has_Storage() && ( other.Get_Own_Handle() == 0 ) )
				{
			  		__loc1 = true;
					return;
				}

				// Otherwise the source's live native value is read.
				Enabled = other.Enabled;

				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}

		public MasterPumping( IVclContainer container, int handle ) : base( container, handle )
		{
			bool __loc1 = false;
			try
			{
				if( !container.Get_Has_Storage() )
				{
					__loc1 = true;
					return;
				}
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}
		public MasterPumping( IVclContainer container, string property_name, MasterPumping other ) : base( container, property_name, other )
		{
			bool __loc1 = false;
			try
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if ( other == null )
				{
					__loc1 = true;
					return;
				}

				if ( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) Enabled = other.__VCL_TMP_Storage__.Enabled.Get();

				  	__loc1 = true;
					return;
				}

				if ( !other.Get_Has_Storage() && ( other.Get_Own_Handle() == 0 ) )
				{
			  		__loc1 = true;
					return;
				}

				Enabled = other.Enabled;

				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}

		public MasterPumping( IVclContainer container, string property_name ) : base( container, property_name )
		{
			bool __loc1 = false;
			try
			{
				if( !container.Get_Has_Storage() )
				{
					__loc1 = true;
					return;
				}
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}

		public MasterPumping( IVclContainer container ) : base( container )
		{
			bool __loc1 = false;
			try
			{
				if( !container.Get_Has_Storage() )
				{
					__loc1 = true;
					return;
				}
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}
		/// <summary>
		/// Always starts with storage, since no handle can exist yet.
		/// </summary>
		public MasterPumping() : base()
		{
			bool __loc1 = false;
			try
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}

		void __FDestroy()
		{
			// Returning early once disposed keeps the storage from being disposed twice.
			if( m_IsDisposed )
				return;

			if ( __VCL_TMP_Storage__ != null )
			{
				{
					IDisposable	IDispose = __VCL_TMP_Storage__ as IDisposable;
					if( IDispose != null )
						IDispose.Dispose();
				}
			}
		}

        protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// base.Dispose sits in finally so base cleanup runs even if disposing the storage
				// throws.
				try
				{
					__FDestroy();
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
