/*
 * Holds the system mixer's integer meters as a typed collection over SystemMixerCollection, mostly
 * forwarding each call to the base. The base GetItem and SetItem back get_Item and set_Item, while
 * the Items indexer fetches the entry at an index from Native.TALSystemMixerIntegerMeterCollection
 * under this collection's own handle and wraps it. The CreateInstance overrides tie the base to
 * SystemMixerIntegerMeterCollectionItem, and the constructors accept a handle or a container with
 * an optional property name and source collection.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Registers the named collection editor as this type's design-time UITypeEditor.
	/// </summary>
	[Editor( typeof(Ixvotix.AudioLab.SystemMixerIntegerMeterCollectionCollectionEditor), typeof(UITypeEditor) )]
	public class SystemMixerIntegerMeterCollection : SystemMixerCollection<SystemMixerIntegerMeterCollectionItem>
	{
		#region Methods
		/// <summary>
		/// Returns a new item copied from other under the given container and property name; the
		/// next two overrides wrap a handle or create an empty item.
		/// </summary>
		protected override SystemMixerIntegerMeterCollectionItem CreateInstance( Vcl.IVclContainer container, String property_name, SystemMixerIntegerMeterCollectionItem other )
		{
			return new SystemMixerIntegerMeterCollectionItem( container, property_name, other );
		}
		protected override SystemMixerIntegerMeterCollectionItem CreateInstance( int CollectionItem )
		{
			return new SystemMixerIntegerMeterCollectionItem( CollectionItem );
		}
		protected override SystemMixerIntegerMeterCollectionItem CreateInstance()
		{
			return new SystemMixerIntegerMeterCollectionItem();
		}
		#endregion
		#region Indexer Methods
		/// <summary>
		/// With the indexer renamed Items, its accessor is named get_Items, so this get_Item and
		/// its setter are distinct methods that work on the base storage.
		/// </summary>
		[SpecialName]
		public SystemMixerIntegerMeterCollectionItem get_Item( int index )
		{
			return GetItem( index );
		}
		[SpecialName]
		public void set_Item(int index, SystemMixerIntegerMeterCollectionItem value)
		{
			SetItem( index, value );
		}
		#endregion
		#region Add/Insert
		internal SystemMixerIntegerMeterCollectionItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, SystemMixerIntegerMeterCollectionItem value )
		{
			base.Insert( index, value );
		}
		public void Add( SystemMixerIntegerMeterCollectionItem value )
		{
			base.Add( value );
		}
		public SystemMixerIntegerMeterCollectionItem Add()
		{
			return base.Add();
		}
		public override void Add( int count )
		{
			base.Add(  count );
		}
		public void AddRange( SystemMixerIntegerMeterCollectionItem[] value )
		{
			base.AddRange( value );
		}


		#endregion
		#region Remove
		public void Remove( int index )
		{
			base.Remove( index );
		}
		public void Remove( SystemMixerIntegerMeterCollectionItem value )
		{
			base.Remove( value );
		}
		#endregion
		#region Contains

		/// <summary>
		/// Looks the value up in the base List rather than through the native call the indexer
		/// uses.
		/// </summary>
		public int IndexOf( SystemMixerIntegerMeterCollectionItem value )
		{
			return List.IndexOf( value );
		}
		#endregion

		#region Indexer

		/// <summary>
		/// Browsable(false) and the Hidden setting keep the indexer out of the property grid and
		/// out of designer-written code.
		/// </summary>
		[IndexerName( "Items" )]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Access to individual item of the collection." )]
		public SystemMixerIntegerMeterCollectionItem this[int Index] 
		{
			get
			{
				// Every read creates a fresh wrapper around the native value for this handle and
				// index.
				return new SystemMixerIntegerMeterCollectionItem( Native.TALSystemMixerIntegerMeterCollection.GetItem( Get_Own_Handle(), Index ) );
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

		public SystemMixerIntegerMeterCollection( int handle ) : base( handle )
		{
		}

		public SystemMixerIntegerMeterCollection( Vcl.IVclContainer container, int handle, SystemMixerIntegerMeterCollection other ) : base( container, handle, other )
		{
		}

		public SystemMixerIntegerMeterCollection( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{
		}

		public SystemMixerIntegerMeterCollection( Vcl.IVclContainer container, String property_name, SystemMixerIntegerMeterCollection other ) : base( container, property_name, other )
		{
		}

		public SystemMixerIntegerMeterCollection( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
		}

		public SystemMixerIntegerMeterCollection( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerIntegerMeterCollection() : base()
		{
		}
		#endregion

		private void DestroyCollection()
		{
		}

		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool A_Disposing )
		{
			// On the disposing path, finally ensures base.Dispose runs even when DestroyCollection
			// throws.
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
