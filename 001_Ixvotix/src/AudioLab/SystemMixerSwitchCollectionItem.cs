/*
 * Mixer collection item holding a boolean switch value. The value lives either in the native mixer
 * object, reached through the item's own handle, or in a temporary managed store used while the
 * item is buffering. Reads and writes of Value prefer the store when one exists and otherwise fall
 * back to native calls. VCL_PopulateStorage snapshots the native value into a new store, and
 * VCL_PopulateFromStorage writes an assigned stored value back and drops the store. Constructors
 * also create and register an OpenWire state pin named ValuePin, and disposal unregisters it
 * before base cleanup.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description( "Switch Control that can be created and set by the user." )]
	[System.ComponentModel.ToolboxItem( false )]
public class SystemMixerSwitchCollectionItem : SystemMixerCollectionItem
{
	/// <summary>
	/// Hides the base class's storage type. Value is a VclTmpStorage&lt;bool&gt; whose IsAssigned
	/// tells whether anything was stored, so an unset store is never written back to native.
	/// </summary>
	new private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> Value;
	}


	/// <summary>
	/// When non-null, values are buffered here instead of going to the native object;
	/// Get_Has_Storage reports exactly this field.
	/// </summary>
	new        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		private OpenWire.Proxy.StatePin __m_VCL_ValuePin;

	public override void VCLUpdate() {
		base.VCLUpdate();
		__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin" );

		OpenWire.Proxy.Pin.OWPinRegister( ValuePin );
	}

 	public override bool  Get_Has_Storage()
 	{
 		return __VCL_TMP_Storage__ != null;
 	}

	/// <summary>
	/// Creates a store only if none exists, so a value already buffered is kept. With a handle, the
	/// current native value is copied in; without one, the store stays unassigned. Base storage is
	/// populated afterwards.
	/// </summary>
	public override void  VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ AStorage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != 0 )
				AStorage.Value.Set( Ixvotix.AudioLab.Native.TALSystemMixerSwitchCollectionItem.GetValue( Get_Own_Handle() ) );
			__VCL_TMP_Storage__ = AStorage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Acts only when both a handle and a store exist. An assigned value is pushed to native
	/// through SetValue, then the store is disposed if disposable and cleared, so later Value
	/// access goes to native. Example: true set while the handle was 0 reaches the native switch
	/// here.
	/// </summary>
	public override void  VCL_PopulateFromStorage()
	{
 		if( ( Get_Own_Handle() != 0 ) && ( __VCL_TMP_Storage__ != null ) )
    	{
			if( __VCL_TMP_Storage__.Value.IsAssigned() )
				Ixvotix.AudioLab.Native.TALSystemMixerSwitchCollectionItem.SetValue( Get_Own_Handle(), __VCL_TMP_Storage__.Value.Get() );

			{
	    		IDisposable LVCL_TMP_Dispose = __VCL_TMP_Storage__ as IDisposable;
				if( LVCL_TMP_Dispose != null )
					LVCL_TMP_Dispose.Dispose();
			}

			__VCL_TMP_Storage__ = null;
		}

		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description( "Boolean State Pin for the value of the control." )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  	public OpenWire.Proxy.StatePin ValuePin
	{
		get
		{
			return __m_VCL_ValuePin;
		}
		set
		{
			// The given pin is not stored as is: it is wrapped in a new StatePin bound to this
			// item, and that new pin is the one registered.
			__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin", value );

			OpenWire.Proxy.Pin.OWPinRegister( ValuePin );
		}
	}

	[System.ComponentModel.Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description( "Allows access to the value of the mixer item." )]
		public bool Value
		{
			// A store, when present, takes priority over the native value. With neither a store
			// nor a handle, the getter falls back to false.
			get
			{
	            if ( __VCL_TMP_Storage__ != null )
	               return __VCL_TMP_Storage__.Value.Get();
	    	
	    		if( Get_Own_Handle() != 0 )
	    			return Ixvotix.AudioLab.Native.TALSystemMixerSwitchCollectionItem.GetValue(Get_Own_Handle());
	    	
	    		return false;
			}
			set
			{
	            // With no handle, a store is created on demand so a detached item keeps the value.
	            // With a handle and no store, the value goes straight to native SetValue.
	            if ( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
	               __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	            	
	            if ( __VCL_TMP_Storage__ != null )
	               __VCL_TMP_Storage__.Value.Set( value );
	            else
	    			Ixvotix.AudioLab.Native.TALSystemMixerSwitchCollectionItem.SetValue(Get_Own_Handle(), value);
			}
		}

	/// <summary>
	/// Registers the pin before the base call; _VCL_UnRegisterPins below follows the same order for
	/// deletion.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
        OpenWire.Proxy.Pin.OWPinRegister( ValuePin );

		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
        OpenWire.Proxy.Pin.OWPinDeleted( ValuePin );
        
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Discards any buffered value without writing it to native, then lets the base discard its own
	/// storage.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null )
		{
			{
	    		IDisposable LVCL_TMP_Dispose = __VCL_TMP_Storage__ as IDisposable;
				if( LVCL_TMP_Dispose != null )
					LVCL_TMP_Dispose.Dispose();
			}

			__VCL_TMP_Storage__ = null;
		}

		base.VCL_DestroyIntStorge();
	}

	public SystemMixerSwitchCollectionItem( int handle ) : base( handle )
	{
			// This handle-wrapping form never creates a store, so Value reads and writes hit
			// native immediately. If pin setup throws, base.Dispose(true) releases what the base
			// constructor built before the exception is rethrown.
			try
			{
				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin" );

				OpenWire.Proxy.Pin.OWPinRegister( ValuePin );
			}
			catch( Exception )
			{
				base.Dispose( true );
				throw;
			}
	}

	public SystemMixerSwitchCollectionItem( Vcl.IVclContainer container, int handle, SystemMixerSwitchCollectionItem other ) : base( container, handle, other )
	{
			try
			{
				// A store is created when the container is buffering, so this item buffers too.
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( other == null )
					return;

				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( ValuePin );


				// A buffered source is copied only if its value was assigned. A source with
				// neither a store nor a handle has nothing to copy. Otherwise other.Value reads
				// the source's native value. The write goes through Value, so it lands in this
				// item's store or native object by the setter's rules.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();

					return;
				}

				if( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
					return;

				Value = other.Value;

			}
			catch( Exception )
			{
				base.Dispose( true );
				throw;
			}
	}

	public SystemMixerSwitchCollectionItem( Vcl.IVclContainer container, int handle ) : base( container, handle )
	{
			try
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( ValuePin );

			}
			catch( Exception )
			{
				base.Dispose( true );
				throw;
			}
	}

	public SystemMixerSwitchCollectionItem( Vcl.IVclContainer container, string property_name, SystemMixerSwitchCollectionItem other ) : base( container, property_name, other )
	{
			try
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( other == null )
					return;

				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( ValuePin );


				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();

					return;
				}

				if( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
					return;

				Value = other.Value;

			}
			catch( Exception )
			{
				base.Dispose( true );
				throw;
			}
	}

	public SystemMixerSwitchCollectionItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
			try
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( ValuePin );

			}
			catch( Exception )
			{
				base.Dispose( true );
				throw;
			}
	}

	public SystemMixerSwitchCollectionItem( Vcl.IVclContainer container ) : base( container )
	{
			try
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( ValuePin );

			}
			catch( Exception )
			{
				base.Dispose( true );
				throw;
			}
	}

	public SystemMixerSwitchCollectionItem() 
	{
			try
			{
				// A parameterless item has no handle, so it always starts with a store.
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( ValuePin );

			}
			catch( Exception )
			{
				base.Dispose( true );
				throw;
			}
	}

	private void __DisposeMembers()
	{
		// Returns early once m_IsDisposed is set, so member cleanup does not run twice.
		if( m_IsDisposed )
			return;        

		if( __VCL_TMP_Storage__ != null )
		{
	    		IDisposable LVCL_TMP_Dispose = __VCL_TMP_Storage__ as IDisposable;
				if( LVCL_TMP_Dispose != null )
					LVCL_TMP_Dispose.Dispose();
		}


        // The pin is removed from OpenWire before it is disposed.
        OpenWire.Proxy.Pin.OWPinDeleted( ValuePin );
        
		if( __m_VCL_ValuePin as IDisposable != null )
			( __m_VCL_ValuePin as IDisposable ).Dispose();
		
	}

	/// <summary>
	/// The finally guarantees base.Dispose(true) even if member cleanup throws. Finalization skips
	/// member cleanup.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			try
			{
				__DisposeMembers();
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
