/*
 * Collection wrappers for mixer items. The generic class passes its constructors and storage
 * teardown straight to Vcl.VclCollectionProperty. The fader subclass fixes the item type to
 * SystemMixerFaderCollectionItem, supplies item construction through three CreateInstance
 * overrides, and exposes typed add, insert, remove, lookup and index operations that delegate to
 * the base collection. Its Items indexer works differently: it asks the native layer for the item
 * at an index using this collection's own handle, and wraps the result in a new item object on
 * every read.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.AudioLab
{
[System.Reflection.DefaultMember( "Item" )]
public class SystemMixerCollection<_TMP_TYPE_> : Vcl.VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_ : Vcl.VclCollectionItem
{
	public override void VCL_DestroyIntStorge()
	{
		base.VCL_DestroyIntStorge();
	}

	public SystemMixerCollection() 
	{

	}

	public SystemMixerCollection( Vcl.IVclContainer container ) : base( container )
	{

	}

	public SystemMixerCollection( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{

	}

	public SystemMixerCollection( Vcl.IVclContainer container, string property_name, SystemMixerCollection<_TMP_TYPE_> other ) : base( container, property_name, other )
	{

	}

	public SystemMixerCollection( Vcl.IVclContainer container, int handle ) : base( container, handle )
	{

	}

	public SystemMixerCollection( Vcl.IVclContainer container, int handle, SystemMixerCollection<_TMP_TYPE_> other ) : base( container, handle, other )
	{

	}

	public SystemMixerCollection( int handle ) : base( handle )
	{

	}

} //SystemMixerCollection[Of _TMP_TYPE_]

		[System.ComponentModel.Editor(typeof(SystemMixerFaderCollectionCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public class SystemMixerFaderCollection : SystemMixerCollection<SystemMixerFaderCollectionItem>
{
	/// <summary>
	/// Item factories overriding the base collection's CreateInstance. Each one matches an item
	/// constructor: copy from other under a container and property name, wrap an existing native
	/// handle, or create a detached item.
	/// </summary>
	protected override SystemMixerFaderCollectionItem CreateInstance( Vcl.IVclContainer container, string property_name, SystemMixerFaderCollectionItem other )
	{
		SystemMixerFaderCollectionItem ALocalItem = new SystemMixerFaderCollectionItem( container, property_name, other );
		return ALocalItem;
	}

	/// <summary>
	/// The integer argument is passed on as the new item's handle.
	/// </summary>
	protected override SystemMixerFaderCollectionItem CreateInstance( int CollectionItem )
	{
		SystemMixerFaderCollectionItem ALocalItem = new SystemMixerFaderCollectionItem( CollectionItem );
		return ALocalItem;
		

	}

	protected override SystemMixerFaderCollectionItem CreateInstance()
	{
		SystemMixerFaderCollectionItem ALocalItem = new SystemMixerFaderCollectionItem();
		return ALocalItem;
		

	}
	/// <summary>
	/// Resolves through base.GetItem, unlike the Items indexer below, which queries the native
	/// collection instead.
	/// </summary>
	public SystemMixerFaderCollectionItem get_Item( int index )
	{
		SystemMixerFaderCollectionItem ALocalItem = base.GetItem( index );
		return ALocalItem;
		
	}

	public void set_Item( int index, SystemMixerFaderCollectionItem value )
	{
		base.SetItem( index, value );
		
	}

	/// <summary>
	/// Internal typed wrapper over the base IntAdd; it returns the item the base creates.
	/// </summary>
	internal SystemMixerFaderCollectionItem IntAdd()
	{
		SystemMixerFaderCollectionItem ALocalItem = base.IntAdd();
		return ALocalItem;
		
	}

	public void Insert( int index, SystemMixerFaderCollectionItem value )
	{
		base.Insert( index, value );
	}

	public void Add( SystemMixerFaderCollectionItem value )
	{
		base.Add( value );
	}

	public SystemMixerFaderCollectionItem Add()
	{
		SystemMixerFaderCollectionItem ALocalItem = base.Add();
		return ALocalItem;
		
	}

	public override void Add( System.Int32 count )
	{
		base.Add( count );
	}

	public void AddRange ( SystemMixerFaderCollectionItem[] value )
	{
		base.AddRange( value );
	}

	public void Remove( int index )
	{
		base.Remove( index );
	}

	public void Remove( SystemMixerFaderCollectionItem value )
	{
		base.Remove( value );
	}

	/// <summary>
	/// Searches base.List directly, so the result reflects only the managed list, not the native
	/// collection that the indexer reads.
	/// </summary>
	public int IndexOf(SystemMixerFaderCollectionItem value)
	{
		int ALocalItem = base.List.IndexOf( value );
		return ALocalItem;
		
	}

	/// <summary>
	/// Read-only, exposed in metadata as Items and hidden from the designer. Each access builds a
	/// new SystemMixerFaderCollectionItem around the handle returned by the native GetItem for this
	/// collection's handle and Index. Two reads of the same index therefore give two separate
	/// wrapper objects.
	/// </summary>
	[System.Runtime.CompilerServices.IndexerName( "Items" )]
	[System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description( "Access to individual item of the collection." )]
  	public SystemMixerFaderCollectionItem this[ int Index ]
	{
		get
		{
			SystemMixerFaderCollectionItem ALocalItem = new SystemMixerFaderCollectionItem( Ixvotix.AudioLab.Native.TALSystemMixerFaderCollection.GetItem(this.Get_Own_Handle(), Index) );
			return ALocalItem;
		}
	}

	public override void VCL_DestroyIntStorge()
	{
		base.VCL_DestroyIntStorge();
	}

	public SystemMixerFaderCollection( int handle ) : base( handle )
	{

	}

	public SystemMixerFaderCollection( Vcl.IVclContainer container, int handle, SystemMixerFaderCollection other ) : base( container, handle, other )
	{

	}

	public SystemMixerFaderCollection( Vcl.IVclContainer container, int handle ) : base( container, handle )
	{

	}

	public SystemMixerFaderCollection( Vcl.IVclContainer container, string property_name, SystemMixerFaderCollection other ) : base( container, property_name, other )
	{

	}

	public SystemMixerFaderCollection( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{

	}

	public SystemMixerFaderCollection( Vcl.IVclContainer container ) : base( container )
	{

	}

	public SystemMixerFaderCollection() 
	{

	}

	

	private void __DisposeMembers()
	{
	}

	/// <summary>
	/// __DisposeMembers has nothing to release here. The finally still guarantees that
	/// base.Dispose(true) runs if it throws. The finalizer path (disposing false) goes straight to
	/// the base.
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
