/*
 * Wraps one native ASIO device entry of an AlternativeDevices collection, which holds a single
 * DeviceName. It follows the same temporary-storage scheme as the device property. Values go to a
 * cache while there is no native handle and are written back by VCL_PopulateFromStorage once a
 * handle exists. Copy constructors clone from another item's cache or live value, and the device
 * list and select dialog are forwarded to the native item.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Ixvotix;
using Vcl;
using Vcl.Native;

using Ixvotix.Design.AudioLab;

namespace Ixvotix.AudioLab
{
[Description(@"ASIO device collection item.")]
[ToolboxItem(false)]
public class ASIODeviceItem : Vcl.VclCollectionItem
{
	private class __T_VCL_TMP_STORAGE__ {
		public Vcl.VclTmpStorage<string> DeviceName;
	};

	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	/// <summary>
	/// No extra work beyond the base update.
	/// </summary>
	public override void VCLUpdate()
	{
		base.VCLUpdate();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( [MarshalAs(UnmanagedType.U1)] bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			// Without a handle the new storage stays empty, so no unset name is written over a
			// value that already exists.
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage_Temp__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != 0 )
			{
				__VCL_TMP_Storage_Temp__.DeviceName.Set( DeviceName );
			}
			__VCL_TMP_Storage__ = __VCL_TMP_Storage_Temp__;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage_Temp__ = __VCL_TMP_Storage__;
			// The cache is cleared first so the DeviceName setter below reaches the native item.
			__VCL_TMP_Storage__ = null;

			if( __VCL_TMP_Storage_Temp__.DeviceName.IsAssigned() )
				DeviceName = __VCL_TMP_Storage_Temp__.DeviceName.Get();
			using (__VCL_TMP_Storage_Temp__ as IDisposable) {};
		}

		base.VCL_PopulateFromStorage();
	}

	[Description(@"Specifies the name of the device to be used.")]
	[Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor) )]
	[Browsable(true)]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[DefaultValue(@"")]
	public string DeviceName
	{
		get
		{
			// A pending cached name is returned ahead of the native value.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.DeviceName.IsAssigned() )
				return __VCL_TMP_Storage__.DeviceName.Get();

			if( Get_Own_Handle() != 0 )
			{
				string Temp = Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "DeviceName" );
				return Temp;
			}

			return "";
		}

		set
		{
			// Storage is created only when no handle exists. With a handle and no cache, the value
			// goes to the native item.
			if( Get_Own_Handle() == 0 )
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.DeviceName.Set( value );
				return;
			}
			{
				Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "DeviceName", value );
				return;
			}
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool ShowDeviceSelctDialog()
	{
		// Runs the native selection dialog for this item. The returned bool comes directly from
		// the native call.
		bool Temp = Ixvotix.AudioLab.Native.TALASIODeviceItem.ShowDeviceSelctDialog( Get_Own_Handle() );
		return Temp;
	}

	public void GetDeviceList(
		Vcl.Strings Values)
	{
		// Values is filled by the native item through the owned handle.
		Ixvotix.AudioLab.Native.TALASIODeviceItem.GetDeviceList( Get_Own_Handle(), Values );
	}

	public override void VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null ) {
			// Cached values are discarded, not applied.
			using (__VCL_TMP_Storage__ as IDisposable) {};
			__VCL_TMP_Storage__ = null;
		}

		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Wraps an existing native item with no storage, so reads and writes go to the handle.
	/// </summary>
	public ASIODeviceItem(int handle) : base( handle )
	{}

	public ASIODeviceItem(
		Vcl.IVclContainer container,
		int handle,
		ASIODeviceItem other) : base(
			container,
			handle,
			other)
	{
		bool TempSucceeeded = false;
		try
		{
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other == null )
			{
				TempSucceeeded = true;
				return;
			}

			// An assigned cached value is copied as a cached value. An unset one leaves this item
			// unset.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
					DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();

				TempSucceeeded = true;
				return;
			}

			// With neither storage nor handle, the source has nothing to copy.
			if( !other.Get_Has_Storage() && other.Get_Own_Handle() == 0 )
			{
				TempSucceeeded = true;
				return;
			}

			DeviceName = other.DeviceName;

			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASIODeviceItem(
		Vcl.IVclContainer container,
		int handle) : base(
			container,
			handle)
	{
		bool TempSucceeeded = false;
		try
		{
			// An item caches only when its container does. Otherwise DeviceName goes to the native
			// item.
			if( ! container.Get_Has_Storage() )
			{
				TempSucceeeded = true;
				return;
			}

			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASIODeviceItem(
		Vcl.IVclContainer container,
		string property_name,
		ASIODeviceItem other) : base(
			container,
			property_name,
			other)
	{
		bool TempSucceeeded = false;
		try
		{
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other == null )
			{
				TempSucceeeded = true;
				return;
			}

			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
					DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();

				TempSucceeeded = true;
				return;
			}

			if( !other.Get_Has_Storage() && other.Get_Own_Handle() == 0 )
			{
				TempSucceeeded = true;
				return;
			}

			DeviceName = other.DeviceName;

			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASIODeviceItem(
		Vcl.IVclContainer container,
		string property_name) : base(
			container,
			property_name)
	{
		bool TempSucceeeded = false;
		try
		{
			if( ! container.Get_Has_Storage() )
			{
				TempSucceeeded = true;
				return;
			}

			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASIODeviceItem(
		Vcl.IVclContainer container) : base(
			container)
	{
		bool TempSucceeeded = false;
		try
		{
			if( ! container.Get_Has_Storage() )
			{
				TempSucceeeded = true;
				return;
			}

			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASIODeviceItem()
	{
		bool TempSucceeeded = false;
		try
		{
			// Built without a native item, so storage is always present.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	/// <summary>
	/// Guarded by m_IsDisposed. The storage is disposed only when it implements IDisposable.
	/// </summary>
	void Dispose()
	{
		if( m_IsDisposed )
			return;

		if( __VCL_TMP_Storage__ != null ) {
			using (__VCL_TMP_Storage__ as IDisposable) {};
		}
	}

	protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool Disposing )
	{
		if( Disposing )
		{
			try
			{
				Dispose();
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
