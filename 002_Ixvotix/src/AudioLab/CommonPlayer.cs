/*
 * Wraps a native audio player as a .NET component. Each property reads and writes the native
 * object by name or through a dedicated accessor via its handle; while no handle exists, writes go
 * into a private pending-value store instead. VCL_PopulateStorage snapshots native values into
 * that store, and VCL_PopulateFromStorage replays the assigned ones once a handle exists, then
 * passes the Progress and Stopped delegates to their dispatchers again. _VCL_InitializeDefaults,
 * which every constructor calls, builds the event dispatchers, six OpenWire pins and a PlaySegment
 * child, and DisposeComponent unregisters and disposes them. The playback control methods forward
 * straight to the native player with the handle.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl.Native;

namespace Ixvotix.AudioLab
{
/// <summary>
/// Hidden from the designer toolbox. Its state lives either in the native object behind
/// Get_Own_Handle or, while that handle is zero, in __VCL_TMP_Storage__, and every property below
/// chooses between the two the same way.
/// </summary>
[ToolboxItem( false )]
[Description("Abstract base class for audio players.")]
public class CommonPlayer : Vcl.VclComponent
{
	/// <summary>
	/// Pending property values, kept while the native object is absent or being recreated. While
	/// this is non-null, getters and setters use it instead of the native side.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	/// <summary>
	/// True while pending values are held, which means property access currently goes to the
	/// storage rather than to the native object.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		bool Result = ( this.__VCL_TMP_Storage__ != null );
		return Result;
	}

	/// <summary>
	/// The storage is built only once, so a second call while it exists keeps the earlier snapshot.
	/// When a handle exists, the current native values are copied in first. The field is still null
	/// during these reads, so each getter reads the native object rather than the half-filled
	/// storage. With no handle, the storage starts empty. CurrentTime and CurrentSample are not
	/// part of this snapshot.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle)
	{
		__T_VCL_TMP_STORAGE__ l = null;
		if( this.__VCL_TMP_Storage__ == null )
		{
			l = new __T_VCL_TMP_STORAGE__();
			if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				l.FileName.Set( FileName );
				l.RestartOnNewFile.Set( RestartOnNewFile );
				l.PumpPriority.Set( PumpPriority );
				l.Enabled.Set( Enabled );
				l.Paused.Set( Paused );
				l.Loop.Set( Loop );
				l.ClockSource.Set( ClockSource );
				l.BufferSize.Set( BufferSize );
			}
			this.__VCL_TMP_Storage__ = l;
		}
		// The base class runs after this level's storage is in place, and InvalidateHandle is
		// passed on unchanged.
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Pending values are replayed only once a handle exists; with a zero handle the storage is
	/// kept for a later call.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
		{
			if( this.__VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ l;
				l = __VCL_TMP_Storage__;
				// The field is cleared before the assignments because each property setter checks
				// it. With it null, the values below go to the native object instead of back into
				// the storage. Example: BufferSize set to 2048 before the handle existed is
				// written here through VCL_SetIntegerProperty.
				__VCL_TMP_Storage__ = null;
				// Only values that were actually set are applied, so unset ones keep whatever the
				// native object already holds.
				if( l.FileName.IsAssigned() )
				{
					FileName = l.FileName.Get();
				}
				if( l.RestartOnNewFile.IsAssigned() )
				{
					RestartOnNewFile = l.RestartOnNewFile.Get();
				}
				if( l.PumpPriority.IsAssigned() )
				{
					PumpPriority = l.PumpPriority.Get();
				}
				if( l.Enabled.IsAssigned() )
				{
					Enabled = l.Enabled.Get();
				}
				if( l.Paused.IsAssigned() )
				{
					Paused = l.Paused.Get();
				}
				if( l.Loop.IsAssigned() )
				{
					Loop = l.Loop.Get();
				}
				if( l.ClockSource.IsAssigned() )
				{
					ClockSource = l.ClockSource.Get();
				}
				if( l.BufferSize.IsAssigned() )
				{
					BufferSize = l.BufferSize.Get();
				}
				IDisposable LDisp = l as IDisposable;
				if( LDisp != null )
				{
					LDisp.Dispose();
				}
			}
			// This runs on every call that has a handle, even when no storage was pending. Each
			// dispatcher gets the current handle, the native event name and the current combined
			// delegate.
			__m_VCL_OnProgressDispatch.CheckReff( this.Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress );
			__m_VCL_OnStopDispatch.CheckReff( this.Get_Own_Handle(), "OnStop", __m_VCL_OnStop );
		}
		// The base class runs last, whether or not a handle exists.
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Managed multicast delegate for Progress. The dispatcher beside it is handed this delegate
	/// under the native name OnProgress.
	/// </summary>
	AudioProgressEvent __m_VCL_OnProgress;
	Ixvotix.AudioLab.Native.ALCommonPlayer._AudioProgressEvent_ __m_VCL_OnProgressDispatch;
	[Description("Player progress notification event.")]
	public event AudioProgressEvent Progress
	{
		// The handler is combined first, and the whole combined delegate, not just value, goes to
		// the dispatcher. After the last handler is removed, that delegate is null.
		add
		{
			__m_VCL_OnProgress += value;
			__m_VCL_OnProgressDispatch.AddReff( this.Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress );
		}
		remove
		{
			__m_VCL_OnProgress -= value;
			__m_VCL_OnProgressDispatch.RemoveReff( this.Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress );
		}
	}

	/// <summary>
	/// Same pattern as Progress, for the native OnStop event with a plain EventHandler.
	/// </summary>
	EventHandler __m_VCL_OnStop;
	Ixvotix.AudioLab.Native.ALCommonPlayer._EventHandler_ __m_VCL_OnStopDispatch;
	[Description("Occurs when the playback stops.")]
	public event EventHandler Stopped
	{
		add
		{
			__m_VCL_OnStop += value;
			__m_VCL_OnStopDispatch.AddReff( this.Get_Own_Handle(), "OnStop", __m_VCL_OnStop );
		}
		remove
		{
			__m_VCL_OnStop -= value;
			__m_VCL_OnStopDispatch.RemoveReff( this.Get_Own_Handle(), "OnStop", __m_VCL_OnStop );
		}
	}

	OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	[Category("OpenWire")]
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Description("The Audio Output Pin of the player.")]
	public OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{ 
			OpenWire.Proxy.SourcePin ReturnValue = __m_VCL_OutputPin;
			return ReturnValue; 
		}
		// Assignment builds a new pin owned by this component under the name OutputPin from the
		// given value, then registers that new pin by reading the property back.
		set { __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );  OpenWire.Proxy.Pin.OWPinRegister( OutputPin );  }
	}

	OpenWire.Proxy.SinkPin __m_VCL_FileNamePin;
	[Category("OpenWire")]
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Description("The File Name Pin of the Player.")]
	public OpenWire.Proxy.SinkPin FileNamePin
	{
		get
		{ 
			OpenWire.Proxy.SinkPin ReturnValue = __m_VCL_FileNamePin;
			return ReturnValue; 
		}
		// Same as OutputPin: each pin setter in this class wraps the value in a new pin carrying
		// its own name and registers the result.
		set { __m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin", value );  OpenWire.Proxy.Pin.OWPinRegister( FileNamePin );  }
	}

	OpenWire.Proxy.SourcePin __m_VCL_ProgressPin;
	[Category("OpenWire")]
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Description("The Play Progress Pin of the player.")]
	public OpenWire.Proxy.SourcePin ProgressPin
	{
		get
		{ 
			OpenWire.Proxy.SourcePin ReturnValue = __m_VCL_ProgressPin;
			return ReturnValue; 
		}
		set { __m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin( this, "ProgressPin", value );  OpenWire.Proxy.Pin.OWPinRegister( ProgressPin );  }
	}

	OpenWire.Proxy.StatePin __m_VCL_EnablePin;
	[Category("OpenWire")]
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Description("The enable pin of the component.")]
	public OpenWire.Proxy.StatePin EnablePin
	{
		get
		{ 
			OpenWire.Proxy.StatePin ReturnValue = __m_VCL_EnablePin;
			return ReturnValue; 
		}
		set { __m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin", value );  OpenWire.Proxy.Pin.OWPinRegister( EnablePin );  }
	}

	OpenWire.Proxy.StatePin __m_VCL_PausePin;
	[Category("OpenWire")]
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Description("The Pause Pin of the Player.")]
	public OpenWire.Proxy.StatePin PausePin
	{
		get
		{ 
			OpenWire.Proxy.StatePin ReturnValue = __m_VCL_PausePin;
			return ReturnValue; 
		}
		set { __m_VCL_PausePin = new OpenWire.Proxy.StatePin( this, "PausePin", value );  OpenWire.Proxy.Pin.OWPinRegister( PausePin );  }
	}

	OpenWire.Proxy.SinkPin __m_VCL_ClockPin;
	[Category("OpenWire")]
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Description("The external clock pin for the player.")]
	public OpenWire.Proxy.SinkPin ClockPin
	{
		get
		{ 
			OpenWire.Proxy.SinkPin ReturnValue = __m_VCL_ClockPin;
			return ReturnValue; 
		}
		set { __m_VCL_ClockPin = new OpenWire.Proxy.SinkPin( this, "ClockPin", value );  OpenWire.Proxy.Pin.OWPinRegister( ClockPin );  }
	}

	AudioPlayerSegment __m_VCL_PlaySegment;
	[Description("A segment of the file to be played.")]
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
	public AudioPlayerSegment PlaySegment
	{
		get { return __m_VCL_PlaySegment; }
		// The old segment is detached as a child before a new one is built from value, so the
		// previous child does not stay attached.
		set
		{
			Remove_VCL_Child(__m_VCL_PlaySegment);
			__m_VCL_PlaySegment = new AudioPlayerSegment(this, "PlaySegment", value);
		}
	}

	[DefaultValue("")]
	[Description("Name of the file to be Played.")]
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
	public string FileName
	{
		// Read order: pending storage first, then the native string property FileName, then an
		// empty string when neither exists.
		get
		{
			string Result;
			if( __VCL_TMP_Storage__ != null )
			{
				Result = __VCL_TMP_Storage__.FileName.Get(); 
			}
			else if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				string tmp = Vcl.Native.Access.VCL_GetStringProperty( this.Get_VCL_Handle(), "FileName");
				Result = tmp; 
			}
			else Result = "";
			return Result;
		}
		// With no handle, the storage is created on the first write, so writes made before the
		// native object exists are kept. Once storage exists it takes every write, even after a
		// handle appears, until VCL_PopulateFromStorage clears it. All settable properties below
		// follow this rule.
		set
		{
			if( ( this.Get_Own_Handle() == (IntPtr) ( 0 ) ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.FileName.Set( value );
			}
			else
			{
				Vcl.Native.Access.VCL_SetStringProperty( this.Get_VCL_Handle(), "FileName", value);
			}
		}
	}

	[Browsable(true)]
	[Description("Send Stop/Start notification when switching files.")]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[DefaultValue(true)]
	[Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
	public bool RestartOnNewFile
	{
		get
		{
			bool Result;
			// The storage is used only when this value was set in it. Otherwise a handle-backed
			// read follows, and with neither, the default true is returned, matching DefaultValue.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.RestartOnNewFile.IsAssigned() )
			{
				Result = __VCL_TMP_Storage__.RestartOnNewFile.Get(); 
			}
			else if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				int tmp = Vcl.Native.Access.VCL_GetIntegerProperty( this.Get_VCL_Handle(), "RestartOnNewFile");
				// Booleans travel as integers: any nonzero native value reads as true, and the
				// setter writes 1 or 0.
				Result = ( tmp != 0 ); 
			}
			else Result = true;
			return Result;
		}
		set
		{
			if( ( this.Get_Own_Handle() == (IntPtr) ( 0 ) ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.RestartOnNewFile.Set( value );
			}
			else
			{
				Vcl.Native.Access.VCL_SetIntegerProperty( this.Get_VCL_Handle(), "RestartOnNewFile", value ? 1 : 0);
			}
		}
	}

	[Description("Specifies the priority of the component as a pump.")]
	[Browsable(true)]
	[Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[DefaultValue(0)]
	public int PumpPriority
	{
		get
		{
			int Result;
			if( __VCL_TMP_Storage__ != null )
			{
				Result = __VCL_TMP_Storage__.PumpPriority.Get(); 
			}
			else if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				int tmp = Vcl.Native.Access.VCL_GetIntegerProperty( this.Get_VCL_Handle(), "PumpPriority");
				Result = tmp; 
			}
			else Result = 0;
			return Result;
		}
		set
		{
			if( ( this.Get_Own_Handle() == (IntPtr) ( 0 ) ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.PumpPriority.Set( value );
			}
			else
			{
				// Written unchanged as an integer; no range is checked at this level.
				Vcl.Native.Access.VCL_SetIntegerProperty( this.Get_VCL_Handle(), "PumpPriority", value);
			}
		}
	}

	[DescriptionAttribute("Enables/Disables the player.")]
	[DefaultValue(true)]
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
	public bool Enabled
	{
		get
		{
			bool Result;
			// As with RestartOnNewFile, an unset stored value falls through to the native value or
			// to the default true.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
			{
				Result = __VCL_TMP_Storage__.Enabled.Get(); 
			}
			else if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				int tmp = Vcl.Native.Access.VCL_GetIntegerProperty( this.Get_VCL_Handle(), "Enabled");
				Result = ( tmp != 0 ); 
			}
			else Result = true;
			return Result;
		}
		set
		{
			if( ( this.Get_Own_Handle() == (IntPtr) ( 0 ) ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Enabled.Set( value );
			}
			else
			{
				Vcl.Native.Access.VCL_SetIntegerProperty( this.Get_VCL_Handle(), "Enabled", value ? 1 : 0);
			}
		}
	}

	[Description("Pauses or resumes the playback.")]
	[Browsable(true)]
	[Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
	[DefaultValue(false)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	public bool Paused
	{
		get
		{
			bool Result;
			if( __VCL_TMP_Storage__ != null )
			{
				Result = __VCL_TMP_Storage__.Paused.Get(); 
			}
			else if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				int tmp = Vcl.Native.Access.VCL_GetIntegerProperty( this.Get_VCL_Handle(), "Paused");
				Result = ( tmp != 0 ); 
			}
			else Result = false;
			return Result;
		}
		set
		{
			if( ( this.Get_Own_Handle() == (IntPtr) ( 0 ) ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Paused.Set( value );
			}
			else
			{
				Vcl.Native.Access.VCL_SetIntegerProperty( this.Get_VCL_Handle(), "Paused", value ? 1 : 0);
			}
		}
	}

	[Description("Replayed again after the end.")]
	[Browsable(true)]
	[Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
	[DefaultValue(false)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	public bool Loop
	{
		get
		{
			bool Result;
			if( __VCL_TMP_Storage__ != null )
			{
				Result = __VCL_TMP_Storage__.Loop.Get(); 
			}
			else if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				int tmp = Vcl.Native.Access.VCL_GetIntegerProperty( this.Get_VCL_Handle(), "Loop");
				Result = ( tmp != 0 ); 
			}
			else Result = false;
			return Result;
		}
		set
		{
			if( ( this.Get_Own_Handle() == (IntPtr) ( 0 ) ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Loop.Set( value );
			}
			else
			{
				Vcl.Native.Access.VCL_SetIntegerProperty( this.Get_VCL_Handle(), "Loop", value ? 1 : 0);
			}
		}
	}

	[Description("Specifies the clock source - internal or external.")]
	[Browsable(true)]
	[Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
	[DefaultValue(SignalLab.ClockSource.Internal)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	public SignalLab.ClockSource ClockSource
	{
		get
		{
			SignalLab.ClockSource Result;
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ClockSource.IsAssigned() )
			{
				Result = __VCL_TMP_Storage__.ClockSource.Get(); 
			}
			else if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				// The native integer is cast straight to the enum, and the setter casts back with
				// (int), so both sides rely on the same numbering.
				Result = (SignalLab.ClockSource)Vcl.Native.Access.VCL_GetIntegerProperty( this.Get_VCL_Handle(), "ClockSource");
			}
			else Result = SignalLab.ClockSource.Internal;
			return Result;
		}
		set
		{
			if( ( this.Get_Own_Handle() == (IntPtr) ( 0 ) ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.ClockSource.Set( value );
			}
			else
			{
				Vcl.Native.Access.VCL_SetIntegerProperty( this.Get_VCL_Handle(), "ClockSource", (int)(value));
			}
		}
	}

	[DescriptionAttribute("Desired size of the audio buffer.")]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[Editor(typeof(Ixvotix.Design.AudioLabEssential.LocalPropertyEditor), typeof(UITypeEditor))]
	[DefaultValue(1024)]
	public int BufferSize
	{
		get
		{
			int Result;
			// With no handle and no stored value the result is 1024, the same as DefaultValue. A
			// stored value such as 4096 wins over the native value until the storage is cleared.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.BufferSize.IsAssigned() )
			{
				Result = __VCL_TMP_Storage__.BufferSize.Get(); 
			}
			else if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				int tmp = Vcl.Native.Access.VCL_GetIntegerProperty( this.Get_VCL_Handle(), "BufferSize");
				Result = tmp; 
			}
			else Result = 1024;
			return Result;
		}
		set
		{
			if( ( this.Get_Own_Handle() == (IntPtr) ( 0 ) ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.BufferSize.Set( value );
			}
			else
			{
				Vcl.Native.Access.VCL_SetIntegerProperty( this.Get_VCL_Handle(), "BufferSize", value);
			}
		}
	}

	[Description("The total time of the opened file.")]
	[Browsable(false)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
	public Int64 DurationTime
	{
		// Read straight from the native player with the current handle. There is no storage or
		// default branch, so a zero handle is passed on as is.
		get { Int64 Result = Ixvotix.AudioLab.Native.TALCommonPlayer.GetDurationTime( this.Get_Own_Handle() );  return Result; }
	}

	[Description("Current time being played.")]
	[Browsable(false)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
	public Int64 CurrentTime
	{
		get
		{
			Int64 Result;
			if( __VCL_TMP_Storage__ != null )
			{
				Result = __VCL_TMP_Storage__.CurrentTime.Get(); 
			}
			else if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				// Uses dedicated native get and set accessors on the own handle rather than a
				// named property.
				Int64 tmp = Ixvotix.AudioLab.Native.TALCommonPlayer.Get_CurrentTime( this.Get_Own_Handle() );
				Result = tmp; 
			}
			else Result = 0;
			return Result;
		}
		set
		{
			if( ( this.Get_Own_Handle() == (IntPtr) ( 0 ) ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CurrentTime.Set( value );
			}
			else
			{
				Ixvotix.AudioLab.Native.TALCommonPlayer.Set_CurrentTime( this.Get_Own_Handle(), value );
			}
		}
	}

	[DescriptionAttribute("Returns the total number of audio samples in the file.")]
	[Browsable(false)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
	public Int64 SamplesCount
	{
		// Like DurationTime, read directly from the native player with no fallback.
		get { Int64 Result = Ixvotix.AudioLab.Native.TALCommonPlayer.GetSamplesCount( this.Get_Own_Handle() );  return Result; }
	}

	[Description("Current audio sample being played.")]
	[Browsable(false)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
	public Int64 CurrentSample
	{
		get
		{
			Int64 Result;
			if( __VCL_TMP_Storage__ != null )
			{
				Result = __VCL_TMP_Storage__.CurrentSample.Get(); 
			}
			else if( this.Get_Own_Handle() != (IntPtr) ( 0 ) )
			{
				Int64 tmp = Ixvotix.AudioLab.Native.TALCommonPlayer.GetCurrentSample( this.Get_Own_Handle() );
				Result = tmp; 
			}
			else Result = 0;
			return Result;
		}
		set
		{
			if( ( this.Get_Own_Handle() == (IntPtr) ( 0 ) ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.CurrentSample.Set( value );
			}
			else
			{
				Ixvotix.AudioLab.Native.TALCommonPlayer.SetCurrentSample( this.Get_Own_Handle(), value );
			}
		}
	}

	[Description("Returns the current audio format.")]
	[Browsable(false)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
	public Ixvotix.AudioLab.WaveFormatExtensible WaveFormat
	{
		// Returns the format the native side reports for the current handle, with no storage
		// branch.
		get { Ixvotix.AudioLab.WaveFormatExtensible Result = Ixvotix.AudioLab.Native.TALCommonPlayer.GetWaveFormat( this.Get_Own_Handle() );  return Result; }
	}

	/// <summary>
	/// Pump and each playback method below make one call to the native player with Get_Own_Handle
	/// and keep no state of their own.
	/// </summary>
	public void Pump()
	{
		Ixvotix.AudioLab.Native.TALCommonPlayer.Pump( this.Get_Own_Handle() );
	}

	public void Start()
	{
		Ixvotix.AudioLab.Native.TALCommonPlayer.Start( this.Get_Own_Handle() );
	}

	public void Stop()
	{
		Ixvotix.AudioLab.Native.TALCommonPlayer.Stop( this.Get_Own_Handle() );
	}

	public void Pause()
	{
		Ixvotix.AudioLab.Native.TALCommonPlayer.Pause( this.Get_Own_Handle() );
	}

	public void Resume()
	{
		Ixvotix.AudioLab.Native.TALCommonPlayer.Resume( this.Get_Own_Handle() );
	}

	public void Open()
	{
		Ixvotix.AudioLab.Native.TALCommonPlayer.Open( this.Get_Own_Handle() );
	}

	public void Close()
	{
		Ixvotix.AudioLab.Native.TALCommonPlayer.Close( this.Get_Own_Handle() );
	}

	/// <summary>
	/// Registers the six pins again before the base class registers its own. _VCL_UnRegisterPins
	/// mirrors this with OWPinDeleted in the same order.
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

	/// <summary>
	/// Drops any pending values, so later property reads go to the native object or to the
	/// defaults. Then the PlaySegment child and the base class drop theirs.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		if( __VCL_TMP_Storage__ != null )
		{
			IDisposable LDisp = __VCL_TMP_Storage__ as IDisposable;
			if( LDisp != null )
			{
				LDisp.Dispose();
			}
			__VCL_TMP_Storage__ = null;
		}
		__m_VCL_PlaySegment.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Order matters here. The dispatchers must exist before the Progress or Stopped accessors run,
	/// since those call into them. The old PlaySegment is detached before a new default one is
	/// made, and each pin is created and then registered before the base class initializes.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		__m_VCL_OnProgressDispatch = new Ixvotix.AudioLab.Native.ALCommonPlayer._AudioProgressEvent_( this );
		__m_VCL_OnStopDispatch = new Ixvotix.AudioLab.Native.ALCommonPlayer._EventHandler_( this );
		Remove_VCL_Child(__m_VCL_PlaySegment);
		__m_VCL_PlaySegment = new AudioPlayerSegment(this, "PlaySegment");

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

		base._VCL_InitializeDefaults( FormInitSection, true );
	}

	/// <summary>
	/// Every constructor uses the same guard: the flag is set only after initialization finishes,
	/// and if anything throws, the finally block disposes the base part before the exception
	/// propagates. Here and in the container and root overloads, m_InUpdate is raised by one around
	/// initialization; the parameterless, bool and int overloads do not touch it. root != null
	/// becomes the FormInitSection argument.
	/// </summary>
	public CommonPlayer( System.ComponentModel.IComponent root, bool FormInitSection, bool Opened ) : base( root, FormInitSection, false )
	{
		bool _Complete = false;
		try
		{
			m_InUpdate = m_InUpdate + 1;
			_VCL_InitializeDefaults( root != null, true );
			m_InUpdate = m_InUpdate - 1;
			_Complete = true;
		}
		finally
		{
			if( ! _Complete )
			{
				base.Dispose( true );
			}
		}
	}

	public CommonPlayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( root, FormInitSection, false )
	{
		bool _Complete = false;
		try
		{
			m_InUpdate = m_InUpdate + 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate = m_InUpdate - 1;
			_Complete = true;
		}
		finally
		{
			if( ! _Complete )
			{
				base.Dispose( true );
			}
		}
	}

	public CommonPlayer( bool FormInitSection ) : base( FormInitSection )
	{
		bool _Complete = false;
		try
		{
			_VCL_InitializeDefaults( FormInitSection, false );
			_Complete = true;
		}
		finally
		{
			if( ! _Complete )
			{
				base.Dispose( true );
			}
		}
	}

	public CommonPlayer( System.ComponentModel.IContainer container ) : base( container )
	{
		bool _Complete = false;
		try
		{
			m_InUpdate = m_InUpdate + 1;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate = m_InUpdate - 1;
			_Complete = true;
		}
		finally
		{
			if( ! _Complete )
			{
				base.Dispose( true );
			}
		}
	}

	public CommonPlayer( System.ComponentModel.IComponent root ) : base( root )
	{
		bool _Complete = false;
		try
		{
			m_InUpdate = m_InUpdate + 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate = m_InUpdate - 1;
			_Complete = true;
		}
		finally
		{
			if( ! _Complete )
			{
				base.Dispose( true );
			}
		}
	}

	/// <summary>
	/// The dummy argument is ignored; the base receives 100, as in the parameterless constructor.
	/// </summary>
	public CommonPlayer( int dummy ) : base( 100 )
	{
		bool _Complete = false;
		try
		{
			_VCL_InitializeDefaults( false, true );
			_Complete = true;
		}
		finally
		{
			if( ! _Complete )
			{
				base.Dispose( true );
			}
		}
	}

	public CommonPlayer() : base( 100 )
	{
		bool _Complete = false;
		try
		{
			_VCL_InitializeDefaults( false, false );
			_Complete = true;
		}
		finally
		{
			if( ! _Complete )
			{
				base.Dispose( true );
			}
		}
	}

	/// <summary>
	/// Returns at once when m_IsDisposed is set. Otherwise the dispatcher links are cleared and
	/// every pin is reported deleted to OpenWire before the segment and the pin objects are
	/// disposed, so no pin is disposed while still registered.
	/// </summary>
	private void DisposeComponent()
	{
		if( m_IsDisposed )
		{
			return;
		}
		if( __VCL_TMP_Storage__ != null )
		{
			IDisposable LDisp = __VCL_TMP_Storage__ as IDisposable;
			if( LDisp != null )
			{
				LDisp.Dispose();
			}
		}
		// Each dispatcher is cleared by native event name for the current handle, undoing the
		// AddReff calls made by the event accessors.
		__m_VCL_OnProgressDispatch.ClearReff( this.Get_Own_Handle(), "OnProgress" );
		__m_VCL_OnStopDispatch.ClearReff( this.Get_Own_Handle(), "OnStop" );
		OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( FileNamePin );
		OpenWire.Proxy.Pin.OWPinDeleted( ProgressPin );
		OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
		OpenWire.Proxy.Pin.OWPinDeleted( PausePin );
		OpenWire.Proxy.Pin.OWPinDeleted( ClockPin );
		if( __m_VCL_PlaySegment != null ) ((IDisposable)(__m_VCL_PlaySegment)).Dispose();
		if( __m_VCL_OutputPin is IDisposable ) ((IDisposable)(__m_VCL_OutputPin)).Dispose();
		if( __m_VCL_FileNamePin is IDisposable ) ((IDisposable)(__m_VCL_FileNamePin)).Dispose();
		if( __m_VCL_ProgressPin is IDisposable ) ((IDisposable)(__m_VCL_ProgressPin)).Dispose();
		if( __m_VCL_EnablePin is IDisposable ) ((IDisposable)(__m_VCL_EnablePin)).Dispose();
		if( __m_VCL_PausePin is IDisposable ) ((IDisposable)(__m_VCL_PausePin)).Dispose();
		if( __m_VCL_ClockPin is IDisposable ) ((IDisposable)(__m_VCL_ClockPin)).Dispose();
	}

	/// <summary>
	/// On the disposing path, finally makes sure the base class is disposed even if DisposeComponent throws. The
	/// finalizer path skips DisposeComponent, because managed objects it touches may already be finalized.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			try
			{
				DisposeComponent();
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

	/// <summary>
	/// Pending values, with one typed slot per property that can be set before a handle exists.
	/// IsAssigned tells VCL_PopulateFromStorage and some getters whether a slot was written.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<string> FileName;
		public Vcl.VclTmpStorage<bool> RestartOnNewFile;
		public Vcl.VclTmpStorage<int> PumpPriority;
		public Vcl.VclTmpStorage<bool> Enabled;
		public Vcl.VclTmpStorage<bool> Paused;
		public Vcl.VclTmpStorage<bool> Loop;
		public Vcl.VclTmpStorage<Ixvotix.SignalLab.ClockSource> ClockSource;
		public Vcl.VclTmpStorage<int> BufferSize;
		public Vcl.VclTmpStorage<Int64> CurrentTime;
		public Vcl.VclTmpStorage<Int64> CurrentSample;
	}
}
}
