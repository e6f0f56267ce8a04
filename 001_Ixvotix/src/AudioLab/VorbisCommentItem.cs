/*
 * Wraps one Vorbis comment, a Name and Value string pair, as a collection item. Its values live
 * either in a private temporary storage object or in the native component reached through its
 * handle. The property getters and setters check the storage first and then the handle, so values
 * set before a native object exists are buffered. VCL_PopulateStorage snapshots the native values
 * into a new storage, and VCL_PopulateFromStorage writes buffered values back once a handle exists
 * and then discards the storage. The constructors create storage when the container itself has
 * storage, and the copying constructors take values from another item's storage or from its live
 * properties.
 */
using System;
using System.ComponentModel;
using Vcl.Native;
using Vcl;
using Ixvotix.Design.AudioLab;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("Comment item to be embedded in the Vorbis compressed stream.")]
	public class VorbisCommentItem : VclCollectionItem
	{
		/// <summary>
		/// Holds property values while the item is not working through its native handle; a slot
		/// counts only if IsAssigned reports that it was set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.String> Name;
			public Vcl.VclTmpStorage<System.String> Value;
		}

		/// <summary>
		/// Null means the properties go straight to the native handle; non-null means they are read
		/// from and written to this buffer, even when a handle exists.
		/// </summary>
		private VorbisCommentItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override void VCLUpdate()
		{
			base.VCLUpdate();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Get_Has_Storage()
		{
			// The copying constructors of other items call this to tell a buffered item from a
			// live one.
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)] bool InvalidateHandle)
		{
			// An existing buffer is left untouched, so repeated calls do not overwrite values that
			// are already buffered.
			if (__VCL_TMP_Storage__ == null)
			{
				VorbisCommentItem.__T_VCL_TMP_STORAGE__ storage = new VorbisCommentItem.__T_VCL_TMP_STORAGE__();
				// The values are read while the field is still null, so the getters fetch them
				// from the native handle rather than from the new empty buffer; without a handle
				// the buffer starts empty.
				if (Get_Own_Handle() != 0)
				{
					storage.Name.Set(this.Name);
					storage.Value.Set(this.Value);
				};
				__VCL_TMP_Storage__ = storage;
			};
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			if ((Get_Own_Handle() != 0) && (__VCL_TMP_Storage__ != null))
			{
				VorbisCommentItem.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// The field is cleared before the assignments so that the setters below write
				// through to the native handle instead of back into the buffer.
				__VCL_TMP_Storage__ = null;
				// Only slots that were set are written; for example, with only Name buffered,
				// Value on the handle stays as it was.
				if (storage.Name.IsAssigned())
					this.Name = ((string)storage.Name.Get());
				if (storage.Value.IsAssigned())
					this.Value = ((string)storage.Value.Get());
				if ((storage as IDisposable) != null)
					((IDisposable)(storage)).Dispose();
			};
			base.VCL_PopulateFromStorage();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue("")]
		[Browsable(true)]
		[Editor(typeof(LocalPropertyEditor), typeof(UITypeEditor))]
		[Description("Specifies the name of the comment.")]
		public System.String Name
		{
			get
			{
				// The lookup order is buffer, then native handle, then an empty string when
				// neither exists.
				if (__VCL_TMP_Storage__ != null)
					return (string)(__VCL_TMP_Storage__.Name.Get());
				if (Get_Own_Handle() != 0)
					return ((string)(Access.VCL_GetStringProperty( Get_VCL_Handle() , "Name" )));
				return "";
			}
			set
			{
				// When there is neither a handle nor a buffer, a buffer is created on demand so
				// the value is kept until VCL_PopulateFromStorage can write it to a native object.
				if ((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new VorbisCommentItem.__T_VCL_TMP_STORAGE__();
				if (__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.Name.Set(value);
				else
					Access.VCL_SetStringProperty( Get_VCL_Handle() , "Name", value);
			}
		}

		[Browsable(true)]
		[DefaultValue("")]
		[Description("Specifies the text to be contained in the comment.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(LocalPropertyEditor), typeof(UITypeEditor))]
		public System.String Value
		{
			get
			{
				if (__VCL_TMP_Storage__ != null)
					return (string)(__VCL_TMP_Storage__.Value.Get());
				if (Get_Own_Handle() != 0)
					return ((string)(Access.VCL_GetStringProperty( Get_VCL_Handle() , "Value" )));
				return "";
			}
			set
			{
				if ((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new VorbisCommentItem.__T_VCL_TMP_STORAGE__();
				if (__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.Value.Set(value);
				else
					Access.VCL_SetStringProperty( Get_VCL_Handle() , "Value", value);
			}
		}

		public override void VCL_DestroyIntStorge()
		{
			// Drops the buffered values without writing them anywhere.
			if (__VCL_TMP_Storage__ != null)
			{
				if ((__VCL_TMP_Storage__ as IDisposable) != null)
					((IDisposable)(__VCL_TMP_Storage__)).Dispose();
				__VCL_TMP_Storage__ = null;
			};
			base.VCL_DestroyIntStorge();
		}

		public VorbisCommentItem(int handle) : base(handle)
		{
		}

		public VorbisCommentItem(IVclContainer container, int handle, VorbisCommentItem other) : base(container, handle, other)
		{
			// Set on every path that returns normally; if an exception escapes, the finally block
			// runs base.Dispose(true) on the partly built item.
			bool disposing = false;
			try
			{
				// A buffer is created when the container buffers, so the copied values below go
				// into it rather than to the handle.
				if (container.Get_Has_Storage())
				{
					__VCL_TMP_Storage__ = new VorbisCommentItem.__T_VCL_TMP_STORAGE__();
				};
				if (other == null)
				{
					disposing = true;
					return;
				}
				else
				if (other.__VCL_TMP_Storage__ != null)
				{
					// The other item's buffer is preferred over its handle, and only its assigned
					// slots are copied.
					if (other.__VCL_TMP_Storage__.Name.IsAssigned())
					{
						this.Name = ((string)other.__VCL_TMP_Storage__.Name.Get());
					};
					if (other.__VCL_TMP_Storage__.Value.IsAssigned())
					{
						this.Value = ((string)other.__VCL_TMP_Storage__.Value.Get());
					};
					disposing = true;
					return;
				}
				else
				if ((!other.Get_Has_Storage()) && (other.Get_Own_Handle() == 0))
				{
					// The other item has neither a buffer nor a handle, so nothing is copied and
					// this item keeps its defaults.
					disposing = true;
					return;
				}
				else
				{
					// The other item is live here, so its getters read these values through its
					// native handle.
					this.Name = ((string)other.Name);
					this.Value = ((string)other.Value);
					disposing = true;
					return;
				};
			}
			finally
			{
				if (!disposing)
				{
					base.Dispose(true);
				};
			};
		}

		public VorbisCommentItem(IVclContainer container, int handle) : base(container, handle)
		{
			bool disposing = false;
			try
			{
				// Only a buffering container gives the new item a buffer; otherwise the item works
				// through its handle directly.
				if (!container.Get_Has_Storage())
				{
					disposing = true;
					return;
				};
				__VCL_TMP_Storage__ = new VorbisCommentItem.__T_VCL_TMP_STORAGE__();
				disposing = true;
			}
			finally
			{
				if (!disposing)
				{
					base.Dispose(true);
				};
			};
		}

		public VorbisCommentItem(IVclContainer container, string property_name, VorbisCommentItem other) : base(container, property_name, other)
		{
			// Follows the same copy rules as the handle-based copying constructor, but locates the
			// item by property name.
			bool disposing = false;
			try
			{
				if (container.Get_Has_Storage())
				{
					__VCL_TMP_Storage__ = new VorbisCommentItem.__T_VCL_TMP_STORAGE__();
				};
				if (other == null)
				{
					disposing = true;
					return;
				}
				else
				if (other.__VCL_TMP_Storage__ != null)
				{
					if (other.__VCL_TMP_Storage__.Name.IsAssigned())
					{
						this.Name = ((string)other.__VCL_TMP_Storage__.Name.Get());
					};
					if (other.__VCL_TMP_Storage__.Value.IsAssigned())
					{
						this.Value = ((string)other.__VCL_TMP_Storage__.Value.Get());
					};
					disposing = true;
					return;
				}
				else
				if ((!other.Get_Has_Storage()) && (other.Get_Own_Handle() == 0))
				{
					disposing = true;
					return;
				}
				else
				{
					this.Name = ((string)other.Name);
					this.Value = ((string)other.Value);
					disposing = true;
					return;
				};
			}
			finally
			{
				if (!disposing)
				{
					base.Dispose(true);
				};
			};
		}

		public VorbisCommentItem(IVclContainer container, string property_name) : base(container, property_name)
		{
			bool disposing = false;
			try
			{
				if (!container.Get_Has_Storage())
				{
					disposing = true;
					return;
				};
				__VCL_TMP_Storage__ = new VorbisCommentItem.__T_VCL_TMP_STORAGE__();
				disposing = true;
			}
			finally
			{
				if (!disposing)
				{
					base.Dispose(true);
				};
			};
		}

		public VorbisCommentItem(IVclContainer container) : base(container)
		{
			bool disposing = false;
			try
			{
				if (!container.Get_Has_Storage())
				{
					disposing = true;
					return;
				};
				__VCL_TMP_Storage__ = new VorbisCommentItem.__T_VCL_TMP_STORAGE__();
				disposing = true;
			}
			finally
			{
				if (!disposing)
				{
					base.Dispose(true);
				};
			};
		}

		public VorbisCommentItem() : base()
		{
			bool disposing = false;
			try
			{
				// A standalone item always starts with a buffer, so values set before it is
				// attached are kept.
				__VCL_TMP_Storage__ = new VorbisCommentItem.__T_VCL_TMP_STORAGE__();
				disposing = true;
			}
			finally
			{
				if (!disposing)
				{
					base.Dispose(true);
				};
			};
		}

		private void DisposeStorage()
		{
			// Skipped once the object is disposed; the buffer is disposed only if it implements
			// IDisposable.
			if (m_IsDisposed)
				return;
			if (__VCL_TMP_Storage__ != null)
			{
				if ((__VCL_TMP_Storage__ as IDisposable) != null)
					((IDisposable)(__VCL_TMP_Storage__)).Dispose();
			};
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeStorage();
				}
				finally
				{
					// Runs in finally so that the base object is disposed even if disposing the
					// buffer throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
    }
}
