/*
 * Wraps native audio logger objects as designer components in a three-level hierarchy. The base
 * logger has three sink pins and FileName and Enabled properties. The DirectShow logger adds a
 * graph child, a progress event and position readouts. The concrete audio logger adds a
 * compression child and is the only class here that opens a native object. Property values written
 * while no native handle exists are held in a private buffer and copied to the native side by
 * VCL_PopulateFromStorage once a handle exists. Each class's _VCL_InitializeDefaults hides its
 * parent's and calls it last, and each Dispose releases the derived class's resources before
 * calling its base.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using OpenWire.Proxy;
using Vcl;
using Vcl.Native;

namespace Ixvotix.AudioLab
{
/// <summary>
/// Opens no native object itself: its initialization only builds and registers the three pins and
/// chains to the base, leaving OpenVcl to a derived class.
/// </summary>
[Description( "Basic abstract class for non DirectShow audio loggers." )]
[ToolboxItem( false )]
public class CommonLogger : VclComponent
{
		/// <summary>
		/// Backing fields for the pins, replaced by the property setters and by
		/// _VCL_InitializeDefaults and released in ReleaseCommonLoggerResources.
		/// </summary>
		SinkPin __m_VCL_InputPin;
		SinkPin __m_VCL_FileNamePin;
		SinkPin __m_VCL_EnablePin;
    /// <summary>
    /// Buffers FileName and Enabled while no native handle is present; each slot can report whether
    /// it was assigned, so VCL_PopulateFromStorage writes back only values that were actually set.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
	    public VclTmpStorage<string> FileName;
	    public VclTmpStorage<bool> Enabled;
    };
    /// <summary>
    /// Non-null means FileName and Enabled reads and writes go to the buffer; null means they go to
    /// the native object when a handle exists, or fall back to defaults when none does.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
    public override bool Get_Has_Storage()
    {
      return __VCL_TMP_Storage__ != null;
    }
    /// <summary>
    /// Snapshots the native FileName and Enabled into a new buffer when a handle exists, so the
    /// values outlive the handle; an existing buffer is kept unchanged, and with no handle the new
    /// buffer stays unassigned.
    /// </summary>
    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ FTempStorage = null;
        FTempStorage = new __T_VCL_TMP_STORAGE__();
        if( Get_Own_Handle() != 0 )
        {
          FTempStorage.FileName.Set( FileName );
          FTempStorage.Enabled.Set( Enabled );
        }
        __VCL_TMP_Storage__ = FTempStorage;
      }
      base.VCL_PopulateStorage( InvalidateHandle );
    }
    /// <summary>
    /// Writes buffered values to the native object and drops the buffer, but only when both a
    /// handle and a buffer exist.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
      if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
      {
        __T_VCL_TMP_STORAGE__ FTempStorage;
        // The field is cleared before the setters run; otherwise they would see a non-null buffer
        // and write back into it instead of reaching the native object.
        FTempStorage = __VCL_TMP_Storage__; __VCL_TMP_Storage__ = null;
        if( FTempStorage.FileName.IsAssigned() )
          this.FileName = FTempStorage.FileName.Get();
        if( FTempStorage.Enabled.IsAssigned() )
          this.Enabled = FTempStorage.Enabled.Get();
        // Disposes the detached buffer only if its type implements IDisposable.
        IDisposable StorageDisposable = FTempStorage as IDisposable;
        if( StorageDisposable != null )
          StorageDisposable.Dispose();
      }
      base.VCL_PopulateFromStorage();
    }
    
        [Category( "OpenWire" )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Description( "The Audio Input Pin of the Logger." )]
        [Browsable( true )]
		public SinkPin InputPin
        {
            get
            {
                return __m_VCL_InputPin;
            }
            set
            {
                // The setter does not keep the assigned pin; it builds a new pin owned by this
                // component from it, then registers the new one.
                __m_VCL_InputPin = new SinkPin( this, "InputPin", value );
                 Pin.OWPinRegister( InputPin );
            }
        }

        [Category( "OpenWire" )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Description( "The File Name pin of the Logger." )]
        [Browsable( true )]
		public SinkPin FileNamePin
        {
            get
            {
                return __m_VCL_FileNamePin;
            }
            set
            {
                __m_VCL_FileNamePin = new SinkPin( this, "FileNamePin", value );
                 Pin.OWPinRegister( FileNamePin );
            }
        }

        [Category( "OpenWire" )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Description( "The enable pin of the component." )]
        [Browsable( true )]
		public SinkPin EnablePin
        {
            get
            {
                return __m_VCL_EnablePin;
            }
            set
            {
                __m_VCL_EnablePin = new SinkPin( this, "EnablePin", value );
                 Pin.OWPinRegister( EnablePin );
            }
        }

    [DefaultValue( "" )]
			[Editor( typeof( Ixvotix.Design.AudioLabEssential.LocalPropertyEditor ), typeof(System.Drawing.Design.UITypeEditor) )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Browsable( true )]
    [Description( "Name of the file to be Recorded." )]
    public string FileName
    {
      get 
      {               
				// Read order is buffer first, then the native string property, then an empty
				// string when there is neither.
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.FileName.Get();
				else if( Get_Own_Handle() != 0 )  
				{
				  var RetValue = Access.VCL_GetStringProperty( Get_VCL_Handle(), "FileName" );
			    return RetValue; 
			   }

				return "";
      }
      set
      {
				// With no handle and no buffer, a buffer is created so the value is kept until a
				// handle exists; with a handle and no buffer the value goes straight to the native
				// property.
				if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.FileName.Set( value );
				else
	    	 	 Access.VCL_SetStringProperty( Get_VCL_Handle(), "FileName", value );
      }
    }

			[Editor( typeof( Ixvotix.Design.AudioLabEssential.LocalPropertyEditor ), typeof(System.Drawing.Design.UITypeEditor) )]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
      [Browsable( true )]
			[DefaultValue( true )]
      [Description( "Enables/Disables the logger." )]
    public bool Enabled
    {
      get 
      {
				// An unassigned buffered slot falls through to the native property, or to true
				// when there is no handle, matching the DefaultValue(true) attribute.
				if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
					return __VCL_TMP_Storage__.Enabled.Get();
				else if( Get_Own_Handle() != 0 )  
				{
				  // The native side stores the flag as an integer; any nonzero value reads as
				  // true, and the setter writes 1 or 0.
				  var RetValue = Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" );
			    return RetValue != 0; 
			   }

				return true;
      }
      set
      {
				if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
	    	 	 Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", value ? (int)1 : (int)0 );
      }
    }

    public void Close()
    {
    // DSCommonLogger declares its own Close that hides this one, so which one runs depends on the
    // static type of the reference.
    Native.TALCommonLogger.Close( Get_Own_Handle() );
    }

  /// <summary>
  /// Registers all three pins before the base registers its own.
  /// </summary>
  public override void _VCL_RegisterPins()
  {
      Pin.OWPinRegister( InputPin );
      Pin.OWPinRegister( FileNamePin );
      Pin.OWPinRegister( EnablePin );
      base._VCL_RegisterPins();
  }
  /// <summary>
  /// Deletes all three pins from the registry before the base does the same for its own.
  /// </summary>
  public override void _VCL_UnRegisterPins()
  {
      Pin.OWPinDeleted( InputPin );
      Pin.OWPinDeleted( FileNamePin );
      Pin.OWPinDeleted( EnablePin );
      base._VCL_UnRegisterPins();
  }
	/// <summary>
	/// Discards buffered values without writing them back; afterwards writes go to the native
	/// object, or a fresh buffer is created on the next write when there is no handle.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null )
		{
			IDisposable StorageDisposable = __VCL_TMP_Storage__ as IDisposable;
			if( StorageDisposable != null )
				StorageDisposable.Dispose();
			__VCL_TMP_Storage__ = null;
		}
		base.VCL_DestroyIntStorge();
	}
  /// <summary>
  /// Creates and registers the three pins, then calls the base with Opened set to true regardless
  /// of the argument; Opened is not otherwise read here.
  /// </summary>
  protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
  {

		__m_VCL_InputPin = new SinkPin( this, "InputPin" );
		Pin.OWPinRegister( InputPin );
		__m_VCL_FileNamePin = new SinkPin( this, "FileNamePin" );
		Pin.OWPinRegister( FileNamePin );
		__m_VCL_EnablePin = new SinkPin( this, "EnablePin" );
		Pin.OWPinRegister( EnablePin );
    base._VCL_InitializeDefaults( FormInitSection, true );
  }

  public CommonLogger( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002 ) : base( root, FormInitSection, false )
  {
    // The flag turns true only after initialization returns, so an exception leaves it false and
    // the finally block disposes the partly built object through the base Dispose before the
    // exception propagates.
    var __local__released_on_failure_0 = false;
    try 
    {
    // m_InUpdate is raised for the duration of initialization and lowered afterwards; the bool and
    // parameterless constructors below do not raise it.
    this.m_InUpdate ++;
    // The FormInitSection argument becomes whether a root was supplied.
    _VCL_InitializeDefaults( ! ( root == null ), true );
    this.m_InUpdate --;
    __local__released_on_failure_0 = true;
    }
    finally
    {
      if( !__local__released_on_failure_0 ) 
        base.Dispose( true );
    }
  }

  public CommonLogger( System.ComponentModel.IComponent root, bool FormInitSection ) : base( root, FormInitSection, false )
  {
    var __local__released_on_failure_1 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( root == null ), false );
    this.m_InUpdate --;
    __local__released_on_failure_1 = true;
    }
    finally
    {
      if( !__local__released_on_failure_1 ) 
        base.Dispose( true );
    }
  }

  public CommonLogger( bool FormInitSection ) : base( FormInitSection )
  {
    var released_on_failure_2 = false;
    try 
    {
    _VCL_InitializeDefaults( FormInitSection, false );
    released_on_failure_2 = true;
    }
    finally
    {
      if( !released_on_failure_2 ) base.Dispose( true );
    }

  }

  public CommonLogger( System.ComponentModel.IContainer container ) : base( container )
  {
    var __local__released_on_failure_3 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( container == null ), false );
    this.m_InUpdate --;
    __local__released_on_failure_3 = true;
    }
    finally
    {
      if( !__local__released_on_failure_3 ) 
        base.Dispose( true );
    }
  }

  public CommonLogger( System.ComponentModel.IComponent root ) : base( root )
  {
    var __local__released_on_failure_4 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( root == null ), false );
    this.m_InUpdate --;
    __local__released_on_failure_4 = true;
    }
    finally
    {
      if( !__local__released_on_failure_4 ) 
        base.Dispose( true );
    }
  }

  /// <summary>
  /// Runs initialization with Opened true, so a derived initialization that honours Opened skips
  /// opening the native object.
  /// </summary>
  public CommonLogger( int t ) : base( 100 )
  {
    var released_on_failure_5 = false;
    try 
    {
    _VCL_InitializeDefaults( false, true );
    released_on_failure_5 = true;
    }
    finally
    {
      if( !released_on_failure_5 ) base.Dispose( true );
    }

  }

  public CommonLogger() : base( 100 )
  {
    var released_on_failure_6 = false;
    try 
    {
    _VCL_InitializeDefaults( false, false );
    released_on_failure_6 = true;
    }
    finally
    {
      if( !released_on_failure_6 ) base.Dispose( true );
    }

  }

  /// <summary>
  /// Does nothing once m_IsDisposed is set; otherwise disposes the buffer, unregisters the three
  /// pins and then disposes each pin. The buffer field itself is not cleared here.
  /// </summary>
  void ReleaseCommonLoggerResources()
  {
    if( m_IsDisposed )
       return;
    if( __VCL_TMP_Storage__ != null )
    {
      IDisposable StorageDisposable = __VCL_TMP_Storage__ as IDisposable;
      if( StorageDisposable != null )
        StorageDisposable.Dispose();
    }
    Pin.OWPinDeleted( InputPin );
   Pin.OWPinDeleted( FileNamePin );
   Pin.OWPinDeleted( EnablePin );
    IDisposable InputPinDisposable = __m_VCL_InputPin as IDisposable;
    if( InputPinDisposable != null )
      InputPinDisposable.Dispose();
    IDisposable FileNamePinDisposable = __m_VCL_FileNamePin as IDisposable;
    if( FileNamePinDisposable != null )
      FileNamePinDisposable.Dispose();
    IDisposable EnablePinDisposable = __m_VCL_EnablePin as IDisposable;
    if( EnablePinDisposable != null )
      EnablePinDisposable.Dispose();
  }

  /// <summary>
  /// With t true, this class's resources are released first and base.Dispose runs in finally, so
  /// base cleanup still happens if the release throws; with t false, only the base runs.
  /// </summary>
  protected override void Dispose( bool t ) 
  {
    if( t ) 
    {
      try 
      {
        ReleaseCommonLoggerResources();
      }
      finally 
      {
        base.Dispose( true );
      }
    }
    else base.Dispose( false );
  }

};
}
namespace Ixvotix.AudioLab
{
  /// <summary>
  /// Immutable event data carrying the sample position reported by a progress callback.
  /// </summary>
  public class DSLoggerProgressEventArgs : EventArgs
  {
    long _m_CurrentSample;
    public long CurrentSample { get { return _m_CurrentSample; } }

    public DSLoggerProgressEventArgs( long _a_CurrentSample )
    {
    _m_CurrentSample = _a_CurrentSample;
    }
  }
}
namespace Ixvotix.AudioLab.Native.ALDSCommonLogger
{
  /// <summary>
  /// Bridges the native progress callback to the managed delegate; each DSCommonLogger creates one
  /// and keeps the full combined handler list in mCallBack.
  /// </summary>
  public class _DSLoggerProgressEvent_ : _DSLoggerProgressEventBase_
  {
    protected Ixvotix.AudioLab.DSLoggerProgressEvent mCallBack;
    public _DSLoggerProgressEvent_( object aOwner ) : base( aOwner ){}

    /// <summary>
    /// P1 is not used; P2 becomes CurrentSample, and the handlers receive mOwner from the base
    /// class as sender.
    /// </summary>
    public override void Delegate( int P1, long P2 )
    {
      Ixvotix.AudioLab.DSLoggerProgressEventArgs E = null;
      E = new Ixvotix.AudioLab.DSLoggerProgressEventArgs( P2 );
      mCallBack.Invoke( mOwner, E );
    }

    /// <summary>
    /// Stores the whole combined delegate rather than the single new handler, then links the native
    /// event aEventName on aHandle.
    /// </summary>
    public void AddReff( int aHandle, string aEventName, Ixvotix.AudioLab.DSLoggerProgressEvent aDelegate )
    {
      mCallBack = aDelegate;
      base.AddReffInt( aHandle, aEventName );
    }

    public void RemoveReff( int aHandle, string aEventName, Ixvotix.AudioLab.DSLoggerProgressEvent aDelegate )
    {
      // The native link is cleared only when no handlers remain; removing one of several keeps the
      // link and stores the remaining combined delegate.
      mCallBack = aDelegate;
      if( aDelegate == null )
        base.ClearReff( aHandle, aEventName );

    }

    /// <summary>
    /// Rebuilds the native link by clearing any existing link and adding it again with the current
    /// delegate; when there is no delegate it does nothing.
    /// </summary>
    public void CheckReff( int aHandle, string aEventName, Ixvotix.AudioLab.DSLoggerProgressEvent aDelegate )
    {
      if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength(0) != 0 ) )
      {
        base.ClearReff( aHandle, aEventName );
        AddReff( aHandle, aEventName, aDelegate );
      }
    }
  }
}
namespace Ixvotix.AudioLab
{
[Description( "Base abstract class for DirectShow audio logger components." )]
[ToolboxItem( false )]
public class DSCommonLogger : CommonLogger
{
       /// <summary>
       /// __m_VCL_OnProgress holds the combined handlers and the dispatch object forwards native
       /// callbacks to them; the dispatcher is created in _VCL_InitializeDefaults.
       /// </summary>
       DSLoggerProgressEvent __m_VCL_OnProgress;
       Native.ALDSCommonLogger._DSLoggerProgressEvent_ __m_VCL_OnProgressDispatch;
       DSGraph __m_VCL_Graph;
  public override void VCL_PopulateFromStorage()
  {
    // Handlers attached while no handle existed were linked with whatever handle was current then;
    // once a handle exists this re-links them, before the base copies buffered properties.
    if( Get_Own_Handle() != 0 )
    {
      __m_VCL_OnProgressDispatch.CheckReff( Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress );
    }
    base.VCL_PopulateFromStorage();
  }

        [Description( "Logger progress notification event." )]
       public event DSLoggerProgressEvent Progress
       {
          add
          {
              // Example: adding A and then B leaves A+B in the field, and the second AddReff
              // passes A+B, so each callback invokes both A and B.
              __m_VCL_OnProgress = (DSLoggerProgressEvent) Delegate.Combine( __m_VCL_OnProgress, value );
  __m_VCL_OnProgressDispatch.AddReff( Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress );
          }
          remove
          {
              // Example: removing A from A+B leaves B and keeps the native link; removing B
              // afterwards leaves null.
              __m_VCL_OnProgress = (DSLoggerProgressEvent) Delegate.Remove( __m_VCL_OnProgress, value );
  __m_VCL_OnProgressDispatch.RemoveReff( Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress );
          }
        }

    
        [Description( "The DirectShow Graph." )]
        [Browsable( true )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
				[Editor( typeof( Ixvotix.Design.AudioLabEssential.LocalPropertyEditor ), typeof(System.Drawing.Design.UITypeEditor) )]
       public DSGraph Graph
       {
           get
           {
               return __m_VCL_Graph;
           }
           set
           {
               // The old graph is detached as a child before a new one is built from the assigned
               // value.
               Remove_VCL_Child( __m_VCL_Graph );
               __m_VCL_Graph = new DSGraph( this, "Graph", value );
           }
       }

    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Description( "Current audio time recorded." )]
    public long CurrentTime
    {
      get 
      {
      // Read from the native object on every access and never cached; hidden from the designer and
      // from serialization.
      long RetValue = Native.TALDSCommonLogger.Get_CurrentTime( Get_Own_Handle() );
      return RetValue;
      }
    }

    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Description( "Current audio sample recorded." )]
    public long CurrentSample
    {
      get 
      {
      // Like CurrentTime, this is a live native read through the current handle.
      long RetValue = Native.TALDSCommonLogger.GetCurrentSample( Get_Own_Handle() );
      return RetValue;
      }
    }

    public void Close()
    {
    // Hides CommonLogger.Close and calls the DirectShow logger's native Close instead.
    Native.TALDSCommonLogger.Close( Get_Own_Handle() );
    }

	public override void VCL_DestroyIntStorge()
	{
		// The graph child discards its buffered state before this object's own buffer is
		// discarded.
		__m_VCL_Graph.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}
  /// <summary>
  /// DSAudioLogger's constructors chain through this class's constructors and then call this method
  /// again through their own initialization, so it can run more than once per object.
  /// </summary>
  protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
  {
      __m_VCL_OnProgressDispatch = new Native.ALDSCommonLogger._DSLoggerProgressEvent_( this );
   // Removing the previous graph before creating a new one leaves a single graph child, however
   // many passes run.
   Remove_VCL_Child( __m_VCL_Graph );
   __m_VCL_Graph = new DSGraph( this, "Graph" );
    // Passes Opened set to true to the base, which does not open anything either.
    base._VCL_InitializeDefaults( FormInitSection, true );
  }

  public DSCommonLogger( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002 ) : base( root, FormInitSection, false )
  {
    // Uses the same success flag and m_InUpdate pattern as the CommonLogger constructors.
    var __local__released_on_failure_0 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( root == null ), true );
    this.m_InUpdate --;
    __local__released_on_failure_0 = true;
    }
    finally
    {
      if( !__local__released_on_failure_0 ) 
        base.Dispose( true );
    }
  }

  public DSCommonLogger( System.ComponentModel.IComponent root, bool FormInitSection ) : base( root, FormInitSection, false )
  {
    var __local__released_on_failure_1 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( root == null ), false );
    this.m_InUpdate --;
    __local__released_on_failure_1 = true;
    }
    finally
    {
      if( !__local__released_on_failure_1 ) 
        base.Dispose( true );
    }
  }

  public DSCommonLogger( bool FormInitSection ) : base( FormInitSection )
  {
    var released_on_failure_2 = false;
    try 
    {
    _VCL_InitializeDefaults( FormInitSection, false );
    released_on_failure_2 = true;
    }
    finally
    {
      if( !released_on_failure_2 ) base.Dispose( true );
    }

  }

  public DSCommonLogger( System.ComponentModel.IContainer container ) : base( container )
  {
    var __local__released_on_failure_3 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( container == null ), false );
    this.m_InUpdate --;
    __local__released_on_failure_3 = true;
    }
    finally
    {
      if( !__local__released_on_failure_3 ) 
        base.Dispose( true );
    }
  }

  public DSCommonLogger( System.ComponentModel.IComponent root ) : base( root )
  {
    var __local__released_on_failure_4 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( root == null ), false );
    this.m_InUpdate --;
    __local__released_on_failure_4 = true;
    }
    finally
    {
      if( !__local__released_on_failure_4 ) 
        base.Dispose( true );
    }
  }

  public DSCommonLogger( int t ) : base( 100 )
  {
    var released_on_failure_5 = false;
    try 
    {
    // Opened true: no native object is opened by this constructor's pass.
    _VCL_InitializeDefaults( false, true );
    released_on_failure_5 = true;
    }
    finally
    {
      if( !released_on_failure_5 ) base.Dispose( true );
    }

  }

  public DSCommonLogger() : base( 100 )
  {
    var released_on_failure_6 = false;
    try 
    {
    _VCL_InitializeDefaults( false, false );
    released_on_failure_6 = true;
    }
    finally
    {
      if( !released_on_failure_6 ) base.Dispose( true );
    }

  }

  void ReleaseDSCommonLoggerResources()
  {
    // Does nothing once m_IsDisposed is set; otherwise clears the native progress link before the
    // graph is disposed.
    if( m_IsDisposed )
       return;
      __m_VCL_OnProgressDispatch.ClearReff( Get_Own_Handle(), "OnProgress" );
    IDisposable GraphDisposable = __m_VCL_Graph;
    if( GraphDisposable != null )
      GraphDisposable.Dispose();
  }

  protected override void Dispose( bool t ) 
  {
    if( t ) 
    {
      try 
      {
        ReleaseDSCommonLoggerResources();
      }
      finally 
      {
        base.Dispose( true );
      }
    }
    else base.Dispose( false );
  }

};
}
namespace Ixvotix.AudioLab
{
/// <summary>
/// Creates a native object named TALDSAudioLogger through OpenVcl; the other two classes here
/// depend on a derived class for that.
/// </summary>
[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
[Designer( typeof( Ixvotix.Design.AudioLabEssential.LocalComponentDesigner ) )]
[Description( "Records the audio to Audio file using DirectShow." )]
[ToolboxItem( true )]
[System.Drawing.ToolboxBitmap( typeof( DSAudioLogger ) )]
public class DSAudioLogger : DSCommonLogger
{
       /// <summary>
       /// Compression child, rebuilt by both the property setter and initialization.
       /// </summary>
       DSAudioCompression __m_VCL_Compression;
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Description( "Desired audio compression." )]
        [Browsable( true )]
				[Editor( typeof( Ixvotix.Design.AudioLabEssential.LocalPropertyEditor ), typeof(System.Drawing.Design.UITypeEditor) )]
       public DSAudioCompression Compression
       {
           get
           {
               return __m_VCL_Compression;
           }
           set
           {
               Remove_VCL_Child( __m_VCL_Compression );
               __m_VCL_Compression = new DSAudioCompression( this, "Compression", value );
           }
       }
	/// <summary>
	/// The compression child discards its buffered state before the graph and the base do.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__m_VCL_Compression.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}
	public override void MakeVCLInstance( bool FromAddRange )
	{
	  // Acts only when no update is in progress: runs initialization with Opened false, which
	  // opens the native object, and unless called from AddRange then discards buffered values
	  // through VCL_DestroyIntStorge.
	  if( m_InUpdate == 0 )
	  {
	  	_VCL_InitializeDefaults( false, false );
		if( !FromAddRange )
      		this.VCL_DestroyIntStorge();

	  }
	}
  protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
  {
    // The native library is loaded before any native call. Opened false opens the native object,
    // and the third OpenVcl argument is true only in design mode or when m_InUpdate is zero.
    // Example: the root constructors raise m_InUpdate to 1, so outside design mode they pass
    // false.
    Native.TALDSAudioLogger._LoagVCLLibrary_();
    if(!Opened)
   OpenVcl("TALDSAudioLogger", FormInitSection, ( m_FromDesignMode || m_InUpdate == 0 ));
   // As with the graph, the old compression child is removed first, since this method can run more
   // than once per object.
   Remove_VCL_Child( __m_VCL_Compression );
   __m_VCL_Compression = new DSAudioCompression( this, "Compression" );
    // Passes Opened set to true to the base, so the base passes do not try to open the native
    // object again.
    base._VCL_InitializeDefaults( FormInitSection, true );
  }

  public DSAudioLogger( System.ComponentModel.IComponent root, bool FormInitSection, bool __unnamed002 ) : base( root, FormInitSection, false )
  {
    var __local__released_on_failure_0 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( root == null ), true );
    this.m_InUpdate --;
    __local__released_on_failure_0 = true;
    }
    finally
    {
      if( !__local__released_on_failure_0 ) 
        base.Dispose( true );
    }
  }

  public DSAudioLogger( System.ComponentModel.IComponent root, bool FormInitSection ) : base( root, FormInitSection, false )
  {
    var __local__released_on_failure_1 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( root == null ), false );
    this.m_InUpdate --;
    __local__released_on_failure_1 = true;
    }
    finally
    {
      if( !__local__released_on_failure_1 ) 
        base.Dispose( true );
    }
  }

  public DSAudioLogger( bool FormInitSection ) : base( FormInitSection )
  {
    var released_on_failure_2 = false;
    try 
    {
    _VCL_InitializeDefaults( FormInitSection, false );
    released_on_failure_2 = true;
    }
    finally
    {
      if( !released_on_failure_2 ) base.Dispose( true );
    }

  }

  public DSAudioLogger( System.ComponentModel.IContainer container ) : base( container )
  {
    var __local__released_on_failure_3 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( container == null ), false );
    this.m_InUpdate --;
    __local__released_on_failure_3 = true;
    }
    finally
    {
      if( !__local__released_on_failure_3 ) 
        base.Dispose( true );
    }
  }

  public DSAudioLogger( System.ComponentModel.IComponent root ) : base( root )
  {
    var __local__released_on_failure_4 = false;
    try 
    {
    this.m_InUpdate ++;
    _VCL_InitializeDefaults( ! ( root == null ), false );
    this.m_InUpdate --;
    __local__released_on_failure_4 = true;
    }
    finally
    {
      if( !__local__released_on_failure_4 ) 
        base.Dispose( true );
    }
  }

  public DSAudioLogger( int t ) : base( 100 )
  {
    var released_on_failure_5 = false;
    try 
    {
    // Opened true, so no native object is opened here; MakeVCLInstance can open it later.
    _VCL_InitializeDefaults( false, true );
    released_on_failure_5 = true;
    }
    finally
    {
      if( !released_on_failure_5 ) base.Dispose( true );
    }

  }

  public DSAudioLogger() : base( 100 )
  {
    var released_on_failure_6 = false;
    try 
    {
    // Opened false, and this constructor does not raise m_InUpdate itself.
    _VCL_InitializeDefaults( false, false );
    released_on_failure_6 = true;
    }
    finally
    {
      if( !released_on_failure_6 ) base.Dispose( true );
    }

  }

  void ReleaseDSAudioLoggerResources()
  {
    // Does nothing once m_IsDisposed is set; otherwise disposes the compression child if one
    // exists.
    if( m_IsDisposed )
       return;
    IDisposable CompressionDisposable = __m_VCL_Compression;
    if( CompressionDisposable != null )
      CompressionDisposable.Dispose();
  }

  /// <summary>
  /// Disposal order: compression first, then DSCommonLogger clears the progress link and the graph,
  /// then CommonLogger releases its buffer and pins.
  /// </summary>
  protected override void Dispose( bool t ) 
  {
    if( t ) 
    {
      try 
      {
        ReleaseDSAudioLoggerResources();
      }
      finally 
      {
        base.Dispose( true );
      }
    }
    else base.Dispose( false );
  }

};
    /// <summary>
    /// Carries a frame range and the current frame within it; all three values are fixed at
    /// construction and exposed read-only.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        long _m_StartFrame;
        long _m_EndFrame;
        long _m_CurrentFrame;
        public long StartFrame { get { return _m_StartFrame; } }
        public long EndFrame { get { return _m_EndFrame; } }
        public long CurrentFrame { get { return _m_CurrentFrame; } }

        public ProgressEventArgs( long _a_StartFrame, long _a_EndFrame, long _a_CurrentFrame )
        {
            _m_StartFrame = _a_StartFrame;
            _m_EndFrame = _a_EndFrame;
            _m_CurrentFrame = _a_CurrentFrame;
        }

    }
}
