using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Win32;
using Vcl.Native;
using Vcl;


namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Base for ASIO settings that can fall back to the device's current values. While there is no
	/// native handle, UseCurrent is held in temporary storage and written to the handle later.
	/// </summary>
	[ToolboxItem(false)]
	[Description( "Type for optional ASIO properties." )]
  	public class ASIOOptionalProperty : VclProperty
	{
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> UseCurrent;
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
			        TempStortage.UseCurrent.Set( UseCurrent );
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
                if( TempStorage.UseCurrent.IsAssigned() ) UseCurrent = TempStorage.UseCurrent.Get();
                {
                    IDisposable	IDispose = TempStorage as IDisposable;
                    if( IDispose != null )
                        IDispose.Dispose();
                }
            }

            base.VCL_PopulateFromStorage();
        }
		
        [DefaultValue( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
        [Editor( typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ),typeof( System.Drawing.Design.UITypeEditor ) )]
        [Description( "Specifies if the current device settings will be used." )]
        public bool UseCurrent
        {
			get
			{
				// Storage wins over the handle, so reads return a value set before the handle
				// existed.
				if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.UseCurrent.IsAssigned() )
				  return __VCL_TMP_Storage__.UseCurrent.Get();

				if( Get_Own_Handle() != 0 )
                	return Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "UseCurrent" ) ==0 ? false:true;

				// Matches DefaultValue(true) when there is neither storage nor a handle.
				return true;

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
 				    __VCL_TMP_Storage__.UseCurrent.Set( value );
                else
					Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "UseCurrent", value ? 1 : 0 );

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
		public ASIOOptionalProperty( int handle ) : base( handle )
		{
		}

		/// <summary>
		/// __loc1 marks success; if anything throws before it is set, the finally block disposes
		/// the half-built object.
		/// </summary>
		public ASIOOptionalProperty( IVclContainer container, int handle, ASIOOptionalProperty other ) : base( container, handle, other )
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
					if( other.__VCL_TMP_Storage__.UseCurrent.IsAssigned() ) UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();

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
				UseCurrent = other.UseCurrent;

				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}

		public ASIOOptionalProperty( IVclContainer container, int handle ) : base( container, handle )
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
		public ASIOOptionalProperty( IVclContainer container, string property_name, ASIOOptionalProperty other ) : base( container, property_name, other )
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
					if( other.__VCL_TMP_Storage__.UseCurrent.IsAssigned() ) UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();

				  	__loc1 = true;
					return;
				}

				if ( !other.Get_Has_Storage() && ( other.Get_Own_Handle() == 0 ) )
				{
			  		__loc1 = true;
					return;
				}

				UseCurrent = other.UseCurrent;

				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}

		public ASIOOptionalProperty( IVclContainer container, string property_name ) : base( container, property_name )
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

		public ASIOOptionalProperty( IVclContainer container ) : base( container )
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
		public ASIOOptionalProperty() : base()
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
	
	/// <summary>
	/// Desired sample rate, held locally until a handle exists. It keeps its own storage alongside
	/// the base's UseCurrent storage.
	/// </summary>
	[ToolboxItem(false)]
	[Description( "Desired sample rate." )]
  	public class ASIOSampleRate : AudioLab.ASIOOptionalProperty
	{
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> Rate;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Reports only this level's Rate storage; the base tracks UseCurrent separately.
		/// </summary>
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null ? true : false; }

       	public override void VCL_PopulateStorage(bool InvalidateHandle)
	    {
		  	if( __VCL_TMP_Storage__ == null )
			{
		        __T_VCL_TMP_STORAGE__ TempStortage = new __T_VCL_TMP_STORAGE__();
		        if ( Get_Own_Handle() != 0 )
		        {
			        TempStortage.Rate.Set( Rate );
                }

                __VCL_TMP_Storage__ = TempStortage;

			}		//Storage
            
   	        // Chains down so the base's UseCurrent is snapshot as well.
   	        base.VCL_PopulateStorage( InvalidateHandle );
	    }

        public override void VCL_PopulateFromStorage()
        {
            if ( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__	TempStorage = __VCL_TMP_Storage__;
                // Cleared first so the Rate setter writes to the native handle and not back into
                // storage.
                __VCL_TMP_Storage__ = null;

                if( TempStorage.Rate.IsAssigned() ) Rate = TempStorage.Rate.Get();
                {
                    IDisposable	IDispose = TempStorage as IDisposable;
                    if( IDispose != null )
                        IDispose.Dispose();
                }
            }

            base.VCL_PopulateFromStorage();
        }

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
        [Editor( typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ),typeof( System.Drawing.Design.UITypeEditor ) )]
        [Description( "Specifies the desired sample rate." )]
        public double Rate
        {
			get
			{
				if ( __VCL_TMP_Storage__ != null )
				  return __VCL_TMP_Storage__.Rate.Get();

				if( Get_Own_Handle() != 0 )
                	return Access.VCL_GetDoubleProperty(Get_VCL_Handle(), "Rate" );

				// Returns 0 when no value is held and no handle exists; Rate has no DefaultValue
				// attribute.
				return 0;
			}
			set
			{
                if ( Get_Own_Handle() == 0 )
                {
		  	      if( __VCL_TMP_Storage__ == null )
				        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                if ( __VCL_TMP_Storage__ != null )
 				    __VCL_TMP_Storage__.Rate.Set( value );
                else
					Access.VCL_SetDoubleProperty(Get_VCL_Handle(), "Rate", value );

            }
        }

        /// <summary>
        /// Read from the native object on every access and never stored or serialized, so it can
        /// differ from the requested Rate.
        /// </summary>
        [Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Returns the current running sample rate." )]
        public double RunningSampleRate
        {
			get
			{
				double Value = Native.TALASIOSampleRate.GetRunningSampleRate( Get_Own_Handle() );
				return Value;
			}
 		}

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

		public ASIOSampleRate( int handle ) : base( handle )
		{
		}

		/// <summary>
		/// Same copy rules as the base: assigned local values if the source has storage, else its
		/// live value, else nothing.
		/// </summary>
		public ASIOSampleRate( IVclContainer container, int handle, ASIOSampleRate other ) : base( container, handle, other )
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
					if( other.__VCL_TMP_Storage__.Rate.IsAssigned() ) Rate = other.__VCL_TMP_Storage__.Rate.Get();

				  	__loc1 = true;
					return;
				}

				if ( !other.Get_Has_Storage() && ( other.Get_Own_Handle() == 0 ) )
				{
			  		__loc1 = true;
					return;
				}

				Rate = other.Rate;

				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}

		public ASIOSampleRate( IVclContainer container, int handle ) : base( container, handle )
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
		public ASIOSampleRate( IVclContainer container, string property_name, ASIOSampleRate other ) : base( container, property_name, other )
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
					if( other.__VCL_TMP_Storage__.Rate.IsAssigned() ) Rate = other.__VCL_TMP_Storage__.Rate.Get();

				  	__loc1 = true;
					return;
				}

				if ( !other.Get_Has_Storage() && ( other.Get_Own_Handle() == 0 ) )
				{
			  		__loc1 = true;
					return;
				}

				Rate = other.Rate;

				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}

		public ASIOSampleRate( IVclContainer container, string property_name ) : base( container, property_name )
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

		public ASIOSampleRate( IVclContainer container ) : base( container )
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
		public ASIOSampleRate() : base()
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
	
	/// <summary>
	/// One ASIO channel. Enabled is held locally until the item's native handle exists.
	/// </summary>
	[ToolboxItem(false)]
	[Description( "ASIO channel." )]
  	public class ASIOChannelItem : VclCollectionItem
	{
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Enabled;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        public override void VCLUpdate()
        {
            base.VCLUpdate();
        }

		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null ? true : false; }

       	public override void VCL_PopulateStorage(bool InvalidateHandle)
	    {
		  	if( __VCL_TMP_Storage__ == null )
			{
		        __T_VCL_TMP_STORAGE__ TempStortage = new __T_VCL_TMP_STORAGE__();
		        if ( Get_Own_Handle() != 0 )
		        {
			        // Keeps the live Enabled value so it survives the handle being recreated.
			        TempStortage.Enabled.Set( Enabled );
                }

                __VCL_TMP_Storage__ = TempStortage;

			}		//Storage
            
   	        base.VCL_PopulateStorage( InvalidateHandle );
	    }

        public override void VCL_PopulateFromStorage()
        {
            if ( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__	TempStorage = __VCL_TMP_Storage__;
                // Cleared first so the Enabled setter writes to the native handle.
                __VCL_TMP_Storage__ = null;

                // The dispose block below runs whether or not Enabled was assigned.
                if( TempStorage.Enabled.IsAssigned() ) Enabled = TempStorage.Enabled.Get();
                {
                    IDisposable	IDispose = TempStorage as IDisposable;
                    if( IDispose != null )
                        IDispose.Dispose();
                }
            }

            base.VCL_PopulateFromStorage();
        }

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
        [Editor( typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ),typeof( System.Drawing.Design.UITypeEditor ) )]
        [Description( "Enables or disables the channel." )]
        [DefaultValue( true )]
        public bool Enabled
        {
			get
			{
				if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
				  return __VCL_TMP_Storage__.Enabled.Get();

				if( Get_Own_Handle() != 0 )
                	return Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "Enabled" ) ==0 ? false:true;

				// Matches DefaultValue(true) when there is neither storage nor a handle.
				return true;

			}
			set
			{
                // Without a handle, storage is created so the value is not lost.
                if ( Get_Own_Handle() == 0 )
                {
		  	      if( __VCL_TMP_Storage__ == null )
				        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                if ( __VCL_TMP_Storage__ != null )
 				    __VCL_TMP_Storage__.Enabled.Set( value );
                else
					Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "Enabled", value ? 1 : 0 );

            }
        }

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

		public ASIOChannelItem( int handle ) : base( handle )
		{
		}

		/// <summary>
		/// Copies assigned local values, or the live value, from another channel; the finally block
		/// disposes the item on failure.
		/// </summary>
		public ASIOChannelItem( IVclContainer container, int handle, ASIOChannelItem other ) : base( container, handle, other )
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

		public ASIOChannelItem( IVclContainer container, int handle ) : base( container, handle )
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
		public ASIOChannelItem( IVclContainer container, string property_name, ASIOChannelItem other ) : base( container, property_name, other )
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

		public ASIOChannelItem( IVclContainer container, string property_name ) : base( container, property_name )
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

		public ASIOChannelItem( IVclContainer container ) : base( container )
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
		public ASIOChannelItem() : base()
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

	/// <summary>
	/// Collection of channel items. DefaultMember("Item") makes Item the default member for
	/// late-bound indexing. The new() constraint requires a parameterless constructor, which
	/// ASIOChannelItem provides.
	/// </summary>
	[DefaultMember("Item")]
  	public class ASIOChannels<_TMP_TYPE_> : VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_ : VclCollectionItem, new()
	{
        public override void VCL_DestroyIntStorge()
        {
            base.VCL_DestroyIntStorge();
        }

		public ASIOChannels() : base()
		{
		}

		public ASIOChannels( IVclContainer container ) : base( container )
		{
		}

		public ASIOChannels( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public ASIOChannels( IVclContainer container, string property_name, ASIOChannels<_TMP_TYPE_> other ) : base( container, property_name, other )
		{
		}

		public ASIOChannels( IVclContainer container, int handle ) : base( container, handle )
		{
		}
		public ASIOChannels( IVclContainer container, int handle, ASIOChannels<_TMP_TYPE_> other ) : base( container, handle, other )
		{
		}

		public ASIOChannels( int handle ) : base( handle )
		{
		}
	}
}
