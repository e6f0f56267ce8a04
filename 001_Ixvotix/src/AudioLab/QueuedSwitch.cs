/*
 * Wraps a native switch object, reached by handle, as a designable component with one output pin,
 * a list of input pins, a collection of input channels, two scalar settings and a Switch event.
 * Before a native handle exists, ActiveChannelIndex and Paused are held in a private temporary
 * storage object. VCL_PopulateFromStorage later replays the assigned values onto the native side
 * and re-syncs the event hookup, while VCL_PopulateStorage snapshots native values back into
 * storage. Every constructor funnels into _VCL_InitializeDefaults, which loads the native library,
 * calls OpenVcl unless told the object is already open, and creates the pins, the collection and
 * the event dispatcher; Dispose tears these down through Destroy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Collections.Generic;
using Vcl;
using OpenWire;
using OpenWire.Proxy;

using Ixvotix;

namespace Ixvotix.AudioLab
{
    [Description( "Multi-channel queued video and audio switch." ), System.Drawing.ToolboxBitmap ( typeof ( QueuedSwitch )), Designer ( typeof ( Ixvotix.Design.AudioLab.LocalComponentDesigner )), TypeConverter ( typeof ( VCLCopmonentConverter ))]
    [ToolboxItem( true )]
    public class QueuedSwitch : VclComponent
    {
      private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
      private PinList __m_VCL_InputPins;
      private EventHandler __m_VCL_OnSwitch;
      [Description( "Occurs when the component switches from channel to channel." )]
      public event EventHandler Switch 
      {
        add
        {
          // The handler is combined into the chain, and then the whole combined delegate is handed
          // to the dispatcher under the native name OnSwitch with the current handle. Removal does
          // the same with the shortened chain, so the dispatcher is given the full current chain
          // on each add or remove.
          __m_VCL_OnSwitch = ( EventHandler )System.Delegate.Combine( __m_VCL_OnSwitch, value );
          __m_VCL_OnSwitchDispatch.AddReff( Get_Own_Handle(), "OnSwitch", __m_VCL_OnSwitch );
        }
        
        remove
        {
          __m_VCL_OnSwitch = ( EventHandler )System.Delegate.Remove( __m_VCL_OnSwitch, value );
          __m_VCL_OnSwitchDispatch.RemoveReff( Get_Own_Handle(), "OnSwitch", __m_VCL_OnSwitch );
        }
        
      }

      /// <summary>
      /// This dispatcher for the native OnSwitch event is recreated by each _VCL_InitializeDefaults
      /// call. Event add and remove, CheckReff and ClearReff all go through it.
      /// </summary>
      Ixvotix.AudioLab.Native.ALQueuedSwitch._EventHandler_ __m_VCL_OnSwitchDispatch;

      /// <summary>
      /// Returns true only while the temporary storage object exists, that is, until
      /// VCL_PopulateFromStorage or VCL_DestroyIntStorge clears it.
      /// </summary>
      public override Boolean Get_Has_Storage()
      {
        return ( __VCL_TMP_Storage__ != null );
      }
      
      public override void VCL_PopulateStorage( bool InvalidateHandle )
      {
        if( __VCL_TMP_Storage__ == null )
        {
          // The snapshot is filled in a local and assigned to the field only afterwards. The
          // getters read storage first whenever the field is set, so assigning it earlier would
          // make them read the new storage instead of the native values.
          __T_VCL_TMP_STORAGE__ t__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
          if( Get_Own_Handle() != 0 )
          {
            t__VCL_TMP_Storage__.ActiveChannelIndex.Set( ActiveChannelIndex );
            t__VCL_TMP_Storage__.Paused.Set( Paused );
          }
          __VCL_TMP_Storage__ = t__VCL_TMP_Storage__;
        }
        base.VCL_PopulateStorage( InvalidateHandle );
      }
      /// <summary>
      /// The field is cleared before replay so that the ActiveChannelIndex and Paused setters take
      /// their native branch, and only entries marked assigned are written. Example: if only Paused
      /// = true was set before a handle existed, only Paused is sent, as 1, and the native
      /// ActiveChannelIndex is left unchanged.
      /// </summary>
      public override void VCL_PopulateFromStorage()
      {
        if( Get_Own_Handle() != 0 )
        {
          if( __VCL_TMP_Storage__ != null )
          {
            __T_VCL_TMP_STORAGE__ t__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
            __VCL_TMP_Storage__ = null;
            { if( t__VCL_TMP_Storage__.ActiveChannelIndex.IsAssigned() ) ActiveChannelIndex = t__VCL_TMP_Storage__.ActiveChannelIndex.Get(); };
            { if( t__VCL_TMP_Storage__.Paused.IsAssigned() ) Paused = t__VCL_TMP_Storage__.Paused.Get(); };
            if( t__VCL_TMP_Storage__ is System.IDisposable )
              ((System.IDisposable)t__VCL_TMP_Storage__).Dispose();
          }
          // Reconciles the native OnSwitch hookup with the current handler chain now that a handle
          // exists. Handlers added earlier may have been registered while Get_Own_Handle()
          // returned 0.
          __m_VCL_OnSwitchDispatch.CheckReff( Get_Own_Handle(), "OnSwitch", __m_VCL_OnSwitch ); };
        base.VCL_PopulateFromStorage();
      }
      private class __T_VCL_TMP_STORAGE__
      {
        public VclTmpStorage<Int32> ActiveChannelIndex;
        public VclTmpStorage<Boolean> Paused;
      }
      private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
      [Browsable(true), Category("OpenWire"), Description("The Audio Output Pin of the switch."), DesignerSerializationVisibility(  DesignerSerializationVisibility.Visible )]
      public SourcePin OutputPin
      {
        get
        {
          return __m_VCL_OutputPin;
        }
        set
        {
          // The passed pin is not kept. A new SourcePin owned by this component and named
          // OutputPin is built from value, and that new pin is registered; the InputPins setter
          // below follows the same pattern.
          __m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
          SourcePin.OWPinRegister( OutputPin );
        }
      }
    
      [Browsable(true), Category("OpenWire"), Description("The Audio Input Pins for the switch."), DesignerSerializationVisibility(  DesignerSerializationVisibility.Visible )]
      public PinList InputPins
      {
        get
        {
          return __m_VCL_InputPins;
        }
        set
        {
          __m_VCL_InputPins = new PinList( this, "InputPins", value );
          SourcePin.OWPinRegister( InputPins );
        }
      }
    
      private QueuedInputs __m_VCL_InputChannels;
      [Browsable(true), Description("Collection of queued input channels."), DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
      public QueuedInputs InputChannels
      {
        get
        {
          return __m_VCL_InputChannels;
        }
        set
        {
          // The current collection is detached as a child before a fresh QueuedInputs is bound to
          // this component under InputChannels, built from value. The field never holds the
          // caller's instance.
          Remove_VCL_Child( __m_VCL_InputChannels );
          __m_VCL_InputChannels = new QueuedInputs( this, "InputChannels", value );
        }
      }
    
      [Browsable(true), Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("The active channel index."), DesignerSerializationVisibility(  DesignerSerializationVisibility.Visible )]
      public Int32 ActiveChannelIndex
      {
        // Reads storage first, then the native integer property, and returns 0 when neither
        // exists. While storage exists, reads and writes use it even if a handle is live, and the
        // native value is untouched until replay. With no handle, the setter creates storage on
        // demand.
        get
        {
          if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.ActiveChannelIndex.Get();
            
          if( Get_Own_Handle() != 0 )
            return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "ActiveChannelIndex" );
            
          return 0;
        }
        
        set
        {
          if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
          if( __VCL_TMP_Storage__ != null )
            __VCL_TMP_Storage__.ActiveChannelIndex.Set( value );
          else
            Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "ActiveChannelIndex", value );
        }
      }
    
      [Browsable(true), Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("Pauses or resumes the audio from the switch."), DefaultValue( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
      public bool Paused
      {
        // Paused follows the same storage-first pattern. Natively it is stored as an integer: the
        // setter sends 1 or 0, and any nonzero value reads back as true. With neither storage nor
        // a handle the getter returns false, matching DefaultValue(false).
        get
        {
          if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.Paused.Get();
            
          if( Get_Own_Handle() != 0 )
            return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Paused" ) != 0;
  
          return false;
        }
        
        set
        {
          if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
          if( __VCL_TMP_Storage__ != null )
            __VCL_TMP_Storage__.Paused.Set( value );
          else
            Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Paused", value ? 1 : 0 );
        }
      }
    
      /// <summary>
      /// Registers both pins with OwPinRegister before the base registers its own;
      /// _VCL_UnRegisterPins below mirrors this with OWPinDeleted.
      /// </summary>
      public override void _VCL_RegisterPins()
      {
        SourcePin.OWPinRegister( OutputPin );
        SourcePin.OWPinRegister( InputPins );
        base._VCL_RegisterPins();
      }
    
      public override void _VCL_UnRegisterPins()
      {
        SourcePin.OWPinDeleted( OutputPin );
        SourcePin.OWPinDeleted( InputPins );
        base._VCL_UnRegisterPins();
      }
    
      /// <summary>
      /// Discards the temporary storage without replaying it, disposing it first if it implements
      /// IDisposable. It then has the InputChannels collection and the base do the same, so values
      /// set before a handle existed are lost if this runs before VCL_PopulateFromStorage.
      /// </summary>
      public override void VCL_DestroyIntStorge()
      {
        if( __VCL_TMP_Storage__ != null )
        {
          if( __VCL_TMP_Storage__ is System.IDisposable )
            ((System.IDisposable)__VCL_TMP_Storage__).Dispose();
          
          __VCL_TMP_Storage__ = null;
        }
        __m_VCL_InputChannels.VCL_DestroyIntStorge();
        base.VCL_DestroyIntStorge();
      }
    
      public override void MakeVCLInstance( bool FromAddRange )
      {
        // This does nothing while m_InUpdate is nonzero, so calls made while a constructor holds
        // it raised are ignored. Otherwise it reruns _VCL_InitializeDefaults with Opened set to
        // false and, unless reached from an AddRange path, drops the temporary storage afterwards.
        if( m_InUpdate == 0 )
        {
          _VCL_InitializeDefaults( false, false );
          if( !FromAddRange ) 
            VCL_DestroyIntStorge();
        }
      }
    
      /// <summary>
      /// Order matters here. The native library is loaded before OpenVcl, and the dispatcher is
      /// recreated. The old InputChannels child is removed before its replacement is made, and each
      /// pin is registered right after it is created. The base runs last with Opened set to true.
      /// OpenVcl's last argument is true in design mode or when no update is in progress.
      /// </summary>
      protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
      {
        Ixvotix.AudioLab.Native.TALQueuedSwitch._LoagVCLLibrary_();
        
        if( !Opened )
          OpenVcl( "TALQueuedSwitch", FormInitSection, ( m_FromDesignMode ) || ( m_InUpdate == 0 ) );
          
        __m_VCL_OnSwitchDispatch = new Ixvotix.AudioLab.Native.ALQueuedSwitch._EventHandler_( this );
    
        Remove_VCL_Child( __m_VCL_InputChannels );
        __m_VCL_InputChannels = new QueuedInputs( this, "InputChannels" );
        __m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
        SourcePin.OWPinRegister( OutputPin );
        __m_VCL_InputPins = new PinList( this, "InputPins" );
        SourcePin.OWPinRegister( InputPins );
        
        base._VCL_InitializeDefaults( FormInitSection, true );
      }
    
      /// <summary>
      /// For an already-open native object, initialization runs with Opened set to true, so OpenVcl
      /// is skipped, and root != null becomes FormInitSection. m_InUpdate is raised around the
      /// call. If initialization throws, the finally block disposes the base so that a half-built
      /// component is not left behind.
      /// </summary>
      public QueuedSwitch( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002 ) : base ( root, FormInitSection, false )
      {
        bool Succeeded = false;
        try
        {
          ++m_InUpdate;
          _VCL_InitializeDefaults( root != null, true );
          --m_InUpdate;
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      /// <summary>
      /// Same as above, but OpenVcl is called. With m_InUpdate raised, OpenVcl's last argument
      /// reduces to m_FromDesignMode when the counter started at 0.
      /// </summary>
      public QueuedSwitch( System.ComponentModel.IComponent root, bool FormInitSection ) : base ( root, FormInitSection, false )
      {
        bool Succeeded = false;
        try
        {
          ++m_InUpdate;
          _VCL_InitializeDefaults( root != null, false );
          --m_InUpdate;
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      /// <summary>
      /// Unlike the root and container constructors, this one leaves m_InUpdate unchanged and
      /// passes FormInitSection through as given.
      /// </summary>
      public QueuedSwitch( bool FormInitSection ) : base ( FormInitSection )
      {
        bool Succeeded = false;
        try
        {
          _VCL_InitializeDefaults( FormInitSection, false );
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      public QueuedSwitch( System.ComponentModel.IContainer container ) : base ( container )
      {
        bool Succeeded = false;
        try
        {
          ++m_InUpdate;
          _VCL_InitializeDefaults( container != null, false );
          --m_InUpdate;
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      public QueuedSwitch( System.ComponentModel.IComponent root ) : base ( root )
      {
        bool Succeeded = false;
        try
        {
          ++m_InUpdate;
          _VCL_InitializeDefaults( root != null, false );
          --m_InUpdate;
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      /// <summary>
      /// Passes 100 to the base and initializes with Opened set to true, skipping OpenVcl. The
      /// parameterless constructor below differs only in opening the native object.
      /// </summary>
      public QueuedSwitch( int handle ) : base ( 100 )
      {
        bool Succeeded = false;
        try
        {
          _VCL_InitializeDefaults( false, true );
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      
      public QueuedSwitch() : base ( 100 )
      {
        bool Succeeded = false;
        try
        {
          _VCL_InitializeDefaults( false, false );
          Succeeded = true;
        }
        finally
        {
          if( !Succeeded )
            base.Dispose( true );
        }
      }
      void Destroy()
      {
        // Returns at once if the object is already disposed. Otherwise it releases, in order: the
        // storage, the native OnSwitch hookup via ClearReff, the pin registrations, and then the
        // collection and pin objects themselves.
        if( m_IsDisposed )
          return;
          
        if( __VCL_TMP_Storage__ != null )
        {
          if( __VCL_TMP_Storage__ is System.IDisposable )
            ((System.IDisposable)__VCL_TMP_Storage__).Dispose();
        }
        __m_VCL_OnSwitchDispatch.ClearReff( Get_Own_Handle(), "OnSwitch" );
        SourcePin.OWPinDeleted( OutputPin );
        SourcePin.OWPinDeleted( InputPins );
        if( __m_VCL_InputChannels != null )
          __m_VCL_InputChannels.Dispose();
        if( __m_VCL_OutputPin is System.IDisposable )
          ((System.IDisposable)__m_VCL_OutputPin).Dispose();
        if( __m_VCL_InputPins != null )
          __m_VCL_InputPins.Dispose();
      }
    
      protected override void Dispose(bool Disposing)
      {
        // Destroy runs only on explicit disposal, with base.Dispose(true) in the finally block so
        // the base is still disposed if Destroy throws. The finalizer path (false) skips Destroy
        // and the managed objects it touches.
        if( Disposing )
        {
          try
          {
            Destroy();
          }
          finally
          {
            base.Dispose( true );
          }
        }
        else
          base.Dispose( false );
      }
    }
}
