/*
 * Wraps a native ASIO device setting: a DeviceName plus a collection of alternative devices to
 * fall back on. Values can be held in a temporary storage object while there is no native handle
 * or while the handle is being rebuilt. VCL_PopulateStorage snapshots the native value into
 * storage, and VCL_PopulateFromStorage writes it back. The DeviceName accessors check storage
 * first, then the native handle. The copy constructors clone another instance from its storage or
 * from its live value, and also copy its alternative devices.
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
[Description(@"ASIO device.")]
[ToolboxItem(false)]
public class ASIODevice : Vcl.VclProperty
{
	/// <summary>
	/// Cache of property values. A VclTmpStorage entry counts only when IsAssigned reports it set,
	/// so unset values are never written over native values.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__ {
		public Vcl.VclTmpStorage<string> DeviceName;
	};

	/// <summary>
	/// Non-null means DeviceName reads and writes go to this cache instead of the native object.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Get_Has_Storage()
	{
		// Children check this from their constructors, so an object built under a storage-backed
		// container caches its values too.
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( [MarshalAs(UnmanagedType.U1)] bool InvalidateHandle )
	{
		// Existing storage is kept as is, so values already pending in it are not overwritten by a
		// new native snapshot.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage_Temp__ = new __T_VCL_TMP_STORAGE__();
			// With a live handle, the current native name is captured before the base call, which
			// may invalidate the handle.
			if( Get_Own_Handle() != 0 )
			{
				__VCL_TMP_Storage_Temp__.DeviceName.Set( DeviceName );
			}
			__VCL_TMP_Storage__ = __VCL_TMP_Storage_Temp__;
		}

		// The base part runs its own population after this class's storage exists.
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage_Temp__ = __VCL_TMP_Storage__;
			// Storage is detached before DeviceName is assigned, so the setter writes through to
			// the native object instead of back into the cache.
			__VCL_TMP_Storage__ = null;

			if( __VCL_TMP_Storage_Temp__.DeviceName.IsAssigned() )
				DeviceName = __VCL_TMP_Storage_Temp__.DeviceName.Get();
			using (__VCL_TMP_Storage_Temp__ as IDisposable) {};
		}

		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Child collection created with this object as its container, under the property name
	/// "AlternativeDevices".
	/// </summary>
	ASIODeviceItems __m_VCL_AlternativeDevices;
	[Description(@"Specifies a collection of alternative devices to be used if the primary one is not available.")]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
	[Browsable(true)]
	public ASIODeviceItems AlternativeDevices
	{
		get
		{
			return __m_VCL_AlternativeDevices;
		}
		set
		{
			// The old child is detached before a new collection is built from value, so the old
			// one stops being tracked as a child.
			Remove_VCL_Child( __m_VCL_AlternativeDevices );
			__m_VCL_AlternativeDevices = new ASIODeviceItems(this, "AlternativeDevices", value);
		}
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
			// A cached value wins even when a native handle exists, so pending edits are returned
			// before they are applied.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.DeviceName.IsAssigned() )
				return __VCL_TMP_Storage__.DeviceName.Get();

			if( Get_Own_Handle() != 0 )
			{
				string Temp = Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "DeviceName" );
				return Temp;
			}

			// With neither a cached value nor a handle, an unset device reads as the empty string,
			// which matches DefaultValue.
			return "";
		}

		set
		{
			// Without a handle, storage is created on demand, so a set before the native object
			// exists is kept rather than lost.
			if( Get_Own_Handle() == 0 )
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.DeviceName.Set( value );
				return;
			}
			{
				// Reached only when there is a handle and no storage.
				Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "DeviceName", value );
				return;
			}
		}
	}

	public void GetDeviceList(
		Vcl.Strings Values)
	{
		// Fills Values from the native device through the owned handle. The list is not cached.
		Ixvotix.AudioLab.Native.TALASIODevice.GetDeviceList( Get_Own_Handle(), Values );
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool ShowDeviceSelctDialog()
	{
		bool Temp = Ixvotix.AudioLab.Native.TALASIODevice.ShowDeviceSelctDialog( Get_Own_Handle() );
		return Temp;
	}

	/// <summary>
	/// Drops cached values without applying them, first here and then in the alternative devices,
	/// before the base does the same.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null ) {
			using (__VCL_TMP_Storage__ as IDisposable) {};
			__VCL_TMP_Storage__ = null;
		}

		if( __m_VCL_AlternativeDevices != null )
			__m_VCL_AlternativeDevices.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	public ASIODevice(int handle) : base( handle )
	{
		bool TempSucceeeded = false;
		try
		{
			// Wraps an existing native handle without storage, so DeviceName goes straight to the
			// native object.
			__m_VCL_AlternativeDevices = new ASIODeviceItems(this, "AlternativeDevices");
			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASIODevice(
		Vcl.IVclContainer container,
		int handle,
		ASIODevice other) : base(
			container,
			handle,
			other)
	{
		bool TempSucceeeded = false;
		try
		{
			// Storage is created before any copying, so the DeviceName assignments below land in
			// the cache when the container caches.
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other == null )
			{
				TempSucceeeded = true;
				return;
			}

			__m_VCL_AlternativeDevices = new ASIODeviceItems(this, "AlternativeDevices", other.AlternativeDevices);

			// When the source has storage, only its assigned value is copied. An unset source
			// leaves this instance unset instead of empty.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
					DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();

				TempSucceeeded = true;
				return;
			}

			// A source with no storage and no handle has nothing to read.
			if( !other.Get_Has_Storage() && other.Get_Own_Handle() == 0 )
			{
				TempSucceeeded = true;
				return;
			}

			// Otherwise the live value is read through the getter, which asks the native object.
			DeviceName = other.DeviceName;

			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASIODevice(
		Vcl.IVclContainer container,
		int handle) : base(
			container,
			handle)
	{
		bool TempSucceeeded = false;
		try
		{
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			__m_VCL_AlternativeDevices = new ASIODeviceItems(this, "AlternativeDevices");
			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASIODevice(
		Vcl.IVclContainer container,
		string property_name,
		ASIODevice other) : base(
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

			__m_VCL_AlternativeDevices = new ASIODeviceItems(this, "AlternativeDevices", other.AlternativeDevices);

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

	public ASIODevice(
		Vcl.IVclContainer container,
		string property_name) : base(
			container,
			property_name)
	{
		bool TempSucceeeded = false;
		try
		{
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			__m_VCL_AlternativeDevices = new ASIODeviceItems(this, "AlternativeDevices");
			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASIODevice(
		Vcl.IVclContainer container) : base(
			container)
	{
		bool TempSucceeeded = false;
		try
		{
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			__m_VCL_AlternativeDevices = new ASIODeviceItems(this, "AlternativeDevices");
			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	public ASIODevice()
	{
		bool TempSucceeeded = false;
		try
		{
			// A parameterless instance has no native object yet, so it always starts with storage.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			__m_VCL_AlternativeDevices = new ASIODeviceItems(this, "AlternativeDevices");
			TempSucceeeded = true;
		}
		finally
		{
			if( !TempSucceeeded )
				base.Dispose( true );
		}
	}

	/// <summary>
	/// Guarded by m_IsDisposed. Storage is disposed only if it implements IDisposable.
	/// </summary>
	void Dispose()
	{
		if( m_IsDisposed )
			return;

		if( __VCL_TMP_Storage__ != null ) {
			using (__VCL_TMP_Storage__ as IDisposable) {};
		}

		if( this.__m_VCL_AlternativeDevices != null )
			((IDisposable)__m_VCL_AlternativeDevices).Dispose();
	}

	/// <summary>
	/// The base is disposed in the finally block even if releasing the storage or collection
	/// throws.
	/// </summary>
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
