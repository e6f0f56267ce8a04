/*
 * Typed collection of Vorbis comment items built on the generic VCL collection property, which
 * does the storage and list work. The three CreateInstance overrides let the base build items in
 * three ways: by copying, from a native handle, or empty. Each maps to the matching item
 * constructor, and the remaining members pass straight through to the base with the item type
 * fixed.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;

namespace Ixvotix.AudioLab
{
	[Editor(typeof(VorbisCommentItemsCollectionEditor), typeof(UITypeEditor))]
	public class VorbisCommentItems : VclCollectionProperty<VorbisCommentItem>
	{
		/// <summary>
		/// Used when the base copies another item under a property name; the item's copying
		/// constructor decides whether values come from the other item's buffer or from its handle.
		/// </summary>
		protected override VorbisCommentItem CreateInstance(IVclContainer container, string property_name, VorbisCommentItem other)
		{
			VorbisCommentItem item = new VorbisCommentItem(container, property_name, other);
			return item;
		}

		/// <summary>
		/// Wraps the existing native collection item identified by the given integer handle.
		/// </summary>
		protected override VorbisCommentItem CreateInstance(int CollectionItem)
		{
			VorbisCommentItem item = new VorbisCommentItem(CollectionItem);
			return item;
		}

		/// <summary>
		/// The parameterless item constructor always gives the new item a buffer, so its values are
		/// held until a native object exists.
		/// </summary>
		protected override VorbisCommentItem CreateInstance()
		{
			VorbisCommentItem item = new VorbisCommentItem();
			return item;
		}

		public VorbisCommentItem this[System.Int32 index]
		{
			get
			{
				VorbisCommentItem item = base.GetItem(index);
				return item;
			}
			set
			{
				base.SetItem(index, value);
			}
		}

		/// <summary>
		/// Internal counterpart of Add(), reachable only from inside this assembly.
		/// </summary>
		internal VorbisCommentItem IntAdd()
		{
			VorbisCommentItem item = base.IntAdd();
			return item;
		}

		public void Insert(System.Int32 index, VorbisCommentItem value)
		{
			base.Insert(index, value);
		}

		public void Add(VorbisCommentItem value)
		{
			base.Add(value);
		}

		public VorbisCommentItem Add()
		{
			VorbisCommentItem item = base.Add();
			return item;
		}

		public override void Add(int count)
		{
			base.Add(count);
		}

		public void AddRange(VorbisCommentItem[] value)
		{
			base.AddRange( value );
		}

		public void Remove(System.Int32 index)
		{
			base.Remove(index);
		}

		public void Remove(VorbisCommentItem value)
		{
			base.Remove(value);
		}

		/// <summary>
		/// Searches the base's underlying list rather than going through a typed base method.
		/// </summary>
		public System.Int32 IndexOf(VorbisCommentItem value)
		{
			System.Int32 index = base.List.IndexOf( value );
			return index;
		}

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		public VorbisCommentItems(int handle) : base(handle)
		{
		}

		public VorbisCommentItems(IVclContainer container, int handle, VorbisCommentItems other) : base(container, handle, other)
		{
		}

		public VorbisCommentItems(IVclContainer container, int handle) : base(container, handle)
		{
		}

		public VorbisCommentItems(IVclContainer container, string property_name, VorbisCommentItems other) : base(container, property_name, other)
		{
		}

		public VorbisCommentItems(IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public VorbisCommentItems(IVclContainer container) : base(container)
		{
		}

		public VorbisCommentItems() : base()
		{
		}
    }
}
