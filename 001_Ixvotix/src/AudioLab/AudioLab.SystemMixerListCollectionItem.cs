/*
 * Wraps a native system mixer list item with a boolean Value and an OpenWire ValuePin state pin.
 * Value is buffered in private temporary storage whenever no native handle is available, and goes
 * to the native calls otherwise. The storage is filled from the native side by
 * VCL_PopulateStorage, flushed to a newly available handle and dropped by VCL_PopulateFromStorage,
 * or discarded by VCL_DestroyIntStorge. Container constructors follow the container's
 * Get_Has_Storage to decide whether they begin with storage, and copy constructors also take over
 * a value from another item.
 */
using System;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("List Control that can be created and set by the user.")]
	public class SystemMixerListCollectionItem : SystemMixerCollectionItem
	{
		OpenWire.Proxy.StatePin __m_VCL_ValuePin;
		public override void VCLUpdate()
		{
			base.VCLUpdate();

			this.__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin" );
			OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );
		}

		/// <summary>
		/// Keeps a Value assigned while no handle exists; IsAssigned separates "set to false" from
		/// "never set".
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Value;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		/// <summary>
		/// True while values are held locally; the container constructors below use the container's
		/// answer to decide whether to start with storage.
		/// </summary>
		[return : MarshalAs( UnmanagedType.U1 )]
		public override bool Get_Has_Storage()
		{
			bool Result = __VCL_TMP_Storage__ != null;
			return Result;
		}

		/// <summary>
		/// Existing storage is kept as is, so a pending value wins over the native one;
		/// InvalidateHandle is handed to the base untouched.
		/// </summary>
		public override void VCL_PopulateStorage( [MarshalAs( UnmanagedType.U1 )] bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ T_VCL_TMP_STORAGE = new __T_VCL_TMP_STORAGE__();

				// When a native handle exists, its value is copied into the storage before the
				// storage is installed.
				int AHandle = Get_Own_Handle();
				if( AHandle != 0 )
					T_VCL_TMP_STORAGE.Value.Set( Ixvotix.AudioLab.Native.TALSystemMixerListCollectionItem.GetValue( AHandle ) );
   
				__VCL_TMP_Storage__ = T_VCL_TMP_STORAGE;
			}
		
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Example: Value set to true without a handle is stored; when a handle appears, this call
		/// sends true to SetValue and removes the storage. Without both a handle and storage,
		/// nothing is written.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != 0 )
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ T_VCL_TMP_STORAGE = __VCL_TMP_Storage__;
					// The storage is cleared before the native write, so later Value access goes
					// to the native item.
					__VCL_TMP_Storage__ = null;

					// Nothing is written back if Value was never assigned while stored.
					if( T_VCL_TMP_STORAGE.Value.IsAssigned() )
						Ixvotix.AudioLab.Native.TALSystemMixerListCollectionItem.SetValue( Get_Own_Handle(), T_VCL_TMP_STORAGE.Value.Get() );

					if (T_VCL_TMP_STORAGE is IDisposable aDisposable)
						aDisposable.Dispose();
				}

			base.VCL_PopulateFromStorage();
		}


		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("Boolean State Pin for the value of the control.")]
		public OpenWire.Proxy.StatePin ValuePin
		{
			get { return __m_VCL_ValuePin; }
			set
			{
				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );
			}
		}

		[System.ComponentModel.Description("Allows access to the value of the mixer item.")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable(false)]
		public bool Value
		{
			[return : MarshalAs( UnmanagedType.U1 )]
			get
			{
				// Stored values win over the native item; with neither storage nor handle the
				// getter returns false.
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Value.Get();

				if( Get_Own_Handle() != 0 )
					return Ixvotix.AudioLab.Native.TALSystemMixerListCollectionItem.GetValue( Get_Own_Handle() );

				return false;
			}

			[param: MarshalAs( UnmanagedType.U1 )]
			set
			{
				// Without a handle and storage, storage is created so the value survives until a
				// handle exists; otherwise the value is written natively.
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Value.Set( value );

				else
					Ixvotix.AudioLab.Native.TALSystemMixerListCollectionItem.SetValue( Get_Own_Handle(), value );
			}
		}


		/// <summary>
		/// Registers this item's pin before the base class registers its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( this.ValuePin );
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// Discards pending storage without flushing it, so an unsaved Value is lost before the
		/// base storage is destroyed.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ is IDisposable aDisposable )
					aDisposable.Dispose();

				__VCL_TMP_Storage__ = null;
			}
		
			base.VCL_DestroyIntStorge();
		}
		/// <summary>
		/// If pin creation or registration throws, HasHandle stays false and base.Dispose(true)
		/// releases what the base constructor set up. No storage is created up front here.
		/// </summary>
		public SystemMixerListCollectionItem( int handle ) : base( handle )
		{
			bool HasHandle = false;
			try
			{
				this.__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerListCollectionItem( IVclContainer container, int handle, SystemMixerListCollectionItem other ) : base( container, handle, other )
		{
			bool HasHandle = false;
			try
			{
				// When the container holds storage, this item starts with storage too, so the
				// copied value below is stored rather than sent to the native item.
				if (container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


				if( other == null )
				{
					HasHandle = true;
					return;
				}

				this.__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				// A stored value on other is copied only if assigned; its native value is not
				// consulted.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();

					HasHandle = true;
					return;
				}

				// other has no storage and no handle, so there is nothing to copy.
				if( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ))
				{
					HasHandle = true;
					return;
				}

				// other's value is read from its native item and routed by the setter to this
				// item's storage or handle.
				Value = other.Value;
				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerListCollectionItem( IVclContainer container, int handle ) : base( container, handle )
		{
			bool HasHandle = false;
			try
			{
				if (container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


				this.__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerListCollectionItem( IVclContainer container, string property_name, SystemMixerListCollectionItem other ) : base( container, property_name, other )
		{
			bool HasHandle = false;
			try
			{
				if (container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


				if( other == null )
				{
					HasHandle = true;
					return;
				}

				this.__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();

					HasHandle = true;
					return;
				}

				if( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ))
				{
					HasHandle = true;
					return;
				}

				Value = other.Value;
				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerListCollectionItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
			bool HasHandle = false;
			try
			{
				if (container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


				this.__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerListCollectionItem( IVclContainer container ) : base( container )
		{
			bool HasHandle = false;
			try
			{
				if (container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


				this.__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerListCollectionItem() 
		{
			bool HasHandle = false;
			try
			{
				// Storage is created unconditionally, so Value can be set before any handle
				// exists.
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				this.__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Skipped once m_IsDisposed is set; otherwise disposes the storage, then deletes and
		/// disposes the pin.
		/// </summary>
		void _Dispose_VCL_ValuePin()
		{
			if( m_IsDisposed )
				return;

			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__ is IDisposable aObject )
					aObject.Dispose();

			
			OpenWire.Proxy.Pin.OWPinDeleted( this.ValuePin );
			if( this.__m_VCL_ValuePin is IDisposable aObject1 )
				aObject1.Dispose();
		}

		/// <summary>
		/// Own resources are released only when Param is true, and base.Dispose(true) runs in
		/// finally even if that fails.
		/// </summary>
		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool Param )
		{
			if( Param )
			{
				try
				{
					_Dispose_VCL_ValuePin();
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
