using System;
using System.ComponentModel;
using Vcl.Native;
using Vcl;


namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Desired buffer size, held locally until a handle exists. It keeps its own storage alongside
	/// the base's UseCurrent storage.
	/// </summary>
	[ToolboxItem(false)]
	[Description( "Desired buffer size." )]
  	public class ASIOBufferSize : AudioLab.ASIOOptionalProperty
	{
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<int> Size;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Reports only this level's Size storage; the base tracks UseCurrent separately.
		/// </summary>
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null ? true : false; }

       	public override void VCL_PopulateStorage(bool InvalidateHandle)
	    {
		  	if( __VCL_TMP_Storage__ == null )
			{
		        __T_VCL_TMP_STORAGE__ TempStortage = new __T_VCL_TMP_STORAGE__();
		        if ( Get_Own_Handle() != 0 )
		        {
			        TempStortage.Size.Set( Size );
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
                // Cleared first so the Size setter writes to the native handle and not back into
                // storage.
                __VCL_TMP_Storage__ = null;

                if( TempStorage.Size.IsAssigned() ) Size = TempStorage.Size.Get();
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
        [Description( "Specifies the desired buffer size." )]
        public int Size
        {
			get
			{
				if ( __VCL_TMP_Storage__ != null )
				  return __VCL_TMP_Storage__.Size.Get();

				if( Get_Own_Handle() != 0 )
                	return Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "Size" );

				// Returns 0 when no value is held and no handle exists; Size has no DefaultValue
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
 				    __VCL_TMP_Storage__.Size.Set( value );
                else
					Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "Size", value );

            }
        }

        /// <summary>
        /// Read from the native object on every access and never stored or serialized, so it can
        /// differ from the requested Size.
        /// </summary>
        [Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Returns the current running buffer size." )]
        public int RunningSize
        {
			get
			{
				int Value = Native.TALASIOBufferSize.GetRunningSize( Get_Own_Handle() );
				return Value;
			}
 		}

        [Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Returns the buffer size granularity of the device." )]
        public int Granularity
        {
			get
			{
				int Value = Native.TALASIOBufferSize.GetGranularity( Get_Own_Handle() );
				return Value;
			}
 		}

        [Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Returns the preferred buffer size of the device." )]
        public int Preferred
        {
			get
			{
				int Value = Native.TALASIOBufferSize.GetPreferred( Get_Own_Handle() );
				return Value;
			}
 		}

        [Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Returns the max buffer size of the device." )]
        public int Max
        {
			get
			{
				int Value = Native.TALASIOBufferSize.GetMax( Get_Own_Handle() );
				return Value;
			}
 		}

        [Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Returns the min buffer size of the device." )]
        public int Min
        {
			get
			{
				int Value = Native.TALASIOBufferSize.GetMin( Get_Own_Handle() );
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

		public ASIOBufferSize( int handle ) : base( handle )
		{
		}

		/// <summary>
		/// Same copy rules as the base: assigned local values if the source has storage, else its
		/// live value, else nothing.
		/// </summary>
		public ASIOBufferSize( IVclContainer container, int handle, ASIOBufferSize other ) : base( container, handle, other )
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
					if( other.__VCL_TMP_Storage__.Size.IsAssigned() ) Size = other.__VCL_TMP_Storage__.Size.Get();

				  	__loc1 = true;
					return;
				}

				if ( !other.Get_Has_Storage() && ( other.Get_Own_Handle() == 0 ) )
				{
			  		__loc1 = true;
					return;
				}

				Size = other.Size;

				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}

		public ASIOBufferSize( IVclContainer container, int handle ) : base( container, handle )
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
		public ASIOBufferSize( IVclContainer container, string property_name, ASIOBufferSize other ) : base( container, property_name, other )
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
					if( other.__VCL_TMP_Storage__.Size.IsAssigned() ) Size = other.__VCL_TMP_Storage__.Size.Get();

				  	__loc1 = true;
					return;
				}

				if ( !other.Get_Has_Storage() && ( other.Get_Own_Handle() == 0 ) )
				{
			  		__loc1 = true;
					return;
				}

				Size = other.Size;

				__loc1 = true;
			}
			finally
			{
				if( !__loc1 )
					Dispose( true );
			}
		}

		public ASIOBufferSize( IVclContainer container, string property_name ) : base( container, property_name )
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

		public ASIOBufferSize( IVclContainer container ) : base( container )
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
		public ASIOBufferSize() : base()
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
	
}
