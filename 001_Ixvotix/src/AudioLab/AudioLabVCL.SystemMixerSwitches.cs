/*
 * Exposes the system mixer's switches as a typed collection over SystemMixerCollection, with
 * almost every member delegating to the base. get_Item and set_Item work through the base GetItem
 * and SetItem, while the Items indexer fetches the entry at an index from
 * Native.TALSystemMixerSwitchCollection under this collection's own handle and wraps it. The
 * constructors accept either a numeric handle or a container with an optional property name and
 * source collection.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// The Editor attribute sets the named collection editor as the design-time UITypeEditor for
	/// this type.
	/// </summary>
	[Editor( typeof(Ixvotix.AudioLab.SystemMixerSwitchCollectionCollectionEditor), typeof(UITypeEditor) )]
	public class SystemMixerSwitchCollection : SystemMixerCollection<SystemMixerSwitchCollectionItem>
	{
		#region Methods
		/// <summary>
		/// The three overrides yield SystemMixerSwitchCollectionItem objects: a copy of another
		/// item under a container and property name, a wrapper over a handle, or an empty item.
		/// </summary>
		protected override SystemMixerSwitchCollectionItem CreateInstance( Vcl.IVclContainer container, String property_name, SystemMixerSwitchCollectionItem other )
		{
			return new SystemMixerSwitchCollectionItem( container, property_name, other );
		}
		protected override SystemMixerSwitchCollectionItem CreateInstance( int CollectionItem )
		{
			return new SystemMixerSwitchCollectionItem( CollectionItem );
		}
		protected override SystemMixerSwitchCollectionItem CreateInstance()
		{
			return new SystemMixerSwitchCollectionItem();
		}
		#endregion
		#region Indexer Methods
		/// <summary>
		/// The indexer's accessor is named get_Items because of its IndexerName, so this get_Item
		/// and set_Item pair are independent methods using the base storage.
		/// </summary>
		[SpecialName]
		public SystemMixerSwitchCollectionItem get_Item( int index )
		{
			return GetItem( index );
		}
		[SpecialName]
		public void set_Item(int index, SystemMixerSwitchCollectionItem value)
		{
			SetItem( index, value );
		}
		#endregion
		#region Add/Insert
		internal SystemMixerSwitchCollectionItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, SystemMixerSwitchCollectionItem value )
		{
			base.Insert( index, value );
		}
		public void Add( SystemMixerSwitchCollectionItem value )
		{
			base.Add( value );
		}
		public SystemMixerSwitchCollectionItem Add()
		{
			return base.Add();
		}
		public override void Add( int count )
		{
			base.Add(  count );
		}
		public void AddRange( SystemMixerSwitchCollectionItem[] value )
		{
			base.AddRange( value );
		}


		#endregion
		#region Remove
		public void Remove( int index )
		{
			base.Remove( index );
		}
		public void Remove( SystemMixerSwitchCollectionItem value )
		{
			base.Remove( value );
		}
		#endregion
		#region Contains

		/// <summary>
		/// Searches the base List rather than the native layer behind the indexer.
		/// </summary>
		public int IndexOf( SystemMixerSwitchCollectionItem value )
		{
			return List.IndexOf( value );
		}
		#endregion

		#region Indexer

		/// <summary>
		/// Kept out of the property grid and out of designer serialization.
		/// </summary>
		[IndexerName( "Items" )]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Access to individual item of the collection." )]
		public SystemMixerSwitchCollectionItem this[int Index] 
		{
			get
			{
				// Each read produces a new wrapper around the native value for this handle and
				// index.
				return new SystemMixerSwitchCollectionItem( Native.TALSystemMixerSwitchCollection.GetItem( Get_Own_Handle(), Index ) );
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

		public SystemMixerSwitchCollection( int handle ) : base( handle )
		{
		}

		public SystemMixerSwitchCollection( Vcl.IVclContainer container, int handle, SystemMixerSwitchCollection other ) : base( container, handle, other )
		{
		}

		public SystemMixerSwitchCollection( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{
		}

		public SystemMixerSwitchCollection( Vcl.IVclContainer container, String property_name, SystemMixerSwitchCollection other ) : base( container, property_name, other )
		{
		}

		public SystemMixerSwitchCollection( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
		}

		public SystemMixerSwitchCollection( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerSwitchCollection() : base()
		{
		}
		#endregion

		private void DestroyCollection()
		{
		}

		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool A_Disposing )
		{
			// On the disposing path the finally block runs base.Dispose even if DestroyCollection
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
