/*
 * Wraps a system mixer fader control whose integer value lives either in a native control reached
 * through Get_Own_Handle or in a private temporary storage object. Value, VCL_PopulateStorage and
 * VCL_PopulateFromStorage all follow one rule: when storage exists it is used, and otherwise the
 * native fader is used. VCL_PopulateStorage snapshots the native value into storage.
 * VCL_PopulateFromStorage writes that value back and drops the storage once a handle is live.
 * Constructors create storage when their container has storage, and can copy the value from
 * another instance.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description("Fader Control class for mixer controls available on the system.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class SystemMixerFaderControl : SystemMixerControl
	{
		#region VCL tmp properties

		/// <summary>
		/// Holds the fader value while storage is in use; IsAssigned separates a written value from
		/// one never set, so only written values are replayed to the native control.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Int32> Value;
		};

		/// <summary>
		/// Null means reads and writes go to the native control; non-null means they stay in
		/// memory.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// Existing storage is kept as is, so a repeated call does not overwrite values set
			// since the first one.
			if( __VCL_TMP_Storage__ == null )
			{
				var VCL_Storage = new __T_VCL_TMP_STORAGE__();
				int LControlHandle = Get_Own_Handle();
				// With handle 0 the storage is created empty, so a later VCL_PopulateFromStorage
				// writes nothing back.
				if( LControlHandle != 0 )
					VCL_Storage.Value.Set( Ixvotix.AudioLab.Native.TALSystemMixerFaderControl.GetIntegerValue( LControlHandle ) );

				__VCL_TMP_Storage__ = VCL_Storage;
			}		

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Needs both a live handle and storage; if either is missing the storage is kept for a
			// later call.
			if( ( Get_Own_Handle() != 0 ) &&
			    ( __VCL_TMP_Storage__ != null ) )
			{
				var VCL_Storage = __VCL_TMP_Storage__;
				if( VCL_Storage.Value.IsAssigned() )
					Ixvotix.AudioLab.Native.TALSystemMixerFaderControl.SetIntegerValue( Get_Own_Handle(), VCL_Storage.Value.Get() );

				// Cleared after the write so that later reads of Value go to the native control.
				__VCL_TMP_Storage__ = null;
				( VCL_Storage as System.IDisposable ) ?.Dispose();
			}

			base.VCL_PopulateFromStorage();
		}

		#endregion

		#region Properties

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.Description( "Current value of the fader." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public int Value
		{
			get
			{
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Value.Get();

				if( Get_Own_Handle() != 0 )
					return Ixvotix.AudioLab.Native.TALSystemMixerFaderControl.GetIntegerValue( Get_Own_Handle() );

				// With neither storage nor a handle there is nothing to read, so 0 is returned.
				return 0;
			}

			set
			{
				// Writing with no handle creates storage on the spot; for example, Value = 5 with
				// no handle stores 5, and a later read returns 5 from storage instead of 0.
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Value.Set( value );
				else
					Ixvotix.AudioLab.Native.TALSystemMixerFaderControl.SetIntegerValue( Get_Own_Handle(), value );
			}
		}
		#endregion

		#region Methods

		public override void VCL_DestroyIntStorge()
		{
			if( __VCL_TMP_Storage__ != null )
			{
				( __VCL_TMP_Storage__ as System.IDisposable )?.Dispose();
				__VCL_TMP_Storage__ = null;
			}

			base.VCL_DestroyIntStorge();
		}

		#endregion

        #region Constructors

        /// <summary>
        /// Leaves storage null, so Value reads and writes the native control directly.
        /// </summary>
        public SystemMixerFaderControl( int handle ) : base( handle )
		{
		}

		/// <summary>
		/// Copies from other: its stored value only if one was assigned, nothing if other has
		/// neither storage nor a handle, else its current Value read from the native control. If
		/// anything throws, the finally block disposes the base.
		/// </summary>
		public SystemMixerFaderControl( Vcl.IVclContainer container, int handle, SystemMixerFaderControl other ) :
			base( container, handle, other )
		{
			bool VCL_CreateComplete = false;
			try
			{
				if( container.Get_Has_Storage() ) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( other == null )
				{
					VCL_CreateComplete = true;
					return;
				}

				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						this.Value = other.__VCL_TMP_Storage__.Value.Get();
				}
				else if( ! other.Get_Has_Storage() && ( other.Get_Own_Handle() == 0 ) )
				{
					VCL_CreateComplete = true;
					return;
				}
				else
					this.Value = other.Value;

				VCL_CreateComplete = true;
			}
			finally
			{
				if( ! VCL_CreateComplete )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Creates storage only when the container is itself holding storage, so this control
		/// buffers together with it.
		/// </summary>
		public SystemMixerFaderControl( Vcl.IVclContainer container, int handle ) :
			base( container, handle )
		{
			bool VCL_CreateComplete = false;
			try
			{
				if( ! container.Get_Has_Storage() )
				{
					VCL_CreateComplete = true;
					return;
				}

					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				VCL_CreateComplete = true;
			}
			finally
			{
				if( ! VCL_CreateComplete )
					base.Dispose( true );
			}
		}

		public SystemMixerFaderControl( Vcl.IVclContainer container, string property_name, SystemMixerFaderControl other ) :
			base( container, property_name, other )
		{
			bool VCL_CreateComplete = false;
			try
			{
				if( container.Get_Has_Storage() ) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( other == null )
				{
					VCL_CreateComplete = true;
					return;
				}

				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						this.Value = other.__VCL_TMP_Storage__.Value.Get();
				}
				else if( ! other.Get_Has_Storage() && ( other.Get_Own_Handle() == 0 ) )
				{
					VCL_CreateComplete = true;
					return;
				}
				else
					this.Value = other.Value;

				VCL_CreateComplete = true;
			}
			finally
			{
				if( ! VCL_CreateComplete )
					base.Dispose( true );
			}
		}

		public SystemMixerFaderControl( Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			bool VCL_CreateComplete = false;
			try
			{
				if( ! container.Get_Has_Storage() )
				{
					VCL_CreateComplete = true;
					return;
				}

					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				VCL_CreateComplete = true;
			}
			finally
			{
				if( ! VCL_CreateComplete )
					base.Dispose( true );
			}
		}

		public SystemMixerFaderControl( Vcl.IVclContainer container ) :
			base( container )
		{
			bool VCL_CreateComplete = false;
			try
			{
				if( ! container.Get_Has_Storage() )
				{
					VCL_CreateComplete = true;
					return;
				}

					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				VCL_CreateComplete = true;
			}
			finally
			{
				if( ! VCL_CreateComplete )
					base.Dispose( true );
			}
		}

        /// <summary>
        /// Always starts with storage, so any Value set before a handle exists is kept in memory.
        /// </summary>
        public SystemMixerFaderControl() : base()
		{
			bool VCL_CreateComplete = false;
			try
			{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			VCL_CreateComplete = true;
			}
			finally
			{
				if( ! VCL_CreateComplete )
					base.Dispose( true );
			}
		}

		#endregion

                private void DisposeStorage()
                {
                        // Returns early once the base reports disposal, so the storage is not
                        // disposed a second time.
                        if( m_IsDisposed )
                                return;

			if( __VCL_TMP_Storage__ != null )
			{
				( __VCL_TMP_Storage__ as System.IDisposable )?.Dispose();
			}
                }

                protected override void Dispose( bool nativeDisposing )
                {
                        // The storage is disposed first; base.Dispose(true) sits in finally so it
                        // still runs if that throws.
                        if( nativeDisposing )
                        {
                                try
                                {
                                        DisposeStorage();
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
