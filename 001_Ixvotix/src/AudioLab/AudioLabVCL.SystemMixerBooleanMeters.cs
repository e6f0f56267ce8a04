/*
 * Wraps the boolean meters of the system mixer in a typed collection derived from
 * SystemMixerCollection, where almost every member simply forwards to the base. Items are reached
 * in two ways: get_Item and set_Item use the base GetItem and SetItem, and the Items indexer asks
 * Native.TALSystemMixerBooleanMeterCollection for the entry at an index under this collection's
 * own handle. The constructors take either a handle or a container with an optional property name
 * and source collection.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// The Editor attribute supplies the named collection editor for design-time editing of this
	/// type.
	/// </summary>
	[Editor( typeof(Ixvotix.AudioLab.SystemMixerBooleanMeterCollectionCollectionEditor), typeof(UITypeEditor) )]
	public class SystemMixerBooleanMeterCollection : SystemMixerCollection<SystemMixerBooleanMeterCollectionItem>
	{
		#region Methods
		/// <summary>
		/// Fixes the concrete item type: the three overrides build a copy from another item, a
		/// wrapper over a numeric handle, or an empty item.
		/// </summary>
		protected override SystemMixerBooleanMeterCollectionItem CreateInstance( Vcl.IVclContainer container, String property_name, SystemMixerBooleanMeterCollectionItem other )
		{
			return new SystemMixerBooleanMeterCollectionItem( container, property_name, other );
		}
		protected override SystemMixerBooleanMeterCollectionItem CreateInstance( int CollectionItem )
		{
			return new SystemMixerBooleanMeterCollectionItem( CollectionItem );
		}
		protected override SystemMixerBooleanMeterCollectionItem CreateInstance()
		{
			return new SystemMixerBooleanMeterCollectionItem();
		}
		#endregion
		#region Indexer Methods
		/// <summary>
		/// Since the indexer is renamed Items, its accessor is named get_Items, which leaves this
		/// pair as separate methods that go through the base storage.
		/// </summary>
		[SpecialName]
		public SystemMixerBooleanMeterCollectionItem get_Item( int index )
		{
			return GetItem( index );
		}
		[SpecialName]
		public void set_Item(int index, SystemMixerBooleanMeterCollectionItem value)
		{
			SetItem( index, value );
		}
		#endregion
		#region Add/Insert
		internal SystemMixerBooleanMeterCollectionItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, SystemMixerBooleanMeterCollectionItem value )
		{
			base.Insert( index, value );
		}
		public void Add( SystemMixerBooleanMeterCollectionItem value )
		{
			base.Add( value );
		}
		public SystemMixerBooleanMeterCollectionItem Add()
		{
			return base.Add();
		}
		public override void Add( int count )
		{
			base.Add(  count );
		}
		public void AddRange( SystemMixerBooleanMeterCollectionItem[] value )
		{
			base.AddRange( value );
		}


		#endregion
		#region Remove
		public void Remove( int index )
		{
			base.Remove( index );
		}
		public void Remove( SystemMixerBooleanMeterCollectionItem value )
		{
			base.Remove( value );
		}
		#endregion
		#region Contains

		/// <summary>
		/// Searches the base List, not the native layer that the indexer reads from.
		/// </summary>
		public int IndexOf( SystemMixerBooleanMeterCollectionItem value )
		{
			return List.IndexOf( value );
		}
		#endregion

		#region Indexer

		/// <summary>
		/// Hidden from the property grid and from designer serialization, and exposed to other
		/// languages under the name Items.
		/// </summary>
		[IndexerName( "Items" )]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Access to individual item of the collection." )]
		public SystemMixerBooleanMeterCollectionItem this[int Index] 
		{
			get
			{
				// A new wrapper is built on every read from the native value for this handle and
				// index.
				return new SystemMixerBooleanMeterCollectionItem( Native.TALSystemMixerBooleanMeterCollection.GetItem( Get_Own_Handle(), Index ) );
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

		public SystemMixerBooleanMeterCollection( int handle ) : base( handle )
		{
		}

		public SystemMixerBooleanMeterCollection( Vcl.IVclContainer container, int handle, SystemMixerBooleanMeterCollection other ) : base( container, handle, other )
		{
		}

		public SystemMixerBooleanMeterCollection( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{
		}

		public SystemMixerBooleanMeterCollection( Vcl.IVclContainer container, String property_name, SystemMixerBooleanMeterCollection other ) : base( container, property_name, other )
		{
		}

		public SystemMixerBooleanMeterCollection( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
		}

		public SystemMixerBooleanMeterCollection( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerBooleanMeterCollection() : base()
		{
		}
		#endregion

		private void DestroyCollection()
		{
		}

		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool A_Disposing )
		{
			// The try/finally ensures base.Dispose still runs if DestroyCollection throws on the
			// disposing path.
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
