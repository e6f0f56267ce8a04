/*
 * Exposes the system mixer's number controls as a typed collection over SystemMixerCollection,
 * with almost every member passing straight to the base. get_Item and set_Item go through the base
 * GetItem and SetItem, whereas the Items indexer asks Native.TALSystemMixerNumberCollection for
 * the entry at an index under this collection's own handle. The constructors take either a numeric
 * handle or a container with an optional property name and source collection.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// The Editor attribute hooks the named collection editor into design-time editing of this
	/// type.
	/// </summary>
	[Editor( typeof(Ixvotix.AudioLab.SystemMixerNumberCollectionCollectionEditor), typeof(UITypeEditor) )]
	public class SystemMixerNumberCollection : SystemMixerCollection<SystemMixerNumberCollectionItem>
	{
		#region Methods
		/// <summary>
		/// The three overrides supply SystemMixerNumberCollectionItem instances: a copy of another
		/// item under a container and property name, a wrapper over a handle, or an empty item.
		/// </summary>
		protected override SystemMixerNumberCollectionItem CreateInstance( Vcl.IVclContainer container, String property_name, SystemMixerNumberCollectionItem other )
		{
			return new SystemMixerNumberCollectionItem( container, property_name, other );
		}
		protected override SystemMixerNumberCollectionItem CreateInstance( int CollectionItem )
		{
			return new SystemMixerNumberCollectionItem( CollectionItem );
		}
		protected override SystemMixerNumberCollectionItem CreateInstance()
		{
			return new SystemMixerNumberCollectionItem();
		}
		#endregion
		#region Indexer Methods
		/// <summary>
		/// The indexer is renamed Items, so its accessor is named get_Items; this pair stays a
		/// separate route through the base storage.
		/// </summary>
		[SpecialName]
		public SystemMixerNumberCollectionItem get_Item( int index )
		{
			return GetItem( index );
		}
		[SpecialName]
		public void set_Item(int index, SystemMixerNumberCollectionItem value)
		{
			SetItem( index, value );
		}
		#endregion
		#region Add/Insert
		internal SystemMixerNumberCollectionItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, SystemMixerNumberCollectionItem value )
		{
			base.Insert( index, value );
		}
		public void Add( SystemMixerNumberCollectionItem value )
		{
			base.Add( value );
		}
		public SystemMixerNumberCollectionItem Add()
		{
			return base.Add();
		}
		public override void Add( int count )
		{
			base.Add(  count );
		}
		public void AddRange( SystemMixerNumberCollectionItem[] value )
		{
			base.AddRange( value );
		}


		#endregion
		#region Remove
		public void Remove( int index )
		{
			base.Remove( index );
		}
		public void Remove( SystemMixerNumberCollectionItem value )
		{
			base.Remove( value );
		}
		#endregion
		#region Contains

		/// <summary>
		/// Searches the base List, not the native layer behind the indexer.
		/// </summary>
		public int IndexOf( SystemMixerNumberCollectionItem value )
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
		public SystemMixerNumberCollectionItem this[int Index] 
		{
			get
			{
				// Builds a new wrapper from the native value on each read, so repeated reads of
				// one index give distinct objects.
				return new SystemMixerNumberCollectionItem( Native.TALSystemMixerNumberCollection.GetItem( Get_Own_Handle(), Index ) );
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

		public SystemMixerNumberCollection( int handle ) : base( handle )
		{
		}

		public SystemMixerNumberCollection( Vcl.IVclContainer container, int handle, SystemMixerNumberCollection other ) : base( container, handle, other )
		{
		}

		public SystemMixerNumberCollection( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{
		}

		public SystemMixerNumberCollection( Vcl.IVclContainer container, String property_name, SystemMixerNumberCollection other ) : base( container, property_name, other )
		{
		}

		public SystemMixerNumberCollection( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
		}

		public SystemMixerNumberCollection( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerNumberCollection() : base()
		{
		}
		#endregion

		private void DestroyCollection()
		{
		}

		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool A_Disposing )
		{
			// If DestroyCollection throws while disposing, the finally block still runs
			// base.Dispose.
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
