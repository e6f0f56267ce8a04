/*
 * Holds the system mixer's time entries as a typed collection over SystemMixerCollection, where
 * nearly every member simply calls the base. get_Item and set_Item use the base GetItem and
 * SetItem, while the Items indexer asks Native.TALSystemMixerTimeCollection for the entry at an
 * index under this collection's own handle. The constructors take a numeric handle or a container
 * with an optional property name and source collection.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Attaches the named collection editor as this type's design-time UITypeEditor.
	/// </summary>
	[Editor( typeof(Ixvotix.AudioLab.SystemMixerTimeCollectionCollectionEditor), typeof(UITypeEditor) )]
	public class SystemMixerTimeCollection : SystemMixerCollection<SystemMixerTimeCollectionItem>
	{
		#region Methods
		/// <summary>
		/// Returns a SystemMixerTimeCollectionItem copied from other under the given container and
		/// property name; the next two overloads wrap a handle or create an empty item.
		/// </summary>
		protected override SystemMixerTimeCollectionItem CreateInstance( Vcl.IVclContainer container, String property_name, SystemMixerTimeCollectionItem other )
		{
			return new SystemMixerTimeCollectionItem( container, property_name, other );
		}
		protected override SystemMixerTimeCollectionItem CreateInstance( int CollectionItem )
		{
			return new SystemMixerTimeCollectionItem( CollectionItem );
		}
		protected override SystemMixerTimeCollectionItem CreateInstance()
		{
			return new SystemMixerTimeCollectionItem();
		}
		#endregion
		#region Indexer Methods
		/// <summary>
		/// With the indexer renamed Items, its accessor is named get_Items, so this get_Item and
		/// set_Item pair stay a separate path through the base storage.
		/// </summary>
		[SpecialName]
		public SystemMixerTimeCollectionItem get_Item( int index )
		{
			return GetItem( index );
		}
		[SpecialName]
		public void set_Item(int index, SystemMixerTimeCollectionItem value)
		{
			SetItem( index, value );
		}
		#endregion
		#region Add/Insert
		internal SystemMixerTimeCollectionItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, SystemMixerTimeCollectionItem value )
		{
			base.Insert( index, value );
		}
		public void Add( SystemMixerTimeCollectionItem value )
		{
			base.Add( value );
		}
		public SystemMixerTimeCollectionItem Add()
		{
			return base.Add();
		}
		public override void Add( int count )
		{
			base.Add(  count );
		}
		public void AddRange( SystemMixerTimeCollectionItem[] value )
		{
			base.AddRange( value );
		}


		#endregion
		#region Remove
		public void Remove( int index )
		{
			base.Remove( index );
		}
		public void Remove( SystemMixerTimeCollectionItem value )
		{
			base.Remove( value );
		}
		#endregion
		#region Contains

		/// <summary>
		/// The search covers the base List, not the native source the indexer reads.
		/// </summary>
		public int IndexOf( SystemMixerTimeCollectionItem value )
		{
			return List.IndexOf( value );
		}
		#endregion

		#region Indexer

		[IndexerName( "Items" )]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Description( "Access to individual item of the collection." )]
		public SystemMixerTimeCollectionItem this[int Index] 
		{
			get
			{
				// Every read wraps the native value for this handle and index in a new object.
				return new SystemMixerTimeCollectionItem( Native.TALSystemMixerTimeCollection.GetItem( Get_Own_Handle(), Index ) );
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

		public SystemMixerTimeCollection( int handle ) : base( handle )
		{
		}

		public SystemMixerTimeCollection( Vcl.IVclContainer container, int handle, SystemMixerTimeCollection other ) : base( container, handle, other )
		{
		}

		public SystemMixerTimeCollection( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{
		}

		public SystemMixerTimeCollection( Vcl.IVclContainer container, String property_name, SystemMixerTimeCollection other ) : base( container, property_name, other )
		{
		}

		public SystemMixerTimeCollection( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
		}

		public SystemMixerTimeCollection( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerTimeCollection() : base()
		{
		}
		#endregion

		private void DestroyCollection()
		{
		}

		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool A_Disposing )
		{
			// When disposing, finally makes sure base.Dispose runs even if DestroyCollection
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
