/*
 * Typed collection of ASIODeviceItem entries, backed by the generic VclCollectionProperty and
 * edited through ASIODeviceItemsCollectionEditor. The base collection builds items through the
 * three CreateInstance factories: one copies from a container, a name and a source item, one wraps
 * a native handle, and one creates a fresh item. The public members forward to the base methods,
 * typed for ASIODeviceItem.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Ixvotix;
using Vcl;
using Vcl.Native;

using Ixvotix.Design.AudioLab;

namespace Ixvotix.AudioLab
{
[Editor( typeof(ASIODeviceItemsCollectionEditor), typeof(UITypeEditor) )]
public class ASIODeviceItems : VclCollectionProperty < ASIODeviceItem >
{

	/// <summary>
	/// Used when items are created under a container, possibly copied from other. The item decides
	/// from the container whether to cache its values.
	/// </summary>
	protected override ASIODeviceItem CreateInstance( IVclContainer container, string property_name, ASIODeviceItem other )
	{
		ASIODeviceItem Temp = new ASIODeviceItem( container, property_name, other );
		return Temp;
	}

	/// <summary>
	/// Wraps an existing native collection item, so the result has no storage.
	/// </summary>
	protected override ASIODeviceItem CreateInstance( int CollectionItem )
	{
		ASIODeviceItem Temp = new ASIODeviceItem( CollectionItem );
		return Temp;
	}

	protected override ASIODeviceItem CreateInstance()
	{
		ASIODeviceItem Temp = new ASIODeviceItem();
		return Temp;
	}

	/// <summary>
	/// The getter casts the untyped base item to ASIODeviceItem. The setter passes the value on to
	/// SetItem.
	/// </summary>
	public ASIODeviceItem this[int index]
	{
		get
		{
			ASIODeviceItem Temp = (ASIODeviceItem)GetItem(index);
			return Temp;
		}
		set
		{
			SetItem(index, value);
		}
	}
	/// <summary>
	/// Internal typed access to the base IntAdd.
	/// </summary>
	internal ASIODeviceItem IntAdd()
	{
		ASIODeviceItem Temp = base.IntAdd();
		return Temp;
	}

	public void Insert(int index, ASIODeviceItem value)
	{
		base.Insert(index, value);
	}

	public void Add(ASIODeviceItem value)
	{
		base.Add( value );
	}

	public ASIODeviceItem Add()
	{
		ASIODeviceItem Temp = base.Add();
		return Temp;
	}

	public override void Add( int count )
	{
		base.Add(count);
	}

	public void AddRange( ASIODeviceItem[] value )
	{
        base.AddRange( value );
    }

	public void Remove( int index )
	{
		base.Remove( index );
	}

	public void Remove( ASIODeviceItem value )
	{
		base.Remove( value );
	}

	public int IndexOf( ASIODeviceItem value )
	{
		// Searches the base List directly.
		int Temp = List.IndexOf( value );
		return Temp;
	}
	public override void VCL_DestroyIntStorge()
	{
		base.VCL_DestroyIntStorge();
	}

	public ASIODeviceItems(int handle) : base( handle ) {}

	public ASIODeviceItems(
		IVclContainer container,
		int handle,
		ASIODeviceItems other) : base(
			container,
			handle,
			other)
	{}

	public ASIODeviceItems(
		IVclContainer container,
		int handle) : base(
			container,
			handle)
	{}

	public ASIODeviceItems(
		IVclContainer container,
		string property_name,
		ASIODeviceItems other) : base(
			container,
			property_name,
			other)
	{}

	public ASIODeviceItems(
		IVclContainer container,
		string property_name) : base(
			container,
			property_name)
	{}

	public ASIODeviceItems(
		IVclContainer container) : base(
			container)
	{}

	public ASIODeviceItems()
	{}

}
}
