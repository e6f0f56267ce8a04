/*
 * Wraps a native system mixer fader item, exposing an integer Value, read-only Min and Max, and an
 * OpenWire ValuePin state pin. While no native handle exists, Value lives in a private temporary
 * storage object: reads and writes go to the storage when one is present and to the native calls
 * otherwise. VCL_PopulateStorage moves the native value into new storage. VCL_PopulateFromStorage
 * writes a stored value back once a handle exists and drops the storage, and VCL_DestroyIntStorge
 * discards it without writing. The container constructors start with storage only when their
 * container reports having storage.
 */
using System;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description("Fader Control that can be created and set by the user.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class SystemMixerFaderCollectionItem : SystemMixerCollectionItem
	{
		OpenWire.Proxy.StatePin __m_VCL_ValuePin;
		public override void VCLUpdate()
		{
			base.VCLUpdate();

			this.__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin" );
			OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );
		}

		/// <summary>
		/// Holds a Value set while no native handle is available; IsAssigned tells whether anything
		/// was set, so an untouched storage writes nothing back.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<int> Value;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		/// <summary>
		/// Reports whether values are held locally rather than in the native item; the constructors
		/// below ask their container the same question to choose their starting mode.
		/// </summary>
		[return : MarshalAs( UnmanagedType.U1 )]
		public override bool Get_Has_Storage()
		{
			bool Result = __VCL_TMP_Storage__ != null;
			return Result;
		}

		/// <summary>
		/// Storage is only created when none exists, so a value already pending is not overwritten
		/// by the native one; InvalidateHandle is passed to the base unchanged.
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
					T_VCL_TMP_STORAGE.Value.Set( Ixvotix.AudioLab.Native.TALSystemMixerFaderCollectionItem.GetValue( AHandle ) );
   
				__VCL_TMP_Storage__ = T_VCL_TMP_STORAGE;
			}
		
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Needs both a handle and storage. Example: setting Value to 5 with no handle stores 5;
		/// once a handle exists, this call passes 5 to SetValue and clears the storage.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != 0 )
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ T_VCL_TMP_STORAGE = __VCL_TMP_Storage__;
					// Detaching the storage before the native write makes Value go straight to the
					// native item from here on.
					__VCL_TMP_Storage__ = null;

					// An unassigned storage leaves the native value untouched.
					if( T_VCL_TMP_STORAGE.Value.IsAssigned() )
						Ixvotix.AudioLab.Native.TALSystemMixerFaderCollectionItem.SetValue( Get_Own_Handle(), T_VCL_TMP_STORAGE.Value.Get() );

					if (T_VCL_TMP_STORAGE is IDisposable aDisposable)
						aDisposable.Dispose();
				}

			base.VCL_PopulateFromStorage();
		}


		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description("Integer Progress State Pin for the value of the control.")]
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
		public int Value
		{
			get
			{
				// Storage takes priority over the handle, so a pending value is returned even
				// after a handle exists; with neither, the getter returns 0.
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.Value.Get();

				if( Get_Own_Handle() != 0 )
					return Ixvotix.AudioLab.Native.TALSystemMixerFaderCollectionItem.GetValue( Get_Own_Handle() );

				return 0;
			}

			set
			{
				// With no handle and no storage, storage is created here so the value is kept; a
				// value is written natively only when no storage exists.
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Value.Set( value );

				else
					Ixvotix.AudioLab.Native.TALSystemMixerFaderCollectionItem.SetValue( Get_Own_Handle(), value );
			}
		}


		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description("Returns the max value of the mixer item.")]
		public int Max
		{
			get
			{
				// Max and Min are read straight from the native item on each call and, unlike
				// Value, have no storage fallback.
				int Result = Ixvotix.AudioLab.Native.TALSystemMixerFaderCollectionItem.GetMax( Get_Own_Handle() );
				return Result;
			}

		}

		[System.ComponentModel.Description("Returns the min value of the mixer item.")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public int Min
		{
			get
			{
				int Result = Ixvotix.AudioLab.Native.TALSystemMixerFaderCollectionItem.GetMin( Get_Own_Handle() );
				return Result;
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
		
		public override void VCL_DestroyIntStorge()
		{
			// Pending storage is dropped without being written to the native item, so an unsaved
			// Value is discarded before the base storage is destroyed.
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ is IDisposable aDisposable )
					aDisposable.Dispose();

				__VCL_TMP_Storage__ = null;
			}
		
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// HasHandle turns true only after the pin is registered; if anything throws first, the
		/// finally block calls base.Dispose(true). This constructor does not create storage up
		/// front.
		/// </summary>
		public SystemMixerFaderCollectionItem( int handle ) : base( handle )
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

		public SystemMixerFaderCollectionItem( IVclContainer container, int handle, SystemMixerFaderCollectionItem other ) : base( container, handle, other )
		{
			bool HasHandle = false;
			try
			{
				// Storage is created first when the container has storage, so values copied below
				// land in it rather than in the native item.
				if (container.Get_Has_Storage())
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();


				// A null other ends construction here, before any pin is created.
				if( other == null )
				{
					HasHandle = true;
					return;
				}

				this.__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				// When other still holds storage, only an assigned value is copied, and other's
				// native value is never read.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();

					HasHandle = true;
					return;
				}

				// With neither storage nor a handle, other has no value to copy, and this item
				// keeps its default.
				if( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ))
				{
					HasHandle = true;
					return;
				}

				// Here other's value comes from its native item; the setter then routes it to this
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

		public SystemMixerFaderCollectionItem( IVclContainer container, int handle ) : base( container, handle )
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

		public SystemMixerFaderCollectionItem( IVclContainer container, string property_name, SystemMixerFaderCollectionItem other ) : base( container, property_name, other )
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

		public SystemMixerFaderCollectionItem( IVclContainer container, string property_name ) : base( container, property_name )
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

		public SystemMixerFaderCollectionItem( IVclContainer container ) : base( container )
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

		public SystemMixerFaderCollectionItem() 
		{
			bool HasHandle = false;
			try
			{
				// Storage is always created here, regardless of any container, so values set
				// before a handle exists are held until VCL_PopulateFromStorage.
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

		void _Dispose_VCL_ValuePin()
		{
			// The m_IsDisposed check keeps a second call from repeating this. The storage is
			// disposed first, then the pin is deleted from OpenWire and disposed.
			if( m_IsDisposed )
				return;

			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__ is IDisposable aObject )
					aObject.Dispose();

			
			OpenWire.Proxy.Pin.OWPinDeleted( this.ValuePin );
			if( this.__m_VCL_ValuePin is IDisposable aObject1 )
				aObject1.Dispose();
		}

		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool Param )
		{
			// With Param true, own resources are released and the finally block still runs
			// base.Dispose(true) on failure; with Param false only the base class is called.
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
