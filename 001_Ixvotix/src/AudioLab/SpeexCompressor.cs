/*
 * Wraps native audio components for .NET designers: SpeexCompressor and SpeexDecompressor each
 * open a named native object through base.OpenVcl and read or write its properties by name through
 * Vcl.Native.Access. OggCommentItems gives the compressor a typed collection of comment items,
 * edited in designers by its own collection editor. SpeexCompressor's scalar properties go to the
 * native object when a handle exists and otherwise into a private buffer. VCL_PopulateStorage
 * fills that buffer from the native object, and VCL_PopulateFromStorage writes it back and clears
 * it. Every constructor runs _VCL_InitializeDefaults, which loads the native library, opens the
 * object unless told it is already open, and rebuilds the child property objects. With disposing
 * true, disposal releases the buffer and children first and then always reaches the base Dispose.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

using Microsoft.Win32;

using Vcl;
using Ixvotix;

using Ixvotix.Design.AudioLab;

namespace Ixvotix.AudioLab
{
/// <summary>
/// Typed front over VclCollectionProperty&lt;OggCommentItem&gt;: each member forwards to the base
/// and only narrows types, and the Editor attribute makes designers edit the list with
/// OggCommentItemsCollectionEditor.
/// </summary>
[System.ComponentModel.Editor(typeof(Ixvotix.AudioLab.OggCommentItemsCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
public class OggCommentItems : VclCollectionProperty<OggCommentItem>
{
    #region Properties	
    /// <summary>
    /// Factory overrides that fix the concrete element type: each returns a new OggCommentItem
    /// built from the matching constructor arguments.
    /// </summary>
    protected override OggCommentItem CreateInstance(IVclContainer container, string property_name, OggCommentItem other)
    {
        OggCommentItem Get_Copy = new OggCommentItem( container, property_name, other );
        return( Get_Copy );
    }

    protected override OggCommentItem CreateInstance(int CollectionItem)
    {
        OggCommentItem Get_Copy = new OggCommentItem(CollectionItem);
        return( Get_Copy );
    }

    protected override OggCommentItem CreateInstance()
    {
        OggCommentItem Get_Copy = new OggCommentItem();
        return( Get_Copy );
    }

    /// <summary>
    /// Reads and writes go through the base GetItem and SetItem, so any index checking belongs to
    /// the base class.
    /// </summary>
    public OggCommentItem this[int index]
    {
        get
        {
            OggCommentItem Get_this = GetItem(index);
            return( Get_this );
        }
        set
        {
            SetItem( index, value );
        }
    }
    #endregion Properties	

    #region Methods		
    /// <summary>
    /// Internal counterpart of Add() that returns the base IntAdd result typed as OggCommentItem.
    /// </summary>
    internal OggCommentItem IntAdd()
    {
        OggCommentItem Get_IntAdd = base.IntAdd();
        return( Get_IntAdd );
    }

    public void Insert(int index, OggCommentItem value )
    {
        base.Insert(index, value);
    }

    public void Add(OggCommentItem value)
    {
        base.Add(value);
    }

    public OggCommentItem Add()
    {
        OggCommentItem Get_Add = base.Add();
        return( Get_Add );
    }

    /// <summary>
    /// Only Add overload declared override; it passes count straight to the base.
    /// </summary>
    public override void Add(int count)
    {
        base.Add(count);
    }

    public void AddRange(OggCommentItem[] value)
    {
        base.AddRange(value);
    }

    public void Remove(int index)
    {
        base.Remove(index);
    }

    public void Remove(OggCommentItem value)
    {
        base.Remove(value);
    }

    /// <summary>
    /// Looks the item up in base.List rather than through a base IndexOf method, and returns that
    /// list's answer unchanged.
    /// </summary>
    public int IndexOf(OggCommentItem value)
    {
        int Get_IndexOf = base.List.IndexOf(value);
        return Get_IndexOf;
    }
    #endregion Methods		

    #region VCLHandle
    public override void VCL_DestroyIntStorge()
    {
        base.VCL_DestroyIntStorge();
    }

    /// <summary>
    /// These constructors only chain to the matching base constructor; the handle, container,
    /// property-name and other-collection forms do no work here.
    /// </summary>
    public OggCommentItems( int handle ) : base( handle ) {}

    public OggCommentItems( IVclContainer container, int handle, OggCommentItems other ) : base( container, handle, other ) {}

    public OggCommentItems( IVclContainer container, int handle ) : base( container, handle ) {}

    public OggCommentItems( IVclContainer container, string property_name, OggCommentItems other ) : base( container, property_name, other ) {}

    public OggCommentItems( IVclContainer container, string property_name ) : base( container, property_name ) {}
    public OggCommentItems( IVclContainer container ) : base( container ) {}
    public OggCommentItems(  ) : base(  ) {}
    #endregion VCLHandle
}
/// <summary>
/// Designer editor named by the Editor attribute on OggCommentItems; it adds no behaviour and hands
/// the edited type to the generic base editor.
/// </summary>
class OggCommentItemsCollectionEditor : VCLCustomCollectionEditor<OggCommentItems,OggCommentItem>
{
    #region Constructor
    public OggCommentItemsCollectionEditor(Type type)
        : base(type)
    {
    }
    #endregion Constructor
}

/// <summary>
/// Component over the native TALSpeexCompressor object; its six scalar settings live in the native
/// object or in __VCL_TMP_Storage__, and the Comments collection is a child object rebuilt on each
/// initialization.
/// </summary>
[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[Description("Compresses audio using Vorbis.")]
[System.ComponentModel.ToolboxItem(true)]
[System.Drawing.ToolboxBitmap(typeof(SpeexCompressor))]
public class SpeexCompressor : BasicCompressor
{
    /// <summary>
    /// One VclTmpStorage slot per scalar property; VCL_PopulateFromStorage copies only the slots
    /// whose IsAssigned is true.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<float>  Quality;
        public Vcl.VclTmpStorage<bool>  UseVariableBitRate;
        public Vcl.VclTmpStorage<bool>  VoiceActivityDetection;
        public Vcl.VclTmpStorage<bool>  DiscontinousTransmission;
        public Vcl.VclTmpStorage<Ixvotix.AudioLab.SpeexBandMode>  BandMode;
        public Vcl.VclTmpStorage<int>  FramesPerPacket;
    }

    /// <summary>
    /// Null means values live in the native object; non-null means every property read and write
    /// hits this buffer, even when a handle exists.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__; 
    #region LocalMethods
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Get_Has_Storage()
    {
        // True exactly when a buffer exists, whether or not any slot in it has been set.
        bool result = (__VCL_TMP_Storage__ != null);

        return result;
    }

    /// <summary>
    /// Snapshots the native values into a new buffer so later reads and writes are served from
    /// memory, then calls the base.
    /// </summary>
    public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)] bool InvalidateHandle)
    {
        // An existing buffer is kept as it is, so a second call does not overwrite buffered values
        // with native ones.
        if( __VCL_TMP_Storage__ == null )
        {
            // The buffer is built in a local and assigned only after the reads below, because
            // while __VCL_TMP_Storage__ is still null each getter reads the native object;
            // assigning first would make the getters read the unfilled buffer.
            __T_VCL_TMP_STORAGE__ TEMP__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            // Without a handle the new buffer is installed unfilled.
            if(Get_Own_Handle() != 0)
            {
                    TEMP__VCL_TMP_Storage__ .Quality.Set( Quality );
                    TEMP__VCL_TMP_Storage__ .UseVariableBitRate.Set( UseVariableBitRate );
                    TEMP__VCL_TMP_Storage__ .VoiceActivityDetection.Set( VoiceActivityDetection );
                    TEMP__VCL_TMP_Storage__ .DiscontinousTransmission.Set( DiscontinousTransmission );
                    TEMP__VCL_TMP_Storage__ .BandMode.Set( BandMode );
                    TEMP__VCL_TMP_Storage__ .FramesPerPacket.Set( FramesPerPacket );
            };
            __VCL_TMP_Storage__ = TEMP__VCL_TMP_Storage__;
        }

        // InvalidateHandle is only passed through to the base.
        base.VCL_PopulateStorage(InvalidateHandle);

    }

    /// <summary>
    /// Counterpart of VCL_PopulateStorage: moves buffered values into the native object once a
    /// handle exists.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        // Needs both a handle to write to and a buffer to read from; otherwise only the base runs.
        if( (Get_Own_Handle() != 0) && (__VCL_TMP_Storage__ != null) )
        {
            __T_VCL_TMP_STORAGE__ TEMP__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
            // Clearing the field before the assignments makes each setter take its native branch:
            // a nonzero handle and a null buffer send the value to the native object instead of
            // back into the buffer.
            __VCL_TMP_Storage__ = null;
            
            // Unassigned slots are skipped, so the native object keeps its own value for them; for
            // example, if only Quality was set while no handle existed, only the Quality write
            // reaches the native object.
            if( TEMP__VCL_TMP_Storage__ .Quality.IsAssigned() )
                Quality = TEMP__VCL_TMP_Storage__ .Quality.Get();  

            if( TEMP__VCL_TMP_Storage__ .UseVariableBitRate.IsAssigned() )
                UseVariableBitRate = TEMP__VCL_TMP_Storage__ .UseVariableBitRate.Get();  

            if( TEMP__VCL_TMP_Storage__ .VoiceActivityDetection.IsAssigned() )
                VoiceActivityDetection = TEMP__VCL_TMP_Storage__ .VoiceActivityDetection.Get();  

            if( TEMP__VCL_TMP_Storage__ .DiscontinousTransmission.IsAssigned() )
                DiscontinousTransmission = TEMP__VCL_TMP_Storage__ .DiscontinousTransmission.Get();  

            if( TEMP__VCL_TMP_Storage__ .BandMode.IsAssigned() )
                BandMode = TEMP__VCL_TMP_Storage__ .BandMode.Get();  

            if( TEMP__VCL_TMP_Storage__ .FramesPerPacket.IsAssigned() )
                FramesPerPacket = TEMP__VCL_TMP_Storage__ .FramesPerPacket.Get();  

            {
                IDisposable TempDisposableObject = TEMP__VCL_TMP_Storage__ as IDisposable;
                if( TempDisposableObject != null )
                    TempDisposableObject.Dispose();
            };
        };

        base.VCL_PopulateFromStorage();
    }


    #endregion LocalMethods

    #region Properties
		#region Fields
		/// <summary>
		/// Set by _VCL_InitializeDefaults, which every constructor calls, so the other members use
		/// it after construction.
		/// </summary>
		OggCommentItems __m_VCL_Comments;
		#endregion Fields
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [
        Description("Comments to be embedded in the compressed audio."),
        Browsable(true)
    ]
    public OggCommentItems Comments
    {
        get
        {
            OggCommentItems Get_Comments = __m_VCL_Comments;
            return Get_Comments;
        }
        set
        {
			// The old child is detached first; the field then holds a new collection bound to this
			// component under "Comments" and built from value, never value itself.
			Remove_VCL_Child(__m_VCL_Comments);
            __m_VCL_Comments = new OggCommentItems( this, "Comments", value );
        }
    }


    [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Description("Speech quality."),
    Browsable(true)]
    public float Quality
    {
        get
        {
            float result;
            // Lookup order is the buffer, then the native float property, else 0.
            if((__VCL_TMP_Storage__ != null))
                result = __VCL_TMP_Storage__.Quality.Get();
            else
                if(Get_Own_Handle() != 0)
                    result = Vcl.Native.Access.VCL_GetFloatProperty(Get_VCL_Handle(),"Quality");
                else
                    result = 0F;
            return result;
        }
        set
        {
            // With no handle a buffer is created on first write, so values set before the native
            // object exists are kept until VCL_PopulateFromStorage applies them.
            if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
                __VCL_TMP_Storage__  = new __T_VCL_TMP_STORAGE__();;
            if(__VCL_TMP_Storage__ != null)
                __VCL_TMP_Storage__.Quality.Set( value );
            else
                Vcl.Native.Access.VCL_SetFloatProperty(Get_VCL_Handle(),"Quality",value);
        }
    }

    [DefaultValue(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Description("Enables/Disables the variable bit rate.")]
    public bool UseVariableBitRate
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result;
            // The native side stores an integer: any nonzero value reads as true, and the setter
            // writes 1 or 0.
            if((__VCL_TMP_Storage__ != null))
                result = __VCL_TMP_Storage__.UseVariableBitRate.Get();
            else
                if(Get_Own_Handle() != 0)
                    result = (Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(),"UseVariableBitRate") != 0);
                else
                    result = false;
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
                __VCL_TMP_Storage__  = new __T_VCL_TMP_STORAGE__();;
            if(__VCL_TMP_Storage__ != null)
                __VCL_TMP_Storage__.UseVariableBitRate.Set( value );
            else
                Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(),"UseVariableBitRate",value ? 1 : 0);
        }
    }
    [DefaultValue(false)]
    [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Description("Enables/Disables the voice activity detection.")]
    public bool VoiceActivityDetection
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result;
            if((__VCL_TMP_Storage__ != null))
                result = __VCL_TMP_Storage__.VoiceActivityDetection.Get();
            else
                if(Get_Own_Handle() != 0)
                    result = (Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(),"VoiceActivityDetection") != 0);
                else
                    result = false;
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            // Same buffer-or-native routing as Quality, with 1 or 0 written on the native side.
            if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
                __VCL_TMP_Storage__  = new __T_VCL_TMP_STORAGE__();;
            if(__VCL_TMP_Storage__ != null)
                __VCL_TMP_Storage__.VoiceActivityDetection.Set( value );
            else
                Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(),"VoiceActivityDetection",value ? 1 : 0);
        }
    }
    [DefaultValue(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Description("Enables/Disables discontinuous Speex transmission.")]
    public bool DiscontinousTransmission
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result;
            if((__VCL_TMP_Storage__ != null))
                result = __VCL_TMP_Storage__.DiscontinousTransmission.Get();
            else
                if(Get_Own_Handle() != 0)
                    result = (Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(),"DiscontinousTransmission") != 0);
                else
                    result = false;
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            // Same routing as VoiceActivityDetection; without a handle the value only reaches the
            // native object through VCL_PopulateFromStorage.
            if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
                __VCL_TMP_Storage__  = new __T_VCL_TMP_STORAGE__();;
            if(__VCL_TMP_Storage__ != null)
                __VCL_TMP_Storage__.DiscontinousTransmission.Set( value );
            else
                Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(),"DiscontinousTransmission",value ? 1 : 0);
        }
    }


    [DefaultValue(typeof(Ixvotix.AudioLab.SpeexBandMode), "bmWide")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Description("The Speex Band encode mode.")]
    public Ixvotix.AudioLab.SpeexBandMode BandMode
    {
        // The value is buffered or sent to the native object the same
        // way as the other properties.
        get
        {
            // Read back in the same way as the setter writes: storage first, then the native
            // object, else the DefaultValue.
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.BandMode.Get();
            if( Get_Own_Handle() != 0 )
                return ( Ixvotix.AudioLab.SpeexBandMode )Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "BandMode" );
            return Ixvotix.AudioLab.SpeexBandMode.SpeexWideband;
        }
        set
        {
            // Sent to the native side as the enum's integer value, the same integer the getter
            // casts back.
            if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
                __VCL_TMP_Storage__  = new __T_VCL_TMP_STORAGE__();;
            if(__VCL_TMP_Storage__ != null)
                __VCL_TMP_Storage__.BandMode.Set( value );
            else
                Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(),"BandMode",(int)value);
        }
    }
    /// <summary>
    /// Carries no DefaultValue attribute; the getter yields 0 when there is neither a buffer nor a
    /// handle.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Description("Number of frames in each Ogg packet.")]
    public Int32 FramesPerPacket
    {
        get
        {
            int result;
            if((__VCL_TMP_Storage__ != null))
                result = __VCL_TMP_Storage__.FramesPerPacket.Get();
            else
                if(Get_Own_Handle() != 0)
                    result = Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(),"FramesPerPacket");
                else
                    result = 0;
            return result;
        }
        set
        {
            if((Get_Own_Handle() == 0) && (__VCL_TMP_Storage__ == null))
                __VCL_TMP_Storage__  = new __T_VCL_TMP_STORAGE__();;
            // Any int, including zero or a negative number, is stored or sent unchanged; no range
            // check happens here.
            if(__VCL_TMP_Storage__ != null)
                __VCL_TMP_Storage__.FramesPerPacket.Set( value );
            else
                Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(),"FramesPerPacket",value);
        }
    }
    #endregion Properties

    #region VCLHandle
    /// <summary>
    /// Drops the buffer, including any values still waiting to be written to the native object,
    /// then lets the Comments child and the base drop their own stored state.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
        if( __VCL_TMP_Storage__ != null )
        {
            {
                IDisposable TempDisposableObject = __VCL_TMP_Storage__ as IDisposable;
                if( TempDisposableObject != null )
                    TempDisposableObject.Dispose();
            };
            // Nulling the field switches every property back to the native branch.
            __VCL_TMP_Storage__ = null;

        };
        // Relies on __m_VCL_Comments having been set by _VCL_InitializeDefaults.
        __m_VCL_Comments.VCL_DestroyIntStorge();
        base.VCL_DestroyIntStorge();
    }

    /// <summary>
    /// Does nothing while m_InUpdate is nonzero, as inside the constructors that raise it.
    /// Otherwise it opens the native object and rebuilds Comments, and outside AddRange it then
    /// discards the buffer, so buffered values not yet applied are dropped rather than written.
    /// </summary>
    public override void MakeVCLInstance([MarshalAs(UnmanagedType.U1)] bool FromAddRange)
    {
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults( false,false);
            if( !FromAddRange )
                VCL_DestroyIntStorge();
        }
    }

    protected void _VCL_InitializeDefaults( [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool Opened)
    {
		// The native library is loaded before OpenVcl needs it.
		Ixvotix.AudioLab.Native.TALSpeexCompressor._LoagVCLLibrary_();

	
        // Opened true skips OpenVcl. The last argument is true in design mode or when m_InUpdate
        // is 0; for example, a non-design constructor that has raised m_InUpdate to 1 passes
        // false.
        if(!Opened)
            base.OpenVcl("TALSpeexCompressor", FormInitSection, !(!m_FromDesignMode && (m_InUpdate != 0)) );

        // Any previous Comments child is detached and replaced by a new one built without a source
        // collection.
        Remove_VCL_Child(__m_VCL_Comments);
        __m_VCL_Comments = new OggCommentItems( this, "Comments" );

        // The base always receives Opened true, because this method has either opened the object
        // already or been told it is open.
        base._VCL_InitializeDefaults( FormInitSection, true );
    }

    /// <summary>
    /// Passes Opened true so OpenVcl is skipped; FormInitSection for initialization comes from
    /// whether root is non-null, not from the FormInitSection argument.
    /// </summary>
    public SpeexCompressor( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool __unnamed002 ) : base( root, FormInitSection, false )
    {
        bool VCL_CreateOK = false;
        try 
        {
            // While m_InUpdate is raised, any MakeVCLInstance call does nothing and OpenVcl's last
            // argument changes; if initialization throws, the decrement is skipped and the base
            // Dispose runs instead.
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null  ,true);
            m_InUpdate--;



            VCL_CreateOK = true;
        }
        finally
        {
            // On failure only the base Dispose runs, called non-virtually, so this class's Dispose
            // and __DestroyHandles are bypassed; the exception still propagates.
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Same as the constructor above except that it opens the native object.
    /// </summary>
    public SpeexCompressor( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) : base( root, FormInitSection, false )
    {
        bool VCL_CreateOK = false;
        try 
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InUpdate--;



            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }


    /// <summary>
    /// Uses the caller's FormInitSection directly and does not raise m_InUpdate.
    /// </summary>
    public SpeexCompressor([MarshalAs(UnmanagedType.U1)] bool FormInitSection) : base(FormInitSection)
    {
        bool VCL_CreateOK = false;
        try 
        {
            _VCL_InitializeDefaults(FormInitSection, false);
            



            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }

    /// <summary>
    /// A non-null container makes initialization run with FormInitSection true.
    /// </summary>
    public SpeexCompressor( System.ComponentModel.IContainer container) : base(container)
    {

        bool VCL_CreateOK = false;
        try 
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(container != null, false);
            m_InUpdate--;



            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }


    /// <summary>
    /// A non-null root makes initialization run with FormInitSection true.
    /// </summary>
    public SpeexCompressor( System.ComponentModel.IComponent root) : base(root)
    {
        bool VCL_CreateOK = false;
        try 
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InUpdate--;



            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }





    /// <summary>
    /// Passes Opened true so OpenVcl is skipped; the unused argument is not read.
    /// </summary>
    public SpeexCompressor(int unused) : base(100)
    {

        bool VCL_CreateOK = false;
        try 
        {
            _VCL_InitializeDefaults(false, true);

            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }




    /// <summary>
    /// Opens the native object with FormInitSection false and without raising m_InUpdate.
    /// </summary>
    public SpeexCompressor() : base(100)
    {


        bool VCL_CreateOK = false;
        try 
        {
            _VCL_InitializeDefaults(false, false);

            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }




    /// <summary>
    /// Does nothing when m_IsDisposed is already set.
    /// </summary>
    void __DestroyHandles()
    {
        if( m_IsDisposed )
            return;

        if( __VCL_TMP_Storage__ != null )
        {
            {
                // The buffer is disposed only if its type implements IDisposable, and the field
                // itself is left set.
                IDisposable TempDisposableObject = __VCL_TMP_Storage__ as IDisposable;
                if( TempDisposableObject != null )
                    TempDisposableObject.Dispose();
            };
        }

		if( __m_VCL_Comments != null )
		{
			__m_VCL_Comments.Dispose();
		}

    ;
    }

    /// <summary>
    /// With disposing true, children are released first and the finally makes base.Dispose(true)
    /// run even if that throws; otherwise only the base runs.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if( disposing )
        {
            try
            {
                __DestroyHandles();
				}
			finally
			{
				base.Dispose(true);
				}
		}
		else
			base.Dispose(false);
    }

	#endregion VCLHandle

}

/// <summary>
/// Component over the native TALSpeexDecompressor object; unlike the compressor it buffers no
/// scalar values and holds only the AudioFormat and MasterPumping child objects plus the
/// InternalData block.
/// </summary>
[System.ComponentModel.Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.ToolboxItem(true)]
[Description("Decompresses Speex compressed audio.")]
[System.Drawing.ToolboxBitmap(typeof(SpeexDecompressor))]
public class SpeexDecompressor : BasicDecompressor
{
    #region Event Handlers 	
    #endregion Event Handlers	

    #region Properties
		#region Fields
		/// <summary>
		/// Both children are created by _VCL_InitializeDefaults and replaced on each call to it.
		/// </summary>
		AudioFormat __m_VCL_AudioFormat;
		DefaultEnabledMasterPumping __m_VCL_MasterPumping;
		#endregion Fields
    [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Description("Desired output audio format.")]
    public AudioFormat AudioFormat
    {
        get
        {
            AudioFormat Get_AudioFormat = __m_VCL_AudioFormat;
            return Get_AudioFormat;
        }
        set
        {
			// Replacing detaches the old child and stores a new AudioFormat built from value under
			// the name "AudioFormat".
			Remove_VCL_Child(__m_VCL_AudioFormat);
            __m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value );
        }
    }

    [Editor(typeof(LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Description("Specifies the masterpumping settings."),
    Browsable(true)]
    public DefaultEnabledMasterPumping MasterPumping
    {
        get
        {
            DefaultEnabledMasterPumping Get_MasterPumping = __m_VCL_MasterPumping;
            return Get_MasterPumping;
        }
        set
        {
			// Same replace pattern as AudioFormat, under the name "MasterPumping".
			Remove_VCL_Child(__m_VCL_MasterPumping);
            __m_VCL_MasterPumping = new DefaultEnabledMasterPumping( this, "MasterPumping", value );
        }
    }

    /// <summary>
    /// Hidden from the property grid but still serialized; the setter accepts null, and only a
    /// non-null block is given this component as owner.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(false)]
    public override VclBinaryData InternalData
    {
        get
        {
			VclBinaryData Get_InternalData = fBinaryData;
			return Get_InternalData;
        }
        set
        {
			fBinaryData = value;
			if(fBinaryData != null)
				fBinaryData.SetOwner(this);
        }
    }

    #endregion Properties





    #region VCLHandle
    /// <summary>
    /// Children first, then the base; both fields are expected to have been set by
    /// _VCL_InitializeDefaults.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
        __m_VCL_AudioFormat.VCL_DestroyIntStorge();
        __m_VCL_MasterPumping.VCL_DestroyIntStorge();
        base.VCL_DestroyIntStorge();
    }

    /// <summary>
    /// Same rules as the compressor: ignored while m_InUpdate is nonzero, and outside AddRange it
    /// clears the children's stored state after reinitializing.
    /// </summary>
    public override void MakeVCLInstance([MarshalAs(UnmanagedType.U1)] bool FromAddRange)
    {
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults( false,false);
            if( !FromAddRange )
                VCL_DestroyIntStorge();
        }
    }

    protected void _VCL_InitializeDefaults( [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool Opened)
    {
		// Loads the decompressor library, opens TALSpeexDecompressor unless Opened is true, then
		// replaces both children before the base runs with Opened true.
		Ixvotix.AudioLab.Native.TALSpeexDecompressor._LoagVCLLibrary_();

	
        if(!Opened)
            base.OpenVcl("TALSpeexDecompressor", FormInitSection, !(!m_FromDesignMode && (m_InUpdate != 0)) );




        Remove_VCL_Child(__m_VCL_AudioFormat);
        __m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );

        Remove_VCL_Child(__m_VCL_MasterPumping);
        __m_VCL_MasterPumping = new DefaultEnabledMasterPumping( this, "MasterPumping" );

        base._VCL_InitializeDefaults( FormInitSection, true );
    }

    /// <summary>
    /// Mirrors the compressor constructors: the same m_InUpdate handling and the same fallback to
    /// the base Dispose on failure.
    /// </summary>
    public SpeexDecompressor( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool __unnamed002 ) : base( root, FormInitSection, false )
    {
        bool VCL_CreateOK = false;
        try 
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null  ,true);
            m_InUpdate--;



            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }

    public SpeexDecompressor( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) : base( root, FormInitSection, false )
    {
        bool VCL_CreateOK = false;
        try 
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InUpdate--;



            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }


    public SpeexDecompressor([MarshalAs(UnmanagedType.U1)] bool FormInitSection) : base(FormInitSection)
    {
        bool VCL_CreateOK = false;
        try 
        {
            _VCL_InitializeDefaults(FormInitSection, false);
            



            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }

    public SpeexDecompressor( System.ComponentModel.IContainer container) : base(container)
    {

        bool VCL_CreateOK = false;
        try 
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(container != null, false);
            m_InUpdate--;



            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }


    public SpeexDecompressor( System.ComponentModel.IComponent root) : base(root)
    {
        bool VCL_CreateOK = false;
        try 
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InUpdate--;



            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }





    public SpeexDecompressor(int unused) : base(100)
    {

        bool VCL_CreateOK = false;
        try 
        {
            _VCL_InitializeDefaults(false, true);

            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }




    public SpeexDecompressor() : base(100)
    {


        bool VCL_CreateOK = false;
        try 
        {
            _VCL_InitializeDefaults(false, false);

            VCL_CreateOK = true;
        }
        finally
        {
            if( !VCL_CreateOK )
                base.Dispose(true);
        }
    }




    /// <summary>
    /// Disposes both children when present; this class has no buffer to release.
    /// </summary>
    void __DestroyHandles()
    {
        if( m_IsDisposed )
            return;

		if( __m_VCL_AudioFormat != null )
		{
			__m_VCL_AudioFormat.Dispose();
		}

		if( __m_VCL_MasterPumping != null )
		{
			__m_VCL_MasterPumping.Dispose();
		}

    ;
    }

    /// <summary>
    /// Same ordering as the compressor: children are disposed inside the try and base.Dispose(true)
    /// runs in the finally.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if( disposing )
        {
            try
            {
                __DestroyHandles();
				}
			finally
			{
				base.Dispose(true);
				}
		}
		else
			base.Dispose(false);
    }
	#endregion VCLHandle

}
}
