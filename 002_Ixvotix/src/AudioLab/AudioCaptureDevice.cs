/*
 * Exposes a native audio capture device to managed code as a designer property with a DeviceName
 * string and a collection of alternative-device items. While the object has no own native handle,
 * DeviceName is kept in a managed temporary storage object. Once a handle exists, reads and writes
 * go to the native object by property name. VCL_PopulateStorage copies the native value into
 * storage, and VCL_PopulateFromStorage pushes the stored value back to native and drops the
 * storage, so DeviceName stays readable across those transitions. The device-query methods pass
 * the own handle to native functions, and disposal releases the storage and the collection before
 * the base.
 */
using Ixvotix.Design.AudioLabEssential;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// A typed wrapper over VclCollectionProperty in which every member forwards to the base and
    /// fixes the element type to AudioCaptureDeviceItem; the attribute ties a designer collection
    /// editor to it.
    /// </summary>
    [EditorAttribute(typeof(AudioCaptureDeviceItemsCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class AudioCaptureDeviceItems : VclCollectionProperty<AudioCaptureDeviceItem>
    {
 		/// <summary>
 		/// The base collection calls these three factory overrides to build items, and each maps to
 		/// the matching item constructor; this first one also passes a source item to copy from.
 		/// </summary>
 		protected override AudioCaptureDeviceItem CreateInstance( IVclContainer container, string property_name, AudioCaptureDeviceItem other )
        {
            AudioCaptureDeviceItem t = new AudioCaptureDeviceItem( container, property_name, other );
            return t;
        }
 		protected override AudioCaptureDeviceItem CreateInstance( int CollectionItem )
        {
            AudioCaptureDeviceItem t = new AudioCaptureDeviceItem( CollectionItem );
            return t;
        }
 		protected override AudioCaptureDeviceItem CreateInstance()
        {
            AudioCaptureDeviceItem t = new AudioCaptureDeviceItem(  );
            return t;
        }
		/// <summary>
		/// Reads and writes go through the base GetItem and SetItem, so any index range checking is
		/// whatever the base applies.
		/// </summary>
		public AudioCaptureDeviceItem this[int index]
		{
			get
			{
                AudioCaptureDeviceItem t = GetItem( index );
                return t;
			}

			set
			{
				SetItem( index, value );
			}
		}
		/// <summary>
		/// Gives code in this assembly the base IntAdd with the item type already applied.
		/// </summary>
		internal AudioCaptureDeviceItem IntAdd()
		{
			AudioCaptureDeviceItem t = base.IntAdd();
			return t;
		}
		public void Insert( int index, AudioCaptureDeviceItem value)
		{
			base.Insert( index, value );
		}
		public void Add( AudioCaptureDeviceItem value )
		{
			base.Add( value );
		}
		public AudioCaptureDeviceItem Add()
		{
			AudioCaptureDeviceItem t = base.Add();
			return t;
		}
		public override void Add(int count)
		{
			base.Add( count );
		}
		public void AddRange( AudioCaptureDeviceItem[] value )
		{
			base.AddRange( value );
		}	  
		public void Remove(int index)
		{
			base.Remove( index );
		}		
		public void Remove( AudioCaptureDeviceItem value )
		{
			base.Remove( value );
		}
		/// <summary>
		/// Searches the base List directly for the given item reference instead of going through a
		/// base wrapper.
		/// </summary>
		public int IndexOf( AudioCaptureDeviceItem value )
		{
			int t = List.IndexOf( value );
			return t;
		}

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}


        /// <summary>
        /// Each constructor below forwards unchanged to the base overload with the same parameters:
        /// by handle, by container and handle, or by container and property name, some with a
        /// source collection.
        /// </summary>
        public AudioCaptureDeviceItems( int handle  )
         : base( handle )
        {
        }

        public AudioCaptureDeviceItems( IVclContainer container, int handle, AudioCaptureDeviceItems other )
         : base( container, handle, other )
        {
        }

        public AudioCaptureDeviceItems( IVclContainer container, int handle  )
         : base( container, handle )
        {
        }

        public AudioCaptureDeviceItems( IVclContainer container, String property_name, AudioCaptureDeviceItems other )
         : base( container, property_name, other )
        {
        }

        public AudioCaptureDeviceItems( IVclContainer container, String property_name  )
         : base( container, property_name )
        {
        }

        public AudioCaptureDeviceItems( IVclContainer container  )
         : base( container )
        {
        }

        public AudioCaptureDeviceItems(  )
        {
        }
	}

    [ToolboxItem(false)]
    [DescriptionAttribute("Defines audio capture device.")]
    public class AudioCaptureDevice : VclProperty
    {
        /// <summary>
        /// Holds DeviceName while the property cannot reach native; the VclTmpStorage records
        /// whether a value was assigned, so an unset name is never written back.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<String> DeviceName;
        }
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Returns true exactly when the temporary storage object exists; code that treats this
        /// object as a container reads it through the container's Get_Has_Storage, as this class's
        /// own constructors do.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        override public bool Get_Has_Storage()
        {
            bool t = ( __VCL_TMP_Storage__ != null ) ? true : false ;
            return t;
        }
        /// <summary>
        /// Storage is created only once. The field is assigned after the name is copied, so with a
        /// nonzero own handle the DeviceName getter still takes the native path and the copied
        /// value is the native one. The base call runs even when storage already existed.
        /// </summary>
        override public void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)] bool InvalidateHandle)
        {
            __T_VCL_TMP_STORAGE__ t = null;
            if( __VCL_TMP_Storage__ == null )
            {
                t = new __T_VCL_TMP_STORAGE__(  );
                if( Get_Own_Handle() != 0 )
                {
                    t.DeviceName.Set(DeviceName);
                }
                __VCL_TMP_Storage__ = t;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }
        /// <summary>
        /// Without an own handle nothing changes and the storage is kept. Otherwise the field is
        /// cleared before DeviceName is assigned, so the setter writes to native instead of back
        /// into the storage being emptied.
        /// </summary>
        override public void VCL_PopulateFromStorage()
        {
            if( Get_Own_Handle() != 0 )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    __T_VCL_TMP_STORAGE__ t = __VCL_TMP_Storage__;
                    __VCL_TMP_Storage__ = null;
                    if( t.DeviceName.IsAssigned() )
                    {
                        DeviceName = t.DeviceName.Get();
                    }
                    IDisposable d = t as IDisposable;
                    if( d != null )
                    {
                       d.Dispose();
                    }
                }
            }

            base.VCL_PopulateFromStorage();
        }
        /// <summary>
        /// Assigned in every constructor, so after successful construction the collection is not
        /// null, which VCL_DestroyIntStorge relies on.
        /// </summary>
        private AudioCaptureDeviceItems __m_VCL_AlternativeDevices;
        [BrowsableAttribute(true)]
        [DescriptionAttribute("Collection(list) of alternative devices.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AudioCaptureDeviceItems AlternativeDevices
        {
            get
            {
                AudioCaptureDeviceItems t = __m_VCL_AlternativeDevices;
                return t;
            }
            set
            {
                // The old collection is handed to Remove_VCL_Child, then replaced by a new
                // collection built with this as container and value as its source; the object in
                // value is not stored itself.
                Remove_VCL_Child(__m_VCL_AlternativeDevices);
                __m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices", value );
            }
        }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorAttribute(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) )]
        public String DeviceName
        {
            get
            {
                String t;
                String s = null;
                // Storage takes precedence over native even when a handle exists. With neither
                // storage nor a handle the result is the empty string, matching the declared
                // default.
                if( __VCL_TMP_Storage__ != null )
                {
                    t = __VCL_TMP_Storage__.DeviceName.Get();
                }
                else if( Get_Own_Handle() != 0 )
                {
                    s = Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "DeviceName" );
                    t = s;
                }
                else
                    t = "";

                return t;
            }

            set
            {
                // For example, with own handle 0 and no storage, setting "X" creates storage and
                // stores "X" there; with a nonzero handle and no storage, "X" goes straight to
                // native. With a handle and existing storage it still lands in storage until
                // VCL_PopulateFromStorage runs.
                if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
                {
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(  );
                }
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.DeviceName.Set(value);
                }
                else
                {
                    Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "DeviceName", value );
                }
            }
        }
        /// <summary>
        /// These three pass only the own handle to the native functions, so a DeviceName held only
        /// in managed storage is not visible to them.
        /// </summary>
        public void GetDeviceList( Strings Values )
        {
            Native.TALAudioCaptureDevice.GetDeviceList( Get_Own_Handle(), Values );
        }
        public uint GetDeviceID()
        {
            uint t = Native.TALAudioCaptureDevice.GetDeviceID( Get_Own_Handle() );
            return t;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ShowDeviceSelctDialog()
        {
            bool t = Native.TALAudioCaptureDevice.ShowDeviceSelctDialog( Get_Own_Handle() );
            return t;
        }

        /// <summary>
        /// Discards the storage without writing its value anywhere, then clears the collection's
        /// own storage, then the base's.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            if( __VCL_TMP_Storage__ != null )
            {
                IDisposable d = __VCL_TMP_Storage__ as IDisposable;
                if( d != null )
                {
                   d.Dispose();
                }
                __VCL_TMP_Storage__ = null;
            }
            __m_VCL_AlternativeDevices.VCL_DestroyIntStorge();

            base.VCL_DestroyIntStorge();
        }


        /// <summary>
        /// This handle-only constructor never creates storage. If creating the collection throws,
        /// the base state is released with Dispose(true) and the exception is rethrown; the other
        /// constructors follow the same pattern.
        /// </summary>
        public AudioCaptureDevice( int handle  )
         : base( handle )
        {
          try
          {
            __m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices"  );
          }
          catch 
          {
            base.Dispose( true );
            throw;
          }
        }

        public AudioCaptureDevice( IVclContainer container, int handle, AudioCaptureDevice other )
         : base( container, handle, other )
        {
          try
          {
            // A new property starts buffering whenever its container is itself still buffering in
            // storage.
            if ( container.Get_Has_Storage() )
            { 
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(  );
            }
            // With no source to copy from, construction stops here with an empty
            // alternative-device collection.
            if( other == null )
            {
                __m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices"  );
                return;
            }

            // The collection is built with the source's collection as its source.
            __m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices", other.AlternativeDevices );

            // A source in storage mode is copied only from that storage; when its name was never
            // assigned, this object keeps its initial name and native is not read.
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
                {
                    DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();
                }
                return;
            }
            // A source with neither storage nor a handle has nothing to copy, so DeviceName is
            // left as constructed.
            if( ( other.Get_Has_Storage() == false ) && ( other.Get_Own_Handle() == 0 ) )
               return;
            // Reads the source through its getter (the native path at this point), and the setter
            // stores the value here in storage if it was created above, otherwise in native.
            DeviceName = other.DeviceName;
          }
          catch 
          {
            base.Dispose( true );
            throw;
          }
        }

        public AudioCaptureDevice( IVclContainer container, int handle  )
         : base( container, handle )
        {
          try
          {
            if ( container.Get_Has_Storage() )
            { 
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(  );
            }
            __m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices"  );
          }
          catch 
          {
            base.Dispose( true );
            throw;
          }
        }

        /// <summary>
        /// Same copy rules as the handle-based copy constructor, with the base identified by
        /// property name instead of handle.
        /// </summary>
        public AudioCaptureDevice( IVclContainer container, String property_name, AudioCaptureDevice other )
         : base( container, property_name, other )
        {
          try
          {
            if ( container.Get_Has_Storage() )
            { 
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(  );
            }
            if( other == null )
            {
                __m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices"  );
                return;
            }

            __m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices", other.AlternativeDevices );

            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
                {
                    DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();
                }
                return;
            }
            if( ( other.Get_Has_Storage() == false ) && ( other.Get_Own_Handle() == 0 ) )
               return;
            DeviceName = other.DeviceName;
          }
          catch 
          {
            base.Dispose( true );
            throw;
          }
        }

        public AudioCaptureDevice( IVclContainer container, String property_name  )
         : base( container, property_name )
        {
          try
          {
            if ( container.Get_Has_Storage() )
            { 
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(  );
            }
            __m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices"  );
          }
          catch 
          {
            base.Dispose( true );
            throw;
          }
        }

        public AudioCaptureDevice( IVclContainer container  )
         : base( container )
        {
          try
          {
            if ( container.Get_Has_Storage() )
            { 
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(  );
            }
            __m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices"  );
          }
          catch 
          {
            base.Dispose( true );
            throw;
          }
        }

        /// <summary>
        /// Unlike the others, this constructor always starts with storage, so a DeviceName set
        /// before any handle exists is buffered.
        /// </summary>
        public AudioCaptureDevice(  )
        {
          try
          {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(  );
            __m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices"  );
          }
          catch 
          {
            base.Dispose( true );
            throw;
          }
        }

        /// <summary>
        /// The m_IsDisposed guard skips cleanup on a repeated call; the fields are disposed but not
        /// set to null.
        /// </summary>
        private void DisposeManaged()
        {
            if( m_IsDisposed )
                return;

            if( __VCL_TMP_Storage__ != null )
            {
                IDisposable d = __VCL_TMP_Storage__ as IDisposable;
                if( d != null )
                {
                   d.Dispose();
                }
            }
            if( __m_VCL_AlternativeDevices != null )
            {
                __m_VCL_AlternativeDevices.Dispose();
            }
        }

        /// <summary>
        /// With true, managed cleanup runs first and base.Dispose(true) sits in finally so the base
        /// still runs if that cleanup throws; with false only the base runs.
        /// </summary>
        protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool t)
        {
            if( t )
            {
                try
                {
                    DisposeManaged(  );
                }
                finally
                {
                    base.Dispose( true );
                }
            }
            else
            {
                base.Dispose( false );
            }
        }
    }
}
