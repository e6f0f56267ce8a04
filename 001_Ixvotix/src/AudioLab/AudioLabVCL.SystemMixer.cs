/*
 * Presents the system mixer list entries as a typed collection on top of SystemMixerCollection,
 * with nearly every member forwarding to the base. get_Item and set_Item read and write through
 * the base storage, while the Items indexer fetches an entry from
 * Native.TALSystemMixerListCollection using this collection's own handle. The constructors take
 * either a numeric handle or a container with an optional property name and source collection.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Attaches the named collection editor as the design-time UITypeEditor for properties of this
	/// type.
	/// </summary>
	[Editor( typeof(Ixvotix.AudioLab.SystemMixerListCollectionCollectionEditor), typeof(UITypeEditor) )]
	public class SystemMixerListCollection : SystemMixerCollection<SystemMixerListCollectionItem>
	{
		#region Methods
		/// <summary>
		/// Each override returns a new item of this collection's item type: a copy of another item
		/// under a container and property name, a wrapper around a numeric handle, or an empty
		/// item.
		/// </summary>
		protected override SystemMixerListCollectionItem CreateInstance( Vcl.IVclContainer container, String property_name, SystemMixerListCollectionItem other )
		{
			return new SystemMixerListCollectionItem( container, property_name, other );
		}
		protected override SystemMixerListCollectionItem CreateInstance( int CollectionItem )
		{
			return new SystemMixerListCollectionItem( CollectionItem );
		}
		protected override SystemMixerListCollectionItem CreateInstance()
		{
			return new SystemMixerListCollectionItem();
		}
		#endregion
		#region Indexer Methods
		/// <summary>
		/// The indexer below is renamed Items, so its accessor is named get_Items; this get_Item
		/// and set_Item pair are separate methods that use the base storage.
		/// </summary>
		[SpecialName]
		public SystemMixerListCollectionItem get_Item( int index )
		{
			return GetItem( index );
		}
		[SpecialName]
		public void set_Item(int index, SystemMixerListCollectionItem value)
		{
			SetItem( index, value );
		}
		#endregion
		#region Add/Insert
		internal SystemMixerListCollectionItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, SystemMixerListCollectionItem value )
		{
			base.Insert( index, value );
		}
		public void Add( SystemMixerListCollectionItem value )
		{
			base.Add( value );
		}
		public SystemMixerListCollectionItem Add()
		{
			return base.Add();
		}
		public override void Add( int count )
		{
			base.Add(  count );
		}
		public void AddRange( SystemMixerListCollectionItem[] value )
		{
			base.AddRange( value );
		}


		#endregion
		#region Remove
		public void Remove( int index )
		{
			base.Remove( index );
		}
		public void Remove( SystemMixerListCollectionItem value )
		{
			base.Remove( value );
		}
		#endregion
		#region Contains

		public int IndexOf( SystemMixerListCollectionItem value )
		{
			return List.IndexOf( value );
		}
		#endregion

		#region Indexer

		[IndexerName( "Items" )]
		[Browsable( false )]
		[Description( "Access to individual item of the collection." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public SystemMixerListCollectionItem this[int Index] 
		{
			get
			{
				// Passes the collection's own handle and the index to the native layer and wraps
				// the result, so every read returns a new wrapper object.
				return new SystemMixerListCollectionItem( Native.TALSystemMixerListCollection.GetItem( Get_Own_Handle(), Index ) );
			}
		}
		#endregion

		#region VCL

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		#endregion

		#region Contructor

		public SystemMixerListCollection( int handle ) : base( handle )
		{
		}

		public SystemMixerListCollection( Vcl.IVclContainer container, int handle, SystemMixerListCollection other ) : base( container, handle, other )
		{
		}

		public SystemMixerListCollection( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{
		}

		public SystemMixerListCollection( Vcl.IVclContainer container, String property_name, SystemMixerListCollection other ) : base( container, property_name, other )
		{
		}

		public SystemMixerListCollection( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
		}

		public SystemMixerListCollection( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerListCollection() : base()
		{
		}
		#endregion

		private void DestroyCollection()
		{
		}

		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool A_Disposing )
		{
			// When disposing, the finally block makes base.Dispose run even if DestroyCollection
			// throws; otherwise the base is called directly.
			if( A_Disposing )
			{
				try
				{
					DestroyCollection();
				}
				finally
				{
					base.Dispose( A_Disposing );
				}
			}

			else
				base.Dispose( A_Disposing );
		}
	}


}
