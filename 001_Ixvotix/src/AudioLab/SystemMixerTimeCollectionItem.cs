/*
 * Mixer collection item carrying an integer time value. It is read from and written to the native
 * mixer object through the item's handle, or buffered in a temporary managed store while the item
 * has no handle or is being buffered. VCL_PopulateStorage captures the native value into a new
 * store, and VCL_PopulateFromStorage pushes an assigned value back to native and releases the
 * store. The Value property chooses between the two on every access. Constructors build and
 * register a ValuePin state pin, copy constructors carry over another item's pin and value, and
 * disposal unregisters the pin before base cleanup.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Time Control that can be created and set by the user." )]
public class SystemMixerTimeCollectionItem : SystemMixerCollectionItem
{
	/// <summary>
	/// Replaces the base storage type for this class. Value is a VclTmpStorage&lt;int&gt;, and
	/// IsAssigned separates a stored value from an empty slot.
	/// </summary>
	new private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<int> Value;
	}


	/// <summary>
	/// Separate from any base storage field; Get_Has_Storage checks only this one.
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
	/// An existing store is left untouched, keeping any unsent value. A new store is filled from
	/// native only when a handle exists. The base populates its storage afterwards.
	/// </summary>
	public override void  VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ AStorage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != 0 )
				AStorage.Value.Set( Ixvotix.AudioLab.Native.TALSystemMixerTimeCollectionItem.GetValue( Get_Own_Handle() ) );
			__VCL_TMP_Storage__ = AStorage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Needs both a handle and a store. Example: Value set to 250 while the handle was 0 sits in
	/// the store; once a handle exists, this sends 250 through native SetValue and clears the
	/// store, so later reads come from native.
	/// </summary>
	public override void  VCL_PopulateFromStorage()
	{
 		if( ( Get_Own_Handle() != 0 ) && ( __VCL_TMP_Storage__ != null ) )
    	{
			if( __VCL_TMP_Storage__.Value.IsAssigned() )
				Ixvotix.AudioLab.Native.TALSystemMixerTimeCollectionItem.SetValue( Get_Own_Handle(), __VCL_TMP_Storage__.Value.Get() );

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
	[System.ComponentModel.Description( "Integer State Pin for the value of the control." )]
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
			// A new StatePin bound to this item is built from the incoming pin, and that new pin
			// is registered.
			__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin", value );

			OpenWire.Proxy.Pin.OWPinRegister( ValuePin );
		}
	}

	[System.ComponentModel.Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description( "Allows access to the value of the mixer item." )]
		public int Value
		{
			// The store is checked first. With no store and a nonzero handle the native value is
			// returned; with neither, the result is 0.
			get
			{
	            if ( __VCL_TMP_Storage__ != null )
	               return __VCL_TMP_Storage__.Value.Get();
	    	
	    		if( Get_Own_Handle() != 0 )
	    			return Ixvotix.AudioLab.Native.TALSystemMixerTimeCollectionItem.GetValue(Get_Own_Handle());
	    	
	    		return 0;
			}
			set
			{
	            // A detached item gets a store on first write so the value is not lost. With a
	            // handle and no store, the value is sent to native at once.
	            if ( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
	               __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	            	
	            if ( __VCL_TMP_Storage__ != null )
	               __VCL_TMP_Storage__.Value.Set( value );
	            else
	    			Ixvotix.AudioLab.Native.TALSystemMixerTimeCollectionItem.SetValue(Get_Own_Handle(), value);
			}
		}

	/// <summary>
	/// Pin registration happens before the base registers its own pins; _VCL_UnRegisterPins below
	/// keeps the same order.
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
	/// Drops any buffered value without sending it to native, then runs the base teardown.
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

	/// <summary>
	/// Wraps an existing handle with no store, so Value goes directly to native. On a constructor
	/// failure, base.Dispose(true) releases what the base constructor created before the exception
	/// is rethrown.
	/// </summary>
	public SystemMixerTimeCollectionItem( int handle ) : base( handle )
	{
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

	public SystemMixerTimeCollectionItem( Vcl.IVclContainer container, int handle, SystemMixerTimeCollectionItem other ) : base( container, handle, other )
	{
			try
			{
				// Buffering follows the container: a container with storage makes this item start
				// with a store.
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( other == null )
					return;

				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this as Vcl.IVclContainer, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( ValuePin );


				// An assigned value in the source's store is copied, and nothing is copied if it
				// is unassigned. A source with no store and handle 0 contributes nothing.
				// Otherwise other.Value reads the native value, and assigning Value routes it to
				// this item's store or native object.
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

	public SystemMixerTimeCollectionItem( Vcl.IVclContainer container, int handle ) : base( container, handle )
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

	public SystemMixerTimeCollectionItem( Vcl.IVclContainer container, string property_name, SystemMixerTimeCollectionItem other ) : base( container, property_name, other )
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

	public SystemMixerTimeCollectionItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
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

	public SystemMixerTimeCollectionItem( Vcl.IVclContainer container ) : base( container )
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

	public SystemMixerTimeCollectionItem() 
	{
			try
			{
				// The default form has no handle, so a store is always created to hold values
				// until one is attached.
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


        // The pin leaves OpenWire first, then is disposed if it supports IDisposable.
        OpenWire.Proxy.Pin.OWPinDeleted( ValuePin );
        
		if( __m_VCL_ValuePin as IDisposable != null )
			( __m_VCL_ValuePin as IDisposable ).Dispose();
		
	}

	/// <summary>
	/// With disposing true, member cleanup runs and base.Dispose(true) follows in a finally, even
	/// on error. With disposing false, only the base runs.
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
