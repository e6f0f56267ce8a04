/*
 * Represents a named text comment in a collection, whose Name and Text live either in a managed
 * temporary store or in the native object reached through its handle. While no native handle
 * exists, the setters create the store and keep values there. VCL_PopulateStorage snapshots native
 * values into the store, and VCL_PopulateFromStorage writes the stored values back once a handle
 * exists and then discards the store. The copying constructors take values from the other item's
 * store when it has one, else from its live properties.
 */
using System;
using System.Runtime.InteropServices;
using Vcl.Native;
using Vcl;
using System.ComponentModel;

namespace Ixvotix.AudioLab
{
	[ToolboxItem(false),
	Description("Comment item to be embedded in the Ogg compressed stream.")]
	public class OggCommentItem : VclCollectionItem
	{
		#region 'Designer Support Routines'

		/// <summary>
		/// Holds pending property values; each field records whether it was assigned, so only
		/// assigned values are copied back to the native object.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<string> Name;
			public Vcl.VclTmpStorage<string> Text;
		}

		/// <summary>
		/// Null sends property access to the native object; non-null routes it to this store.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)] bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TmpStorage = new __T_VCL_TMP_STORAGE__();

				// With no native handle there is nothing to read, so the store starts with no
				// value assigned; otherwise it captures the current native values.
				if( Get_Own_Handle() == 0 )
				{
				}
				else
				{
					TmpStorage.Name.Set( Name );
					TmpStorage.Text.Set( Text );
				}

				__VCL_TMP_Storage__ = TmpStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != 0 )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
					// The store is detached before the setters run, so they write to the native
					// object instead of back into this store.
					__VCL_TMP_Storage__ = null;

					if( TmpStorage.Name.IsAssigned() )
						Name = TmpStorage.Name.Get();

					if( TmpStorage.Text.IsAssigned() )
						Text = TmpStorage.Text.Get();

					if( TmpStorage is IDisposable )
						( ( IDisposable )TmpStorage ).Dispose();
				}
			}


			base.VCL_PopulateFromStorage();
		}

		#endregion

		#region 'Native Event Routing Records'


		#endregion

		#region 'Native Event Slots'




		#endregion

		#region 'VCL Component Routines' 

		#region 'Populate Storage'


		public override void VCLUpdate()
		{
			base.VCLUpdate();
		}

		#endregion
		#region 'Runtime Instance'
		public override void VCL_DestroyIntStorge()
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ is IDisposable )
					( ( IDisposable )__VCL_TMP_Storage__ ).Dispose();
				// Nulling the field sends later property access to the native object, or to the
				// defaults when there is no handle.
				__VCL_TMP_Storage__ = null; 
			}

			base.VCL_DestroyIntStorge();
		}
		#endregion
		#region 'Constructors'
		public OggCommentItem( int handle ) : base( handle )
		{
		}

		/// <summary>
		/// Copies another item: values come from its store when it has one, copying only assigned
		/// fields, else from its live properties when it has a native handle; an item with neither
		/// leaves this one at its defaults.
		/// </summary>
		public OggCommentItem( IVclContainer container, int handle, OggCommentItem other ) : base( container, handle, other )
		{
			// Stays false if any step throws, so the finally block disposes the half-built base.
			bool ConstructorDone = false;

			try
			{
				// A store is created when the container holds one, so the copied values land in it
				// rather than in the native object.
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( other == null )
				{
					ConstructorDone = true;
					return;
				}
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Name.IsAssigned() )
						Name = other.__VCL_TMP_Storage__.Name.Get();

					if( other.__VCL_TMP_Storage__.Text.IsAssigned() )
						Text = other.__VCL_TMP_Storage__.Text.Get();

					ConstructorDone = true;
					return;
				}
				if( ( !other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
				{
					ConstructorDone = true;
					return;
				}

				Name = other.Name;
				Text = other.Text;
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Creates a store only when the container has one, so values set before the native object
		/// is ready are kept.
		/// </summary>
		public OggCommentItem( IVclContainer container, int handle ) : base( container, handle )
		{
			bool ConstructorDone = false;

			try
			{
				if( !container.Get_Has_Storage() )
				{
					ConstructorDone = true;
					return;
				}
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Applies the same copy rules as the handle-based copying constructor, with the item
		/// addressed by property name.
		/// </summary>
		public OggCommentItem( IVclContainer container, string property_name, OggCommentItem other ) : base( container, property_name, other )
		{
			bool ConstructorDone = false;

			try
			{
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( other == null )
				{
					ConstructorDone = true;
					return;
				}
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Name.IsAssigned() )
						Name = other.__VCL_TMP_Storage__.Name.Get();

					if( other.__VCL_TMP_Storage__.Text.IsAssigned() )
						Text = other.__VCL_TMP_Storage__.Text.Get();

					ConstructorDone = true;
					return;
				}
				if( ( !other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
				{
					ConstructorDone = true;
					return;
				}

				Name = other.Name;
				Text = other.Text;
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		public OggCommentItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
			bool ConstructorDone = false;

			try
			{
				if( !container.Get_Has_Storage() )
				{
					ConstructorDone = true;
					return;
				}
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		public OggCommentItem( IVclContainer container ) : base( container )
		{
			bool ConstructorDone = false;

			try
			{
				if( !container.Get_Has_Storage() )
				{
					ConstructorDone = true;
					return;
				}
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Always starts with a store, so property values stay in managed memory until
		/// VCL_PopulateFromStorage applies them.
		/// </summary>
		public OggCommentItem() 
		{
			bool ConstructorDone = false;

			try
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				ConstructorDone = true;
			}
			finally
			{
				if( !ConstructorDone )
					base.Dispose( true );
			}
		}


		#endregion 'Constructors'

		#region 'Properties'

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)),
		DefaultValue(""),
		Description("Specifies the name of the comment."),
		Browsable(true)]
		public string Name
		{
			// Reads the store first, then the native string property through the VCL handle, and
			// returns an empty string when there is neither.
			get { return ( __VCL_TMP_Storage__ != null ) ? __VCL_TMP_Storage__.Name.Get() : ( ( Get_Own_Handle() != 0 ) ? Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "Name" ) : "" ); }
			set
			{
				// With no handle and no store the value would be lost, so a store is created; for
				// example, setting Name to "x" on a fresh item without a handle stores "x", and
				// the getter then returns "x".
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Name.Set( value );
				else
					Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "Name", value );
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)),
		DefaultValue(""),
		Description("Specifies the text to be contained in the comment."),
		Browsable(true)]
		public string Text
		{
			get { return ( __VCL_TMP_Storage__ != null ) ? __VCL_TMP_Storage__.Text.Get() : ( ( Get_Own_Handle() != 0 ) ? Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "Text" ) : "" ); }
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Text.Set( value );
				else
					Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "Text", value );
			}
		}

		#endregion 'Properties'

		#region 'Destructor'

		/// <summary>
		/// Returns at once if the item is already disposed; otherwise disposes the store when it
		/// implements IDisposable.
		/// </summary>
		void __Destroy( )
		{
			if( m_IsDisposed )
				return;

			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ is IDisposable )
					( ( IDisposable )__VCL_TMP_Storage__ ).Dispose();
			}
		}

		/// <summary>
		/// base.Dispose(true) sits in finally, so the base cleanup runs even if __Destroy throws.
		/// </summary>
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			if( disposing )
			{
				try
				{
					__Destroy();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose( false );
		}

		#endregion 'Destructor'
		#endregion 'VCL Component Routines' 

	}
}
