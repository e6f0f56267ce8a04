using System;
using System.ComponentModel;
using System.Drawing.Design;

using Ixvotix;
using Vcl;
using Vcl.Native;

using Ixvotix.Design.AudioLab;

namespace Ixvotix.AudioLab
{
/// <summary>
/// A collection of SystemMixerDeviceItem entries, edited through SystemMixerDeviceItemsCollectionEditor.
/// </summary>
[Editor( typeof(SystemMixerDeviceItemsCollectionEditor), typeof(UITypeEditor) )]
public class SystemMixerDeviceItems : VclCollectionProperty < SystemMixerDeviceItem >
{

	/// <summary>
	/// The three factories let the base collection build items by container, by native handle or
	/// unbound.
	/// </summary>
	protected override SystemMixerDeviceItem CreateInstance( IVclContainer container, string property_name, SystemMixerDeviceItem other )
	{
		SystemMixerDeviceItem Temp = new SystemMixerDeviceItem( container, property_name, other );
		return Temp;
	}

	protected override SystemMixerDeviceItem CreateInstance( int CollectionItem )
	{
		SystemMixerDeviceItem Temp = new SystemMixerDeviceItem( CollectionItem );
		return Temp;
	}

	protected override SystemMixerDeviceItem CreateInstance()
	{
		SystemMixerDeviceItem Temp = new SystemMixerDeviceItem();
		return Temp;
	}

	public SystemMixerDeviceItem this[int index]
	{
		get
		{
			// The cast assumes every stored element is an SystemMixerDeviceItem, since the factories only
			// create that type.
			SystemMixerDeviceItem Temp = (SystemMixerDeviceItem)GetItem(index);
			return Temp;
		}
		set
		{
			SetItem(index, value);
		}
	}
	internal SystemMixerDeviceItem IntAdd()
	{
		SystemMixerDeviceItem Temp = base.IntAdd();
		return Temp;
	}

	public void Insert(int index, SystemMixerDeviceItem value)
	{
		base.Insert(index, value);
	}

	public void Add(SystemMixerDeviceItem value)
	{
		base.Add( value );
	}

	public SystemMixerDeviceItem Add()
	{
		SystemMixerDeviceItem Temp = base.Add();
		return Temp;
	}

	public override void Add( int count )
	{
		base.Add(count);
	}

	public void AddRange( SystemMixerDeviceItem[] value )
	{
        base.AddRange( value );
    }

	public void Remove( int index )
	{
		base.Remove( index );
	}

	public void Remove( SystemMixerDeviceItem value )
	{
		base.Remove( value );
	}

	/// <summary>
	/// Searches the underlying List directly; returns -1 when the item is not present.
	/// </summary>
	public int IndexOf( SystemMixerDeviceItem value )
	{
		int Temp = List.IndexOf( value );
		return Temp;
	}
	public override void VCL_DestroyIntStorge()
	{
		base.VCL_DestroyIntStorge();
	}

	public SystemMixerDeviceItems(int handle) : base( handle ) {}

	public SystemMixerDeviceItems(
		IVclContainer container,
		int handle,
		SystemMixerDeviceItems other) : base(
			container,
			handle,
			other)
	{}

	public SystemMixerDeviceItems(
		IVclContainer container,
		int handle) : base(
			container,
			handle)
	{}

	public SystemMixerDeviceItems(
		IVclContainer container,
		string property_name,
		SystemMixerDeviceItems other) : base(
			container,
			property_name,
			other)
	{}

	public SystemMixerDeviceItems(
		IVclContainer container,
		string property_name) : base(
			container,
			property_name)
	{}

	public SystemMixerDeviceItems(
		IVclContainer container) : base(
			container)
	{}

	public SystemMixerDeviceItems()
	{}

}
}
