/*
 * Exposes an ASIO clock source as a designer component whose ActieveIndex lives either in a
 * temporary storage object or behind a native handle. While storage exists, or there is no own
 * handle, reads and writes use __VCL_TMP_Storage__. VCL_PopulateStorage copies the native index
 * into new storage. VCL_PopulateFromStorage rebuilds Sources from the native list, writes any
 * assigned stored index through the handle and drops the storage. Sources wraps the native list of
 * available clock sources, or a handle of 0 when there is none. Each constructor builds storage
 * and Sources inside try/finally, so the base is disposed if setup throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Vcl;
using Ixvotix;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix
{
	namespace AudioLab
	{
	[ToolboxItem(false)]
	[Description("ASIO clock source.")]
	public class ASIOClockSource : ASIOOptionalProperty
	{
		/// <summary>
		/// Holds ActieveIndex while the component is detached from its native object; IsAssigned
		/// tells a value that was set apart from one never set.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<uint> ActieveIndex;
		}

		/// <summary>
		/// When non-null, ActieveIndex reads and writes go here instead of to the native property.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Get_Has_Storage()
		{
			// True exactly while temporary storage exists; the container constructors use the
			// container's answer to decide whether to create storage.
			bool ForResult = __VCL_TMP_Storage__ != null;
			return ForResult;
		}

		public override void VCL_PopulateStorage( [MarshalAs(UnmanagedType.U1)] bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				// If storage already exists, it is kept unchanged, so values buffered earlier are
				// not overwritten.
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != 0 )
				{
					// The field is still null at this point, so the getter reads the native value;
					// assigning the field first would make it read the new, empty storage.
					storage.ActieveIndex.Set( ActieveIndex );
				}

				__VCL_TMP_Storage__ = storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Without a handle nothing is restored, and the storage stays in place for a later
			// call.
			if( Get_Own_Handle() != 0 )
			{
				// The old Sources child is removed and passed as the third argument, the same form
				// the copy constructors use with other.Sources.
				Remove_VCL_Child( __m_VCL_Sources );
				__m_VCL_Sources = new ASIOAvailableClockSources( this, Ixvotix.AudioLab.Native.TALASIOClockSource.GetAvailableSources( Get_Own_Handle() ), __m_VCL_Sources );

				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
					 // Clearing the field first makes the setter below take its native branch,
					 // because the own handle is non-zero here.
					 __VCL_TMP_Storage__ = null;
					// An unassigned index leaves the native value as it is.
					if( storage.ActieveIndex.IsAssigned() )
						ActieveIndex = storage.ActieveIndex.Get();

					(storage as IDisposable)?.Dispose();
				}
			}

			base.VCL_PopulateFromStorage();
		}

		ASIOAvailableClockSources	__m_VCL_Sources;

		[Description("List of available ASIO clock sources.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ASIOAvailableClockSources Sources
		{
			get
			{
				return __m_VCL_Sources;
			}
		}

		[Description("Specifies the index of the clock source to be used.")]
		[DefaultValue(0)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public UInt32 ActieveIndex
		{
			get
			{
				// Lookup order is storage first, then the native property, then 0, which matches
				// DefaultValue(0).
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.ActieveIndex.Get();

				if( Get_Own_Handle() != 0 )
				{
					UInt32 ForResult = Vcl.Native.Access.VCL_GetCardinalProperty(Get_VCL_Handle(),"ActieveIndex" );
					return ForResult;
				}

				return 0;
			}
			set
			{
				// With no handle, storage is created on demand so the value is kept; with a handle
				// and existing storage, the value is buffered until VCL_PopulateFromStorage.
				if(  Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null  )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ActieveIndex.Set( value );
				else
					Vcl.Native.Access.VCL_SetCardinalProperty(Get_VCL_Handle(), "ActieveIndex", value );
			}
		}

		/// <summary>
		/// Discards any buffered index without writing it back, then passes the call to Sources and
		/// the base.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			if( __VCL_TMP_Storage__ != null )
			{
				(__VCL_TMP_Storage__ as IDisposable)?.Dispose();
				__VCL_TMP_Storage__ = null;
			}

			__m_VCL_Sources?.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// No temporary storage is created here; with a zero handle, Sources is built with handle
		/// 0.
		/// </summary>
		public ASIOClockSource( int handle ) : 
			base( handle )
		{
			bool ObjectCreated = false;
			try
			{
				if( Get_Own_Handle() != 0 )
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, Ixvotix.AudioLab.Native.TALASIOClockSource.GetAvailableSources( Get_Own_Handle() ));
				}
				else
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, 0);
				}

				ObjectCreated = true;
			}
			finally
			{
				// Runs only if an exception escaped before ObjectCreated was set, so a half-built
				// component does not keep its base resources.
				if( !ObjectCreated )
					base.Dispose( true );
			}
		}

        /// <summary>
        /// Copies from other: an index buffered in other's storage is preferred, and a live native
        /// value is read only if other has a handle or storage.
        /// </summary>
        public ASIOClockSource( IVclContainer container, int handle, ASIOClockSource other ) :
        	base( container, handle, other )
		{
			bool ObjectCreated = false;
			try
			{
				if( container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( other == null )
				{
					ObjectCreated = true;
					return;
				}

				if( Get_Own_Handle() != 0 )
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, Ixvotix.AudioLab.Native.TALASIOClockSource.GetAvailableSources( Get_Own_Handle() ), other.Sources );
				}
				else
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, 0, other.Sources );
				}

				// Only an assigned buffered index is copied, so an unset value in other does not
				// overwrite this component's index.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.ActieveIndex.IsAssigned() )
						ActieveIndex = other.__VCL_TMP_Storage__.ActieveIndex.Get();
		
					ObjectCreated = true;
					return;
				}

				// An other with neither storage nor handle would only report 0, so nothing is
				// copied.
				if( ( !other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
				{
					ObjectCreated = true;
					return;
				}

				// Passes through this component's setter, landing in storage or on the native
				// property according to its own state.
				ActieveIndex = other.ActieveIndex;

				ObjectCreated = true;
			}
			finally
			{
				if( !ObjectCreated )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Same as the handle constructor, plus storage when the container has storage.
		/// </summary>
		public ASIOClockSource( IVclContainer container, int handle ) :
			base( container, handle )
		{
			bool ObjectCreated = false;
			try
			{
				if( container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( Get_Own_Handle() != 0 )
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, Ixvotix.AudioLab.Native.TALASIOClockSource.GetAvailableSources( Get_Own_Handle() ));
				}
				else
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, 0);
				}

				ObjectCreated = true;
			}
			finally
			{
				if( !ObjectCreated )
					base.Dispose( true );
			}
		}

        /// <summary>
        /// Same copying rules as the handle-based copy constructor, for a component reached by
        /// property name.
        /// </summary>
        public ASIOClockSource( IVclContainer container, string property_name, ASIOClockSource other ) :
        	base( container, property_name, other )
		{
			bool ObjectCreated = false;
			try
			{
				if( container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( other == null )
				{
					ObjectCreated = true;
					return;
				}

				if( Get_Own_Handle() != 0 )
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, Ixvotix.AudioLab.Native.TALASIOClockSource.GetAvailableSources( Get_Own_Handle() ), other.Sources );
				}
				else
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, 0, other.Sources );
				}

				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.ActieveIndex.IsAssigned() )
						ActieveIndex = other.__VCL_TMP_Storage__.ActieveIndex.Get();
		
					ObjectCreated = true;
					return;
				}

				if( ( !other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
				{
					ObjectCreated = true;
					return;
				}

				ActieveIndex = other.ActieveIndex;

				ObjectCreated = true;
			}
			finally
			{
				if( !ObjectCreated )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Same as the handle-plus-container constructor, but addressed by property name.
		/// </summary>
		public ASIOClockSource( IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			bool ObjectCreated = false;
			try
			{
				if( container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( Get_Own_Handle() != 0 )
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, Ixvotix.AudioLab.Native.TALASIOClockSource.GetAvailableSources( Get_Own_Handle() ));
				}
				else
				{
					__m_VCL_Sources = new ASIOAvailableClockSources( this, 0);
				}

				ObjectCreated = true;
			}
			finally
			{
				if( !ObjectCreated )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// Sources is built with its single-argument constructor, so no native source list is
		/// fetched.
		/// </summary>
		public ASIOClockSource( IVclContainer container ) :
			base( container )
		{
			bool ObjectCreated = false;
			try
			{

				if( container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				__m_VCL_Sources = new ASIOAvailableClockSources( this);

				ObjectCreated = true;
			}
			finally
			{
				if( !ObjectCreated )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// There is no handle, so storage is always created and ActieveIndex is kept locally.
		/// </summary>
		public ASIOClockSource()
		{
			bool ObjectCreated = false;
			try
			{

				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				__m_VCL_Sources = new ASIOAvailableClockSources( this);

				ObjectCreated = true;
			}
			finally
			{
				if( !ObjectCreated )
					base.Dispose( true );
			}
		}

        /// <summary>
        /// Does nothing once m_IsDisposed is set; otherwise it disposes the storage and Sources.
        /// </summary>
        void FreeNotify()
        {
            if( m_IsDisposed )
                return;

			if( __VCL_TMP_Storage__ != null )
				(__VCL_TMP_Storage__ as IDisposable)?.Dispose();

			__m_VCL_Sources?.Dispose();
		}
        /// <summary>
        /// The finally makes base disposal run even if FreeNotify throws; the finalizer path skips
        /// the managed children.
        /// </summary>
        protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			if( disposing )
			{
				try
				{
					FreeNotify();
				}
				finally
				{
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
}
