/*
 * Wraps a native audio player behind a managed component that exposes its settings as properties,
 * plus its OpenWire pins, two events and playback commands. Each setting is read and written in
 * one of two places: while __VCL_TMP_Storage__ is non-null, values go to and come from that
 * buffer; otherwise they go to the native object by property name, and a setter called with no
 * native handle first creates the buffer. VCL_PopulateStorage snapshots the live native values
 * into the buffer, and VCL_PopulateFromStorage writes the assigned values back, drops the buffer
 * and passes each event's current handlers to its dispatcher. The constructors build the
 * dispatchers, the segment and the pins through _VCL_InitializeDefaults, and Dispose releases them
 * before handing off to the base class.
 */
namespace Ixvotix.AudioLab
{
  #region Types

	[System.ComponentModel.Description("Abstract base class for audio players.")]
	public class CommonPlayer : Vcl.VclComponent
	{
		#region Fields

		/// <summary>
		/// Each of the six pin fields is created and registered in _VCL_InitializeDefaults,
		/// replaced and re-registered by its property setter, and deleted and then disposed in
		/// Dispose.
		/// </summary>
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

		OpenWire.Proxy.SinkPin __m_VCL_FileNamePin;

		OpenWire.Proxy.SourcePin __m_VCL_ProgressPin;

		OpenWire.Proxy.StatePin __m_VCL_EnablePin;

		OpenWire.Proxy.StatePin __m_VCL_PausePin;

		OpenWire.Proxy.SinkPin __m_VCL_ClockPin;

		/// <summary>
		/// Managed handler chain for Progress, kept beside the dispatcher below, which receives
		/// every new chain under the native event name "OnProgress".
		/// </summary>
		AudioProgressEvent __m_VCL_OnProgress;

		/// <summary>
		/// Built with this in _VCL_InitializeDefaults; it must exist before any handler is added,
		/// because the Progress accessors call AddReff and RemoveReff on it unconditionally.
		/// </summary>
		Ixvotix.AudioLab.Native.ALCommonPlayer._AudioProgressEvent_ __m_VCL_OnProgressDispatch;

		/// <summary>
		/// Managed handler chain for Stopped, mirrored to the dispatcher below under the native
		/// event name "OnStop".
		/// </summary>
		System.EventHandler __m_VCL_OnStop;

		Ixvotix.AudioLab.Native.ALCommonPlayer._EventHandler_ __m_VCL_OnStopDispatch;

  /// <summary>
  /// Buffer with one slot per property value, used while the component has no native handle or has
  /// been asked to snapshot its state; a slot is written back only when IsAssigned reports it was
  /// set.
  /// </summary>
  private class __T_VCL_TMP_STORAGE__
    {
    public Vcl.VclTmpStorage<string> FileName;
    public Vcl.VclTmpStorage<bool> RestartOnNewFile;
    public Vcl.VclTmpStorage<int> PumpPriority;
    public Vcl.VclTmpStorage<bool> Enabled;
    public Vcl.VclTmpStorage<bool> Paused;
    public Vcl.VclTmpStorage<bool> Loop;
    public Vcl.VclTmpStorage<Ixvotix.SignalLab.ClockSource> ClockSource;
    public Vcl.VclTmpStorage<int> BufferSize;
    /// <summary>
    /// Unlike the eight slots above, these two are not copied by VCL_PopulateStorage or
    /// VCL_PopulateFromStorage; only the CurrentTime and CurrentSample properties touch them.
    /// </summary>
    public Vcl.VclTmpStorage<long> CurrentTime;
    public Vcl.VclTmpStorage<long> CurrentSample;
    }

  /// <summary>
  /// Null means the properties talk to the native object directly. Non-null means values are
  /// buffered here, and the getters read the buffer first even when a native handle exists.
  /// </summary>
  private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
 
		/// <summary>
		/// Created with the name "PlaySegment" in _VCL_InitializeDefaults and disposed in Dispose.
		/// </summary>
		AudioPlayerSegment __m_VCL_PlaySegment;


		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}

		public override void VCL_PopulateStorage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool InvalidateHandle)
		{
			// A snapshot is taken only when no buffer exists yet, so a second call keeps values
			// that are already buffered instead of overwriting them.
			if( __VCL_TMP_Storage__ == null )
			{
				var __Storage__ = new __T_VCL_TMP_STORAGE__();
				// Without a native handle the new buffer is installed with no slot Set, so a later
				// restore writes nothing back for this class.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// These reads go through the public properties while __VCL_TMP_Storage__ is
					// still null, so each getter returns the live native value rather than reading
					// the empty new buffer.
					__Storage__.FileName.Set( FileName );
					__Storage__.RestartOnNewFile.Set( RestartOnNewFile );
					__Storage__.PumpPriority.Set( PumpPriority );
					__Storage__.Enabled.Set( Enabled );
					__Storage__.Paused.Set( Paused );
					__Storage__.Loop.Set( Loop );
					__Storage__.ClockSource.Set( ClockSource );
					__Storage__.BufferSize.Set( BufferSize );
				};
				// The buffer is published only after it is filled. If it were assigned before the
				// copies above, the getters would read the new empty buffer instead of the native
				// values.
				__VCL_TMP_Storage__ = __Storage__;
			};
			;
			// The base class takes its own snapshot after this one and receives InvalidateHandle
			// unchanged.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// With no native handle nothing is restored and the buffer stays in place, so the
			// values remain pending until a later call made once a handle exists.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				{
				var __TempVar1 = __VCL_TMP_Storage__;
				if( __TempVar1 != null )
				{
					var __Storage__ = __TempVar1;
					// The field is cleared before the writes below, so each property setter sees
					// no buffer and, since a handle exists, writes to the native object. If it
					// were cleared afterwards, the setters would write straight back into the
					// buffer.
					__VCL_TMP_Storage__ = null;
					// Only slots that were Set are written, so a setting that was never changed
					// keeps whatever value the native object already holds.
					if( __Storage__.FileName.IsAssigned() ) FileName = __Storage__.FileName.Get();
					if( __Storage__.RestartOnNewFile.IsAssigned() ) RestartOnNewFile = __Storage__.RestartOnNewFile.Get();
					if( __Storage__.PumpPriority.IsAssigned() ) PumpPriority = __Storage__.PumpPriority.Get();
					if( __Storage__.Enabled.IsAssigned() ) Enabled = __Storage__.Enabled.Get();
					if( __Storage__.Paused.IsAssigned() ) Paused = __Storage__.Paused.Get();
					if( __Storage__.Loop.IsAssigned() ) Loop = __Storage__.Loop.Get();
					if( __Storage__.ClockSource.IsAssigned() ) ClockSource = __Storage__.ClockSource.Get();
					if( __Storage__.BufferSize.IsAssigned() ) BufferSize = __Storage__.BufferSize.Get();
					;
				}
				};
				// Once the handle exists, each dispatcher is handed the handle, its native event
				// name and the current managed chain, which may include handlers added while no
				// handle existed.
				__m_VCL_OnProgressDispatch.CheckReff( Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress );
				__m_VCL_OnStopDispatch.CheckReff( Get_Own_Handle(), "OnStop", __m_VCL_OnStop );
			};
			;
			// The base class restores its own state after this class's properties and event links.
			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.Description("Player progress notification event.")]
		public event AudioProgressEvent Progress
		{
			// Delegate.Combine with a null field returns the new handler itself, so the first
			// subscription works. The combined chain is stored first and then passed whole to the
			// dispatcher.
			add
			{
				AudioProgressEvent NewValue;
				NewValue = ((AudioProgressEvent)( System.Delegate.Combine( __m_VCL_OnProgress, value ) ) );
				__m_VCL_OnProgress = NewValue;
				__m_VCL_OnProgressDispatch.AddReff( Get_Own_Handle(), "OnProgress", NewValue );
			}
			// Delegate.Remove leaves the chain unchanged when the handler is not in it and returns
			// null when the last handler is removed. That null chain is what RemoveReff receives.
			remove
			{
				AudioProgressEvent NewValue;
				NewValue = ((AudioProgressEvent)( System.Delegate.Remove( __m_VCL_OnProgress, value ) ) );
				__m_VCL_OnProgress = NewValue;
				__m_VCL_OnProgressDispatch.RemoveReff( Get_Own_Handle(), "OnProgress", NewValue );
			}
		}

		[System.ComponentModel.Description("Occurs when the playback stops.")]
		public event System.EventHandler Stopped
		{
			// Same pattern as Progress, applied to the stop notification under the native name
			// "OnStop".
			add
			{
				System.EventHandler NewValue;
				NewValue = ((System.EventHandler)( System.Delegate.Combine( __m_VCL_OnStop, value ) ) );
				__m_VCL_OnStop = NewValue;
				__m_VCL_OnStopDispatch.AddReff( Get_Own_Handle(), "OnStop", NewValue );
			}
			// Removing the last handler leaves __m_VCL_OnStop null, and RemoveReff receives that
			// null chain.
			remove
			{
				System.EventHandler NewValue;
				NewValue = ((System.EventHandler)( System.Delegate.Remove( __m_VCL_OnStop, value ) ) );
				__m_VCL_OnStop = NewValue;
				__m_VCL_OnStopDispatch.RemoveReff( Get_Own_Handle(), "OnStop", NewValue );
			}
		}

		/// <summary>
		/// The setter does not keep the assigned pin. It builds a new SourcePin from this
		/// component, the pin name and the given value, and registers it. The five pin properties
		/// below follow the same pattern with their own pin types and names.
		/// </summary>
		[System.ComponentModel.Browsable( true ), System.ComponentModel.Description("The Audio Output Pin of the player."), System.ComponentModel.Category("OpenWire"), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			set
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}
		}

		[System.ComponentModel.Description("The File Name Pin of the Player."), System.ComponentModel.Browsable( true ), System.ComponentModel.Category("OpenWire"), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public OpenWire.Proxy.SinkPin FileNamePin
		{
			get
			{
				return __m_VCL_FileNamePin;
			}
			set
			{
				__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( FileNamePin );
			}
		}

		[System.ComponentModel.Description("The Play Progress Pin of the player."), System.ComponentModel.Browsable( true ), System.ComponentModel.Category("OpenWire"), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public OpenWire.Proxy.SourcePin ProgressPin
		{
			get
			{
				return __m_VCL_ProgressPin;
			}
			set
			{
				__m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin( this, "ProgressPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( ProgressPin );
			}
		}

		[System.ComponentModel.Description("The enable pin of the component."), System.ComponentModel.Browsable( true ), System.ComponentModel.Category("OpenWire"), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public OpenWire.Proxy.StatePin EnablePin
		{
			get
			{
				return __m_VCL_EnablePin;
			}
			set
			{
				__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			}
		}

		[System.ComponentModel.Description("The Pause Pin of the Player."), System.ComponentModel.Browsable( true ), System.ComponentModel.Category("OpenWire"), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public OpenWire.Proxy.StatePin PausePin
		{
			get
			{
				return __m_VCL_PausePin;
			}
			set
			{
				__m_VCL_PausePin = new OpenWire.Proxy.StatePin( this, "PausePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( PausePin );
			}
		}

		[System.ComponentModel.Description("The external clock pin for the player."), System.ComponentModel.Browsable( true ), System.ComponentModel.Category("OpenWire"), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public OpenWire.Proxy.SinkPin ClockPin
		{
			get
			{
				return __m_VCL_ClockPin;
			}
			set
			{
				__m_VCL_ClockPin = new OpenWire.Proxy.SinkPin( this, "ClockPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( ClockPin );
			}
		}

		/// <summary>
		/// The setter builds a new AudioPlayerSegment from the given value rather than storing it,
		/// and registers nothing with OpenWire.
		/// </summary>
		[System.ComponentModel.Description("A segment of the file to be played."), System.ComponentModel.Browsable( true ), System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public AudioPlayerSegment PlaySegment
		{
			get
			{
				return __m_VCL_PlaySegment;
			}
			set
			{
				__m_VCL_PlaySegment = new AudioPlayerSegment( this, "PlaySegment", value );
			}
		}
		
		/// <summary>
		/// The getter tries the buffer first, then the native string property "FileName", and
		/// returns "" when there is neither a buffer nor a handle. The setter creates the buffer
		/// when there is no handle, so a value set before the native object exists is kept and
		/// applied later by VCL_PopulateFromStorage.
		/// </summary>
		[System.ComponentModel.Description("Name of the file to be Played."), System.ComponentModel.Browsable( true ), System.ComponentModel.DefaultValue(""), System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public string FileName
		{
			get
			{
			return
				( __VCL_TMP_Storage__ != null ) ? ( __VCL_TMP_Storage__.FileName.Get() ) :
				( ( Get_Own_Handle() != System.IntPtr.Zero ) ? ( Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "FileName" ) ) :
				( "" ) );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.FileName.Set( value );
				else
					Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "FileName", value );
			}
		}

		/// <summary>
		/// The native side holds this flag as an integer: any nonzero value reads as true, and the
		/// setter writes 1 or 0. With no buffer and no handle the getter returns true, which
		/// matches the DefaultValue attribute.
		/// </summary>
		[System.ComponentModel.Description("Send Stop/Start notification when switching files."), System.ComponentModel.Browsable( true ), System.ComponentModel.DefaultValue(true), System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public bool RestartOnNewFile
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
			return
				( __VCL_TMP_Storage__ != null ) ? ( __VCL_TMP_Storage__.RestartOnNewFile.Get() ) :
				( ( Get_Own_Handle() != System.IntPtr.Zero ) ? ( (Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "RestartOnNewFile" ) != 0) ) :
				( true ) );
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.RestartOnNewFile.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "RestartOnNewFile", value ? 1 : 0 );
			}
		}

		/// <summary>
		/// Passed to the native object as a plain integer without a range check. With no buffer and
		/// no handle the getter returns 0; this property declares no DefaultValue attribute.
		/// </summary>
		[System.ComponentModel.Description("Specifies the priority of the component as a pump."), System.ComponentModel.Browsable( true ), System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public int PumpPriority
		{
			get
			{
			return
				( __VCL_TMP_Storage__ != null ) ? ( __VCL_TMP_Storage__.PumpPriority.Get() ) :
				( ( Get_Own_Handle() != System.IntPtr.Zero ) ? ( Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "PumpPriority" ) ) :
				( 0 ) );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.PumpPriority.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "PumpPriority", value );
			}
		}

		/// <summary>
		/// Uses the same integer encoding as RestartOnNewFile and also falls back to true with no
		/// buffer and no handle.
		/// </summary>
		[System.ComponentModel.Description("Enables/Disables the player."), System.ComponentModel.Browsable( true ), System.ComponentModel.DefaultValue(true), System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public bool Enabled
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
			return
				( __VCL_TMP_Storage__ != null ) ? ( __VCL_TMP_Storage__.Enabled.Get() ) :
				( ( Get_Own_Handle() != System.IntPtr.Zero ) ? ( (Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" ) != 0) ) :
				( true ) );
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", value ? 1 : 0 );
			}
		}

		/// <summary>
		/// Uses the same integer encoding; the fallback with no buffer and no handle is false.
		/// </summary>
		[System.ComponentModel.Description("Pauses or resumes the playback."), System.ComponentModel.Browsable( true ), System.ComponentModel.DefaultValue(false), System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public bool Paused
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
			return
				( __VCL_TMP_Storage__ != null ) ? ( __VCL_TMP_Storage__.Paused.Get() ) :
				( ( Get_Own_Handle() != System.IntPtr.Zero ) ? ( (Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Paused" ) != 0) ) :
				( false ) );
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Paused.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Paused", value ? 1 : 0 );
			}
		}

		/// <summary>
		/// Uses the same integer encoding; the fallback with no buffer and no handle is false.
		/// </summary>
		[System.ComponentModel.Description("Replayed again after the end."), System.ComponentModel.Browsable( true ), System.ComponentModel.DefaultValue(false), System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public bool Loop
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
			return
				( __VCL_TMP_Storage__ != null ) ? ( __VCL_TMP_Storage__.Loop.Get() ) :
				( ( Get_Own_Handle() != System.IntPtr.Zero ) ? ( (Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Loop" ) != 0) ) :
				( false ) );
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Loop.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Loop", value ? 1 : 0 );
			}
		}

		/// <summary>
		/// Crosses to the native side as the enum's integer value in both directions. The getter
		/// casts whatever integer comes back without checking that it is a defined ClockSource
		/// member. The fallback is Internal.
		/// </summary>
		[System.ComponentModel.Description("Specifies the clock source - internal or external."), System.ComponentModel.Browsable( true ), System.ComponentModel.DefaultValue(Ixvotix.SignalLab.ClockSource.Internal), System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public Ixvotix.SignalLab.ClockSource ClockSource
		{
			get
			{
			return
				( __VCL_TMP_Storage__ != null ) ? ( __VCL_TMP_Storage__.ClockSource.Get() ) :
				( ( Get_Own_Handle() != System.IntPtr.Zero ) ? ( (Ixvotix.SignalLab.ClockSource)(Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "ClockSource" )) ) :
				( Ixvotix.SignalLab.ClockSource.Internal ) );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ClockSource.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "ClockSource", (int)( value ) );
			}
		}

		/// <summary>
		/// The fallback of 1024 with no buffer and no handle matches the DefaultValue attribute.
		/// The value is passed on without validation.
		/// </summary>
		[System.ComponentModel.Description("Desired size of the audio buffer."), System.ComponentModel.Browsable( true ), System.ComponentModel.DefaultValue(1024), System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) ), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public int BufferSize
		{
			get
			{
			return
				( __VCL_TMP_Storage__ != null ) ? ( __VCL_TMP_Storage__.BufferSize.Get() ) :
				( ( Get_Own_Handle() != System.IntPtr.Zero ) ? ( Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "BufferSize" ) ) :
				( 1024 ) );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.BufferSize.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "BufferSize", value );
			}
		}

		/// <summary>
		/// Read-only and hidden from the designer and serialization. It queries the native player
		/// with the component's own handle directly, without consulting the buffer or checking for
		/// a zero handle.
		/// </summary>
		[System.ComponentModel.Description("The total time of the opened file."), System.ComponentModel.Browsable( false ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public long DurationTime
		{
			get
			{
				return Ixvotix.AudioLab.Native.TALCommonPlayer.GetDurationTime( Get_Own_Handle() );
			}
		}

		/// <summary>
		/// Unlike the settings above, the native side is reached through dedicated TALCommonPlayer
		/// accessors rather than by property name. The buffer still takes precedence, and the
		/// fallback is 0.
		/// </summary>
		[System.ComponentModel.Description("Current time being played."), System.ComponentModel.Browsable( false ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public long CurrentTime
		{
			get
			{
				return
					( __VCL_TMP_Storage__ != null ) ? ( __VCL_TMP_Storage__.CurrentTime.Get() ) :
					( ( Get_Own_Handle() != System.IntPtr.Zero ) ? ( Ixvotix.AudioLab.Native.TALCommonPlayer.Get_CurrentTime( Get_Own_Handle() ) ) :
					( 0 ) );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.CurrentTime.Set( value );
				else
					Ixvotix.AudioLab.Native.TALCommonPlayer.Set_CurrentTime( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Like DurationTime, this is a direct native query with no buffer or handle check.
		/// </summary>
		[System.ComponentModel.Description("Returns the total number of audio samples in the file."), System.ComponentModel.Browsable( false ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public long SamplesCount
		{
			get
			{
				return Ixvotix.AudioLab.Native.TALCommonPlayer.GetSamplesCount( Get_Own_Handle() );
			}
		}

		/// <summary>
		/// Follows the CurrentTime pattern: the buffer first, then the dedicated native accessors,
		/// and 0 with neither.
		/// </summary>
		[System.ComponentModel.Description("Current audio sample being played."), System.ComponentModel.Browsable( false ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public long CurrentSample
		{
			get
			{
				return
					( __VCL_TMP_Storage__ != null ) ? ( __VCL_TMP_Storage__.CurrentSample.Get() ) :
					( ( Get_Own_Handle() != System.IntPtr.Zero ) ? ( Ixvotix.AudioLab.Native.TALCommonPlayer.GetCurrentSample( Get_Own_Handle() ) ) :
					( 0 ) );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.CurrentSample.Set( value );
				else
					Ixvotix.AudioLab.Native.TALCommonPlayer.SetCurrentSample( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// A direct native query with no buffer or handle check, so there is no managed fallback
		/// format.
		/// </summary>
		[System.ComponentModel.Description("Returns the current audio format."), System.ComponentModel.Browsable( false ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public WaveFormatExtensible WaveFormat
		{
			get
			{
				return Ixvotix.AudioLab.Native.TALCommonPlayer.GetVC_WaveFormat( Get_Own_Handle() );
			}
		}

		/// <summary>
		/// This and the commands below forward the component's own handle straight to the native
		/// player. They neither check for a zero handle nor apply values still held in the buffer.
		/// </summary>
		public void Pump()
		{
			Ixvotix.AudioLab.Native.TALCommonPlayer.Pump( Get_Own_Handle() );
		}

		public void Start()
		{
			Ixvotix.AudioLab.Native.TALCommonPlayer.Start( Get_Own_Handle() );
		}

		public void Stop()
		{
			Ixvotix.AudioLab.Native.TALCommonPlayer.Stop( Get_Own_Handle() );
		}

		public void Pause()
		{
			Ixvotix.AudioLab.Native.TALCommonPlayer.Pause( Get_Own_Handle() );
		}

		public void Resume()
		{
			Ixvotix.AudioLab.Native.TALCommonPlayer.Resume( Get_Own_Handle() );
		}

		public void Close()
		{
			Ixvotix.AudioLab.Native.TALCommonPlayer.Close( Get_Own_Handle() );
		}

		/// <summary>
		/// Registers all six pins and then lets the base class register its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( FileNamePin );
			OpenWire.Proxy.Pin.OWPinRegister( ProgressPin );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			OpenWire.Proxy.Pin.OWPinRegister( PausePin );
			OpenWire.Proxy.Pin.OWPinRegister( ClockPin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// The mirror of _VCL_RegisterPins: the same six pins are reported deleted before the base
		/// class runs its own unregistration.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( FileNamePin );
			OpenWire.Proxy.Pin.OWPinDeleted( ProgressPin );
			OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			OpenWire.Proxy.Pin.OWPinDeleted( PausePin );
			OpenWire.Proxy.Pin.OWPinDeleted( ClockPin );
			base._VCL_UnRegisterPins();
		}

		#region Constructor
		/// <summary>
		/// The event dispatchers are created first, so they exist before any handler can be added.
		/// Each pin is registered immediately after it is built, and the base defaults run last
		/// with FormInitSection passed through.
		/// </summary>
		protected void _VCL_InitializeDefaults([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection)
		{
		__m_VCL_OnProgressDispatch = new Ixvotix.AudioLab.Native.ALCommonPlayer._AudioProgressEvent_( this );
	__m_VCL_OnStopDispatch = new Ixvotix.AudioLab.Native.ALCommonPlayer._EventHandler_( this );
__m_VCL_PlaySegment = new AudioPlayerSegment( this, "PlaySegment" );
__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin" );
OpenWire.Proxy.Pin.OWPinRegister( FileNamePin );
__m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin( this, "ProgressPin" );
OpenWire.Proxy.Pin.OWPinRegister( ProgressPin );
__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin" );
OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
__m_VCL_PausePin = new OpenWire.Proxy.StatePin( this, "PausePin" );
OpenWire.Proxy.Pin.OWPinRegister( PausePin );
__m_VCL_ClockPin = new OpenWire.Proxy.SinkPin( this, "ClockPin" );
OpenWire.Proxy.Pin.OWPinRegister( ClockPin );
			base._VCL_InitializeDefaults(FormInitSection);
		}
		
		/// <summary>
		/// The OK flag stays false if _VCL_InitializeDefaults throws. The finally block then
		/// disposes the base before the exception propagates, since there is no catch.
		/// </summary>
		public CommonPlayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool FormInitSection) : base(FormInitSection)
		{	 
			bool OK = false;
			try
			{
				_VCL_InitializeDefaults(FormInitSection);
				OK = true;
			}
			finally
			{
				if( !OK )
					base.Dispose(true);
			};
		}

		/// <summary>
		/// A non-null root is passed to the initializer as true and a null root as false. Failure
		/// cleanup uses the same OK-flag pattern.
		/// </summary>
		public CommonPlayer(System.ComponentModel.IComponent root) : base(root)
		{

			bool OK = false;
			try
			{
				_VCL_InitializeDefaults(( root != null ) ? (true) : (false));
				OK = true;
			}
			finally
			{
				if( !OK )
					base.Dispose(true);
			};
		}

		/// <summary>
		/// The parameterless form initializes with false and uses the same failure cleanup.
		/// </summary>
		public CommonPlayer() : base()
		{

			bool OK = false;
			try
			{
				_VCL_InitializeDefaults(false);
				OK = true;
			}
			finally
			{
				if( !OK )
					base.Dispose(true);
			};
		}
		#endregion

		/// <summary>
		/// For an explicit dispose, the native event links are cleared first, then the pins are
		/// reported deleted, then the segment and the pins are disposed. OWPinDeleted is called
		/// without null checks, but each Dispose call is guarded. base.Dispose(true) sits in
		/// finally so the base still runs if any of these steps throws; with Disposing false, only
		/// the base is called.
		/// </summary>
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
		{
			if( Disposing )
			{
				try
				{
				__m_VCL_OnProgressDispatch.ClearReff( Get_Own_Handle(), "OnProgress" );
__m_VCL_OnStopDispatch.ClearReff( Get_Own_Handle(), "OnStop" );
OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
OpenWire.Proxy.Pin.OWPinDeleted( FileNamePin );
OpenWire.Proxy.Pin.OWPinDeleted( ProgressPin );
OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
OpenWire.Proxy.Pin.OWPinDeleted( PausePin );
OpenWire.Proxy.Pin.OWPinDeleted( ClockPin );
if( __m_VCL_PlaySegment != null ) __m_VCL_PlaySegment.Dispose();
if( __m_VCL_OutputPin != null ) __m_VCL_OutputPin.Dispose();
if( __m_VCL_FileNamePin != null ) __m_VCL_FileNamePin.Dispose();
if( __m_VCL_ProgressPin != null ) __m_VCL_ProgressPin.Dispose();
if( __m_VCL_EnablePin != null ) __m_VCL_EnablePin.Dispose();
if( __m_VCL_PausePin != null ) __m_VCL_PausePin.Dispose();
if( __m_VCL_ClockPin != null ) __m_VCL_ClockPin.Dispose();
				
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			
				base.Dispose(false);
        }
		#endregion

	}
  #endregion
}
