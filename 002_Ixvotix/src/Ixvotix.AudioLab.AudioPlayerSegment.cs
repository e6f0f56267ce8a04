/*
 * Represents a playback segment with three values: a start sample, a stop sample and an enabled
 * flag. Each value lives either in a managed temporary storage object or on a native VCL handle,
 * reached by property name. While there is no own handle, the property setters create the storage
 * and write into it. Once a handle exists and there is no storage, reads and writes go straight to
 * the native integer properties. VCL_PopulateStorage copies native values into new storage, and
 * VCL_PopulateFromStorage pushes the assigned stored values back to the handle and drops the
 * storage. The constructors choose at the start whether to use storage, based on the container,
 * and may copy another segment's values.
 */
namespace Ixvotix
{
namespace AudioLab
{

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Segment of the Audio file to be played.")]
public class AudioPlayerSegment : Vcl.VclProperty
{



    /// <summary>
    /// Holds the three property values while storage is in use. Each field reports through
    /// IsAssigned whether it was ever set, so unset values are not pushed or copied.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {

        public Vcl.VclTmpStorage<long> StartSample;

        public Vcl.VclTmpStorage<long> StopSample;

        public Vcl.VclTmpStorage<bool> Enabled;

    }

    /// <summary>
    /// Null means values are read from and written to the native handle; non-null means the
    /// property getters and setters use this object instead.
    /// </summary>
    private  __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;



    /// <summary>
    /// Returns true exactly when temporary storage exists; the copy constructors check this on the
    /// source segment.
    /// </summary>
    public override bool Get_Has_Storage()
    {
        bool result;
        if(__VCL_TMP_Storage__ != null)
            result = true;
        else
            result = false;
        return result;
    }


    /// <summary>
    /// Creates storage only if none exists, so a second call keeps the first snapshot. Values are
    /// read while the field is still null, which makes the getters query the native handle;
    /// assigning the field first would copy the empty storage into itself.
    /// </summary>
    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
        __T_VCL_TMP_STORAGE__ Local_VCL_TMP_Storage;
        Local_VCL_TMP_Storage = null;
        if ( __VCL_TMP_Storage__ == null )
            {
            Local_VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
            if(Get_Own_Handle() != 0)
            {
                Local_VCL_TMP_Storage.StartSample.Set( StartSample );
                Local_VCL_TMP_Storage.StopSample.Set( StopSample );
                Local_VCL_TMP_Storage.Enabled.Set( Enabled );
            }
            __VCL_TMP_Storage__ = Local_VCL_TMP_Storage;
            }
        base.VCL_PopulateStorage( InvalidateHandle );
    }


    public override void VCL_PopulateFromStorage()
    {
        __T_VCL_TMP_STORAGE__ Local_VCL_TMP_Storage;
        Local_VCL_TMP_Storage = null;
        // Does nothing here unless both a handle and storage exist, so values stored before a
        // handle is assigned stay in storage.
        if ( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
        {
            Local_VCL_TMP_Storage = __VCL_TMP_Storage__;
            // The field is cleared before the setters run, so they fall through to
            // VCL_SetIntegerProperty instead of writing back into the storage being drained.
            __VCL_TMP_Storage__ = null;
            // Only assigned values are written. For example, if only StopSample was set to 500,
            // StartSample and Enabled keep the handle's current values.
            if(Local_VCL_TMP_Storage.StartSample.IsAssigned())
                StartSample = Local_VCL_TMP_Storage.StartSample.Get();
            if(Local_VCL_TMP_Storage.StopSample.IsAssigned())
                StopSample = Local_VCL_TMP_Storage.StopSample.Get();
            if(Local_VCL_TMP_Storage.Enabled.IsAssigned())
                Enabled = Local_VCL_TMP_Storage.Enabled.Get();
            System.IDisposable VCL_TMP_DESTROY_OBJECT;
            VCL_TMP_DESTROY_OBJECT = Local_VCL_TMP_Storage as System.IDisposable;
            if ( VCL_TMP_DESTROY_OBJECT != null )
                VCL_TMP_DESTROY_OBJECT.Dispose();
        }
        base.VCL_PopulateFromStorage();
    }


#region Properties


    



    
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("Starting sample for the segment.")]
    public long StartSample
    {
        get
        {
            long result;
            // When storage exists, the stored value is returned even if it was never assigned,
            // unlike StopSample. With neither storage nor a handle, the result is 0.
            if(__VCL_TMP_Storage__ != null)
                result = __VCL_TMP_Storage__.StartSample.Get();
            else
            if ( Get_Own_Handle() != 0 )
                result = Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "StartSample");
            else
                result = 0;
            return result;
        }

        set
        {
            // Writing to a segment that has neither a handle nor storage creates storage, so a
            // value set before the handle exists is kept for VCL_PopulateFromStorage.
            if ( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
                if ( __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if(__VCL_TMP_Storage__ != null)
                __VCL_TMP_Storage__.StartSample.Set( value );

            else
                Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "StartSample", (int)value);
        }
    } // Ixvotix.AudioLab.AudioPlayerSegment.StartSample


    



    
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("Ending sample for the segment.")]
    [System.ComponentModel.DefaultValue( 100 )]
    public long StopSample
    {
        get
        {
            long result;
            // Unlike StartSample and Enabled, an unassigned stored value falls through, to the
            // native handle if there is one and otherwise to 100, matching the DefaultValue
            // attribute. For example, fresh storage with no handle yields 100.
            if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.StopSample.IsAssigned())
                result = __VCL_TMP_Storage__.StopSample.Get();
            else
            if ( Get_Own_Handle() != 0 )
                result = Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "StopSample");
            else
                result = 100;
            return result;
        }

        set
        {
            if ( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
                if ( __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if(__VCL_TMP_Storage__ != null)
                __VCL_TMP_Storage__.StopSample.Set( value );

            else
                Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "StopSample", (int)value);
        }
    } // Ixvotix.AudioLab.AudioPlayerSegment.StopSample


    



    
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("Enables the segment to be played.")]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DefaultValue( false )]
    public bool Enabled
    {
        get
        {
            bool result;
            if(__VCL_TMP_Storage__ != null)
                result = __VCL_TMP_Storage__.Enabled.Get();
            else
            if ( Get_Own_Handle() != 0 )
                result = Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "Enabled") != 0;
            else
                result = false;
            return result;
        }

        set
        {
            if ( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
                if ( __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if(__VCL_TMP_Storage__ != null)
                __VCL_TMP_Storage__.Enabled.Set( value );

            else
                Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "Enabled", value ? 1 : 0);
        }
    } // Ixvotix.AudioLab.AudioPlayerSegment.Enabled


    



[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
public override Vcl.VclBinaryData InternalData
{
    get { return fBinaryData; }
    // Setting a non-null block also makes this segment its owner through SetOwner; a null value is
    // stored without further calls.
    set
    {
    fBinaryData = value;
    if ( fBinaryData != null )
        fBinaryData.SetOwner( this );
}

} // Ixvotix.AudioLab.AudioPlayerSegment.InternalData

#endregion Properties



#region Methods

    /// <summary>
    /// Disposes the storage if it implements IDisposable and clears the field, so later property
    /// access goes to the native handle. It then lets the base class release its own storage.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
        System.IDisposable VCL_TMP_DESTROY_OBJECT;
        if ( __VCL_TMP_Storage__ != null )
        {
            VCL_TMP_DESTROY_OBJECT = __VCL_TMP_Storage__ as System.IDisposable;
            if ( VCL_TMP_DESTROY_OBJECT != null )
                VCL_TMP_DESTROY_OBJECT.Dispose();
            __VCL_TMP_Storage__ = null;
        }
        base.VCL_DestroyIntStorge();
    }


#endregion Methods

#region Constructor, Destructor

    public AudioPlayerSegment(int handle) : base( handle )
    {
    }

    /// <summary>
    /// Storage is created first when the container keeps storage, so the setters below write into
    /// it; otherwise they write to the native handle.
    /// </summary>
    public AudioPlayerSegment(Vcl.IVclContainer container, int handle, AudioPlayerSegment other) : base( container, handle, other )
    {
        bool initialized = false;
        try
        {
        if ( container.Get_Has_Storage() )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if ( other == null )
        {
            initialized = true;
            return;
        }

        // From a storage-backed source only assigned values are copied, so unset ones keep this
        // segment's defaults. A source that has a handle is read through its getters.
        if ( other.__VCL_TMP_Storage__ != null )
        {
            if(other.__VCL_TMP_Storage__.StartSample.IsAssigned())
                StartSample = other.__VCL_TMP_Storage__.StartSample.Get();
            if(other.__VCL_TMP_Storage__.StopSample.IsAssigned())
                StopSample = other.__VCL_TMP_Storage__.StopSample.Get();
            if(other.__VCL_TMP_Storage__.Enabled.IsAssigned())
                Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
        }
        else
        if ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != 0 ))
        {
            StartSample = other.StartSample;
            StopSample = other.StopSample;
            Enabled = other.Enabled;
        }
        // InternalData is taken from the source in both branches, and the setter makes this
        // segment its owner when the value is non-null.
        InternalData = other.InternalData;
        initialized = true;

        }
        finally
        {
        // If anything above throws, initialized stays false and the base class Dispose is called
        // directly, skipping this class's override and its storage disposal.
        if ( !initialized )
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Starts with storage only when the container has storage; otherwise the properties go
    /// straight to the handle.
    /// </summary>
    public AudioPlayerSegment(Vcl.IVclContainer container, int handle) : base( container, handle )
    {
        bool initialized = false;
        try
        {
	        if( !container.Get_Has_Storage())
	        {
	        initialized = true;
	        return;}

	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        initialized = true;

        }
        finally
        {
        if ( !initialized )
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Copies values with the same logic as the handle-based copy constructor, but the base is
    /// bound by property name instead of a handle.
    /// </summary>
    public AudioPlayerSegment(Vcl.IVclContainer container, string property_name, AudioPlayerSegment other) : base( container, property_name, other )
    {
        bool initialized = false;
        try
        {
        if ( container.Get_Has_Storage() )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if ( other == null )
        {
            initialized = true;
            return;
        }

        if ( other.__VCL_TMP_Storage__ != null )
        {
            if(other.__VCL_TMP_Storage__.StartSample.IsAssigned())
                StartSample = other.__VCL_TMP_Storage__.StartSample.Get();
            if(other.__VCL_TMP_Storage__.StopSample.IsAssigned())
                StopSample = other.__VCL_TMP_Storage__.StopSample.Get();
            if(other.__VCL_TMP_Storage__.Enabled.IsAssigned())
                Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
        }
        else
        if ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != 0 ))
        {
            StartSample = other.StartSample;
            StopSample = other.StopSample;
            Enabled = other.Enabled;
        }
        InternalData = other.InternalData;
        initialized = true;

        }
        finally
        {
        if ( !initialized )
                base.Dispose(true);
        }
    }

    public AudioPlayerSegment(Vcl.IVclContainer container, string property_name) : base( container, property_name )
    {
        bool initialized = false;
        try
        {
	        // A container without storage means this segment works on the native handle from the
	        // start.
	        if( !container.Get_Has_Storage())
	        {
	        initialized = true;
	        return;}

	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        initialized = true;

        }
        finally
        {
        if ( !initialized )
                base.Dispose(true);
        }
    }

    public AudioPlayerSegment(Vcl.IVclContainer container) : base( container )
    {
        bool initialized = false;
        try
        {
	        if( !container.Get_Has_Storage())
	        {
	        initialized = true;
	        return;}

	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        initialized = true;

        }
        finally
        {
        if ( !initialized )
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Always begins with storage, since no container or handle is given, so every property write
    /// goes to managed storage.
    /// </summary>
    public AudioPlayerSegment()
    {
        bool initialized = false;
        try
        {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        initialized = true;

        }
        finally
        {
        if ( !initialized )
                base.Dispose(true);
        }
    }
#endregion Constructor, Destructor




#region Destructor

    private void DisposeStorage()
    {
        // Skips the work when m_IsDisposed is set. The storage is disposed but the field is not
        // cleared here.
        if ( m_IsDisposed )
            return;

        if(__VCL_TMP_Storage__ != null)
        {
            System.IDisposable VCL_TMP_DESTROY_OBJECT;
            VCL_TMP_DESTROY_OBJECT = __VCL_TMP_Storage__ as System.IDisposable;
            if ( VCL_TMP_DESTROY_OBJECT != null )
                VCL_TMP_DESTROY_OBJECT.Dispose();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if ( disposing )
        {
        // The finally block makes sure base.Dispose(true) runs even if disposing the storage
        // throws. On the finalizer path, where disposing is false, the storage is left alone and
        // only the base class is called.
        try
        {
            DisposeStorage();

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

#endregion Destructor

} // Ixvotix.AudioLab.AudioPlayerSegment
}
}
