/*
 * Typed collection of ASIO input channel items built on ASIOChannels<ASIOInputChannelItem>. The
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
	[Editor(typeof(ASIOInputChannelsCollectionEditor), typeof(UITypeEditor))]
	public class ASIOInputChannels : ASIOChannels<ASIOInputChannelItem>
	{
		/// <summary>
		/// Called by the base when it needs an item tied to a container property, optionally copied
		/// from other.
		/// </summary>
		protected override ASIOInputChannelItem CreateInstance( Vcl.IVclContainer container, string property_name, ASIOInputChannelItem other )
		{
			ASIOInputChannelItem ForResult = new ASIOInputChannelItem( container, property_name, other );
			return ForResult;
		}

		/// <summary>
		/// Wraps an existing native collection item identified by CollectionItem.
		/// </summary>
		protected override ASIOInputChannelItem CreateInstance( int CollectionItem )
		{
			ASIOInputChannelItem ForResult = new ASIOInputChannelItem( CollectionItem );
			return ForResult;
		}

		/// <summary>
		/// Builds a detached item with no native handle.
		/// </summary>
		protected override ASIOInputChannelItem CreateInstance()
		{
			ASIOInputChannelItem ForResult = new ASIOInputChannelItem();
			return ForResult;
		}

		/// <summary>
		/// Typed access to GetItem and SetItem, so callers need no cast.
		/// </summary>
		public ASIOInputChannelItem this[int index]
		{
			get
			{
				ASIOInputChannelItem ForResult = GetItem( index );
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
		internal ASIOInputChannelItem IntAdd()
		{
			ASIOInputChannelItem ForResult = base.IntAdd();
			return ForResult;
		}

		public void Insert( int index, ASIOInputChannelItem value )
		{
			base.Insert( index, value );
		}

		public void Add( ASIOInputChannelItem value )
		{
			base.Add( value );
		}
		public ASIOInputChannelItem Add()
		{
			ASIOInputChannelItem ForResult = base.Add();
			return ForResult;
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		public void AddRange( ASIOInputChannelItem[] value )
		{
			base.AddRange( value );
		}

		public void Remove( int index )
		{
			base.Remove( index );
		}

		public void Remove( ASIOInputChannelItem value )
		{
			base.Remove( value );
		}

		/// <summary>
		/// Searches the base List directly rather than a base method.
		/// </summary>
		public int IndexOf( ASIOInputChannelItem value )
		{
			int ForResult = List.IndexOf( value );
			return ForResult;
		}
		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Each constructor passes its arguments to the matching base constructor.
		/// </summary>
		public ASIOInputChannels( int handle ) : base( handle ) {}
		public ASIOInputChannels( Vcl.IVclContainer container, int handle, ASIOInputChannels other ) : base( container, handle, other ) {}
		public ASIOInputChannels( Vcl.IVclContainer container, int handle ) : base( container, handle ) {}
		public ASIOInputChannels( Vcl.IVclContainer container, string property_name, ASIOInputChannels other ) : base( container, property_name, other ) {}
		public ASIOInputChannels( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public ASIOInputChannels( Vcl.IVclContainer container ) : base( container ) {}
		public ASIOInputChannels() {}
	}
}
}
