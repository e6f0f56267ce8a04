/*
 * Typed collection of ASIO output channel items built on ASIOChannels<ASIOOutputChannelItem>. The
 * three CreateInstance overrides let the generic base build items from a container and property
 * name with an optional source, from a collection-item handle, or with no arguments. The other
 * members forward to the base with the item type fixed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Vcl;
using System.Drawing.Design;

namespace Ixvotix
{
    namespace AudioLab
    {
	[Editor(typeof(ASIOOutputChannelsCollectionEditor), typeof(UITypeEditor))]
	public class ASIOOutputChannels : ASIOChannels<ASIOOutputChannelItem>
	{
		/// <summary>
		/// Called by the base when it needs an item tied to a container property, optionally copied
		/// from other.
		/// </summary>
		protected override ASIOOutputChannelItem CreateInstance( Vcl.IVclContainer container, string property_name, ASIOOutputChannelItem other )
		{
			ASIOOutputChannelItem ForResult = new ASIOOutputChannelItem( container, property_name, other );
			return ForResult;
		}

		/// <summary>
		/// Wraps an existing native collection item identified by CollectionItem.
		/// </summary>
		protected override ASIOOutputChannelItem CreateInstance( int CollectionItem )
		{
			ASIOOutputChannelItem ForResult = new ASIOOutputChannelItem( CollectionItem );
			return ForResult;
		}

		/// <summary>
		/// Builds a detached item with no native handle.
		/// </summary>
		protected override ASIOOutputChannelItem CreateInstance()
		{
			ASIOOutputChannelItem ForResult = new ASIOOutputChannelItem();
			return ForResult;
		}

		/// <summary>
		/// Typed access to GetItem and SetItem, so callers need no cast.
		/// </summary>
		public ASIOOutputChannelItem this[int index]
		{
			get
			{
				ASIOOutputChannelItem ForResult = GetItem( index );
				return ForResult;
			}
			set
			{
				SetItem( index, value );
			}
		}

		/// <summary>
		/// Internal typed version of the base IntAdd.
		/// </summary>
		internal ASIOOutputChannelItem IntAdd()
		{
			ASIOOutputChannelItem ForResult = base.IntAdd();
			return ForResult;
		}

		public void Insert( int index, ASIOOutputChannelItem value )
		{
			base.Insert( index, value );
		}

		public void Add( ASIOOutputChannelItem value )
		{
			base.Add( value );
		}
		public ASIOOutputChannelItem Add()
		{
			ASIOOutputChannelItem ForResult = base.Add();
			return ForResult;
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		public void AddRange( ASIOOutputChannelItem[] value )
		{
			base.AddRange( value );
		}

		public void Remove( int index )
		{
			base.Remove( index );
		}

		public void Remove( ASIOOutputChannelItem value )
		{
			base.Remove( value );
		}

		/// <summary>
		/// Searches the base List directly rather than a base method.
		/// </summary>
		public int IndexOf( ASIOOutputChannelItem value )
		{
			int ForResult = List.IndexOf( value );
			return ForResult;
		}
		/// <summary>
		/// Adds nothing to the base teardown of temporary storage.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Each constructor passes its arguments to the matching base constructor.
		/// </summary>
		public ASIOOutputChannels( int handle ) : base( handle ) {}
		public ASIOOutputChannels( Vcl.IVclContainer container, int handle, ASIOOutputChannels other ) : base( container, handle, other ) {}
		public ASIOOutputChannels( Vcl.IVclContainer container, int handle ) : base( container, handle ) {}
		public ASIOOutputChannels( Vcl.IVclContainer container, string property_name, ASIOOutputChannels other ) : base( container, property_name, other ) {}
		public ASIOOutputChannels( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public ASIOOutputChannels( Vcl.IVclContainer container ) : base( container ) {}
		public ASIOOutputChannels() {}
	}
}
}
