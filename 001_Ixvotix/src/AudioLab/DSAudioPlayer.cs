/*
 * Wraps a native audio player object, reached through the handle from Get_Own_Handle(), as a
 * designer component with OpenWire pins, settings, events and playback commands. While the handle
 * is zero, property setters write into a private temporary storage object instead of the native
 * object. VCL_PopulateFromStorage later pushes every assigned value across and reattaches event
 * handlers, and VCL_PopulateStorage takes a snapshot back into storage. The constructors run
 * _VCL_InitializeDefaults, which builds the event dispatchers, the graph and six pins that Dispose
 * later deletes and disposes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

using Ixvotix.SignalLab;
using Ixvotix.AudioLab.Native;
using Ixvotix.AudioLab.VclStruct;


namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Component class whose state lives mostly in the native object, so most members are thin
    /// forwarders that choose between the temporary storage and the handle.
    /// </summary>
    [System.ComponentModel.Description( "Plays audio from Audio file using DirectShow." )]
    [TypeConverter( typeof(Vcl.VCLCopmonentConverter) )]
    [Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(DSAudioPlayer))]
    public class DSAudioPlayer : Vcl.VclComponent
    {
        /// <summary>
        /// Registers all six pin proxies with OpenWire, then lets the base register its own;
        /// _VCL_UnRegisterPins below deletes the same six in the same order.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
            OpenWire.Proxy.Pin.OWPinRegister( FileNamePin );
            OpenWire.Proxy.Pin.OWPinRegister( ProgressPin );
            OpenWire.Proxy.Pin.OWPinRegister( PausePin );
            OpenWire.Proxy.Pin.OWPinRegister( ClockPin );
            base._VCL_RegisterPins();
        }
        /// <summary>
        /// Counterpart of _VCL_RegisterPins: removes the six pins from the OpenWire registry, then
        /// calls the base.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
            OpenWire.Proxy.Pin.OWPinDeleted( FileNamePin );
            OpenWire.Proxy.Pin.OWPinDeleted( ProgressPin );
            OpenWire.Proxy.Pin.OWPinDeleted( PausePin );
            OpenWire.Proxy.Pin.OWPinDeleted( ClockPin );
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Buffer for property values set while no native object can receive them; each
        /// VclTmpStorage slot is applied later only if IsAssigned() reports it was set.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
			public Vcl.VclTmpStorage<System.Boolean> Enabled;
			public Vcl.VclTmpStorage<System.Boolean> Paused;
			public Vcl.VclTmpStorage<Ixvotix.SignalLab.ClockSource> ClockSource;
			public Vcl.VclTmpStorage<System.Boolean> Loop;
			public Vcl.VclTmpStorage<System.String> FileName;
			public Vcl.VclTmpStorage<System.Boolean> RestartOnNewFile;
			public Vcl.VclTmpStorage<System.Int32> PumpPriority;
			public Vcl.VclTmpStorage<System.UInt32> BuffersAhead;
			/// <summary>
			/// CurrentTime and CurrentSample have slots here but are not copied in either direction
			/// by VCL_PopulateStorage or VCL_PopulateFromStorage.
			/// </summary>
			public Vcl.VclTmpStorage<System.Int64> CurrentTime;
			public Vcl.VclTmpStorage<System.Int64> CurrentSample;

        }
        /// <summary>
        /// True while values are being buffered, either before the handle exists or after
        /// VCL_PopulateStorage has taken a snapshot.
        /// </summary>
        [return:MarshalAs( UnmanagedType.U1 )]
        public override bool Get_Has_Storage() 
        {
            return __VCL_TMP_Storage__ != null;
        }
        /// <summary>
        /// Null means property reads and writes go straight to the native object; non-null means
        /// they go here.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        /// <summary>
        /// Does nothing to existing storage, so a second call keeps the first snapshot; the base
        /// call still runs every time.
        /// </summary>
        public override void VCL_PopulateStorage( [MarshalAs( UnmanagedType.U1 )] bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                // The snapshot is filled in a local and assigned to the field only afterwards,
                // because the getters read from the field whenever it is non-null and would
                // otherwise read the empty slots instead of the native values.
                var TempStorage = new __T_VCL_TMP_STORAGE__();
                // With no handle the new storage stays empty, so the getters later fall back to
                // their built-in defaults.
                if( Get_Own_Handle() != 0 )
                {
                    TempStorage.Enabled.Set( Enabled );
                    TempStorage.Paused.Set( Paused );
                    TempStorage.ClockSource.Set( ClockSource );
                    TempStorage.Loop.Set( Loop );
                    TempStorage.FileName.Set( FileName );
                    TempStorage.RestartOnNewFile.Set( RestartOnNewFile );
                    TempStorage.PumpPriority.Set( PumpPriority );
                    TempStorage.BuffersAhead.Set( BuffersAhead );
                }
                __VCL_TMP_Storage__ = TempStorage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Each event keeps its managed combined delegate next to a native dispatcher; the
        /// dispatcher is handed the whole combined delegate, not only the handler being added or
        /// removed.
        /// </summary>
        Ixvotix.AudioLab.Native.ALDSAudioPlayer._ProgressEvent_ __m_VCL_OnProgressDispatch;
        ProgressEvent __m_VCL_OnProgress;
        [System.ComponentModel.Description("Player progress notification event.")]
        public event ProgressEvent Progress
        {
            add
            {
                // Delegate.Combine treats a null current value as empty, so the first handler
                // becomes the whole list.
                ProgressEvent TempProgressEvent = (ProgressEvent) System.Delegate.Combine( __m_VCL_OnProgress, value );
                __m_VCL_OnProgress = TempProgressEvent;
                __m_VCL_OnProgressDispatch.AddReff( Get_Own_Handle(), "OnProgress", TempProgressEvent );
            }
            remove
            {
                // When the last handler is removed the result is null, and that null is what the
                // dispatcher receives.
                ProgressEvent TempProgressEvent = (ProgressEvent) System.Delegate.Remove( __m_VCL_OnProgress, value );
                __m_VCL_OnProgress = TempProgressEvent;
                __m_VCL_OnProgressDispatch.RemoveReff( Get_Own_Handle(), "OnProgress", TempProgressEvent );
            }
        }

        /// <summary>
        /// Same pattern as Progress, with the native event name "OnStop".
        /// </summary>
        Ixvotix.AudioLab.Native.ALDSAudioPlayer._EventHandler_ __m_VCL_OnStopDispatch;
        System.EventHandler __m_VCL_OnStop;
        [System.ComponentModel.Description("Occurs when the playback stops.")]
        public event System.EventHandler Stopped
        {
            add
            {
                System.EventHandler TempStopped = (System.EventHandler) System.Delegate.Combine( __m_VCL_OnStop, value );
                __m_VCL_OnStop = TempStopped;
                __m_VCL_OnStopDispatch.AddReff( Get_Own_Handle(), "OnStop", TempStopped );
            }
            remove
            {
                System.EventHandler TempStopped = (System.EventHandler) System.Delegate.Remove( __m_VCL_OnStop, value );
                __m_VCL_OnStop = TempStopped;
                __m_VCL_OnStopDispatch.RemoveReff( Get_Own_Handle(), "OnStop", TempStopped );
            }
        }

		/// <summary>
		/// Applies buffered settings once the native object exists; with no handle nothing happens
		/// except the base call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != 0 )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var TempStorage = __VCL_TMP_Storage__;
					// The field is cleared before the assignments below so that each setter takes
					// its native branch rather than writing back into the storage being emptied.
					__VCL_TMP_Storage__ = null;
					// Only slots that were set are applied, so an untouched setting keeps whatever
					// the native object already holds; Enabled is applied first and BuffersAhead
					// last.
					if( TempStorage.Enabled.IsAssigned() )
						Enabled = TempStorage.Enabled.Get();
					if( TempStorage.Paused.IsAssigned() )
						Paused = TempStorage.Paused.Get();
					if( TempStorage.ClockSource.IsAssigned() )
						ClockSource = TempStorage.ClockSource.Get();
					if( TempStorage.Loop.IsAssigned() )
						Loop = TempStorage.Loop.Get();
					if( TempStorage.FileName.IsAssigned() )
						FileName = TempStorage.FileName.Get();
					if( TempStorage.RestartOnNewFile.IsAssigned() )
						RestartOnNewFile = TempStorage.RestartOnNewFile.Get();
					if( TempStorage.PumpPriority.IsAssigned() )
						PumpPriority = TempStorage.PumpPriority.Get();
					if( TempStorage.BuffersAhead.IsAssigned() )
						BuffersAhead = TempStorage.BuffersAhead.Get();
					(TempStorage as IDisposable)?.Dispose();
				}
				// Handlers may have been added while the handle was zero, so the current delegates
				// are checked against the native dispatchers here.
				__m_VCL_OnProgressDispatch.CheckReff( Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress );
				__m_VCL_OnStopDispatch.CheckReff( Get_Own_Handle(), "OnStop", __m_VCL_OnStop );
			}
			base.VCL_PopulateFromStorage();
		}

        [Description("The Audio Output Pin of the player.")]
        [Browsable(true)]
		[Category( "OpenWire" )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public OpenWire.Proxy.SourcePin OutputPin
        {
			// Replaces the proxy with a new one built from the given value under the same pin
			// name, then registers it; the other pin setters work the same way.
			set
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}
			get
			{
				return __m_VCL_OutputPin;
			}
        }
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

        [Description("The enable pin of the component.")]
        [Browsable(true)]
		[Category( "OpenWire" )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public OpenWire.Proxy.StatePin EnablePin
        {
			set
			{
				__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin", value );
                OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			}
			get
			{
				return __m_VCL_EnablePin;
			}
        }
        private OpenWire.Proxy.StatePin __m_VCL_EnablePin;

        [Description("The File Name Pin of the Player.")]
        [Browsable(true)]
		[Category( "OpenWire" )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public OpenWire.Proxy.SinkPin FileNamePin
        {
			set
			{
				__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin", value );
                OpenWire.Proxy.Pin.OWPinRegister( FileNamePin );
			}
			get
			{
				return __m_VCL_FileNamePin;
			}
        }
        private OpenWire.Proxy.SinkPin __m_VCL_FileNamePin;

        [Description("The Play Progress Pin.")]
        [Browsable(true)]
		[Category( "OpenWire" )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public OpenWire.Proxy.SourcePin ProgressPin
        {
			set
			{
				__m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin( this, "ProgressPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( ProgressPin );
			}
			get
			{
				return __m_VCL_ProgressPin;
			}
        }
        private OpenWire.Proxy.SourcePin __m_VCL_ProgressPin;

        [Description("The Pause Pin of the Player.")]
        [Browsable(true)]
		[Category( "OpenWire" )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public OpenWire.Proxy.StatePin PausePin
        {
			set
			{
				__m_VCL_PausePin = new OpenWire.Proxy.StatePin( this, "PausePin", value );
                OpenWire.Proxy.Pin.OWPinRegister( PausePin );
			}
			get
			{
				return __m_VCL_PausePin;
			}
        }
        private OpenWire.Proxy.StatePin __m_VCL_PausePin;

        [Description("The external clock pin for the player.")]
        [Browsable(true)]
		[Category( "OpenWire" )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public OpenWire.Proxy.SinkPin ClockPin
        {
			set
			{
				__m_VCL_ClockPin = new OpenWire.Proxy.SinkPin( this, "ClockPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( ClockPin );
			}
			get
			{
				return __m_VCL_ClockPin;
			}
        }
        private OpenWire.Proxy.SinkPin __m_VCL_ClockPin;

        [Description("The DirectShow Graph.")]
        [Browsable(true)]
        [Editor(typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DSGraph Graph
        {
			set
			{
				// Builds a new DSGraph from the value under the name "Graph"; unlike the pins it
				// is not registered with OpenWire.
				__m_VCL_Graph = new DSGraph( this, "Graph", value );
			}
			get
			{
				return __m_VCL_Graph;
			}
        }
        private DSGraph __m_VCL_Graph;

        [Description("Enables/Disables the player.")]
        [Browsable(true)]
        [DefaultValue(true)]
        [Editor(typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool Enabled
		{
			// Lazily creates storage when there is no handle; while storage exists the value is
			// buffered, otherwise it is sent as integer 1 or 0.
			[param:MarshalAs( UnmanagedType.U1 )]
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", value ? 1 : 0 );
			}
			[return:MarshalAs( UnmanagedType.U1 )]
			get
			{
				var TempStorage = __VCL_TMP_Storage__;
				// An unassigned slot falls through to the native value, then to true, which
				// matches the DefaultValue attribute.
				if( TempStorage != null && TempStorage.Enabled.IsAssigned() )
					return TempStorage.Enabled.Get();
				if( Get_Own_Handle() != 0 )
					return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" ) != 0;
				return true;
			}
		}

        [Description("Pauses or resumes the audio playback.")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Editor(typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool Paused
		{
			// Same buffering rule as Enabled, sent to the native "Paused" property as 1 or 0.
			[param:MarshalAs( UnmanagedType.U1 )]
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Paused.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Paused", value ? 1 : 0 );
			}
			[return:MarshalAs( UnmanagedType.U1 )]
			get
			{
				var TempStorage = __VCL_TMP_Storage__;
				// Unlike Enabled, the slot is returned whenever storage exists, even if it was
				// never set, so the native value is not consulted then.
				if( TempStorage != null )
					return TempStorage.Paused.Get();
				if( Get_Own_Handle() != 0 )
					return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Paused" ) != 0;
				return false;
			}
		}

        [Description("Specifies the clock source - internal or external.")]
        [Browsable(true)]
        [DefaultValue(ClockSource.Internal)]
        [Editor(typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Ixvotix.SignalLab.ClockSource ClockSource
		{
			// The enum is sent as its integer value and cast back on reading.
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ClockSource.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "ClockSource", (int) value );
			}
			get
			{
				var TempStorage = __VCL_TMP_Storage__;
				// Falls back to the native value, then to ClockSource.Internal, matching the
				// DefaultValue attribute.
				if( TempStorage != null && TempStorage.ClockSource.IsAssigned() )
					return TempStorage.ClockSource.Get();
				if( Get_Own_Handle() != 0 )
					return (Ixvotix.SignalLab.ClockSource) Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "ClockSource" );
				return ClockSource.Internal;
			}
		}

        [Description("Replayed again after the end.")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Editor(typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool Loop
		{
			// Buffered like Enabled; the getter, like Paused, returns the storage slot whenever
			// storage exists.
			[param:MarshalAs( UnmanagedType.U1 )]
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Loop.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Loop", value ? 1 : 0 );
			}
			[return:MarshalAs( UnmanagedType.U1 )]
			get
			{
				var TempStorage = __VCL_TMP_Storage__;
				if( TempStorage != null )
					return TempStorage.Loop.Get();
				if( Get_Own_Handle() != 0 )
					return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Loop" ) != 0;
				return false;
			}
		}

        [Description("Name of the file to be Played.")]
        [Browsable(true)]
        [DefaultValue("")]
        [Editor(typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string FileName
		{
			// Uses the string property calls rather than the integer ones; otherwise the same
			// buffering rule.
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.FileName.Set( value );
				else
					Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "FileName", value );
			}
			get
			{
				// With storage present the slot is returned unconditionally; with neither storage
				// nor handle the result is "", matching DefaultValue("").
				var TempStorage = __VCL_TMP_Storage__;
				if( TempStorage != null )
					return TempStorage.FileName.Get();
				if( Get_Own_Handle() != 0 )
					return Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "FileName" );
				return "";
			}
		}

        [Description("Send Stop/Start notification when changing file.")]
        [Browsable(true)]
        [DefaultValue(true)]
        [Editor(typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool RestartOnNewFile
		{
			// Buffered like Enabled and sent as 1 or 0.
			[param:MarshalAs( UnmanagedType.U1 )]
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.RestartOnNewFile.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "RestartOnNewFile", value ? 1 : 0 );
			}
			[return:MarshalAs( UnmanagedType.U1 )]
			get
			{
				var TempStorage = __VCL_TMP_Storage__;
				// Checked with IsAssigned, so it can fall through to the native value and then to
				// true.
				if( TempStorage != null && TempStorage.RestartOnNewFile.IsAssigned() )
					return TempStorage.RestartOnNewFile.Get();
				if( Get_Own_Handle() != 0 )
					return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "RestartOnNewFile" ) != 0;
				return true;
			}
		}

        [Description("Specifies the priority of the component as a pump.")]
        [Browsable(true)]
        [Editor(typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int PumpPriority
		{
			// Has no DefaultValue attribute; the value is passed through as an integer unchanged.
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.PumpPriority.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "PumpPriority", value );
			}
			get
			{
				var TempStorage = __VCL_TMP_Storage__;
				// Returns the slot whenever storage exists; with neither storage nor a handle the
				// result is 0.
				if( TempStorage != null )
					return TempStorage.PumpPriority.Get();
				if( Get_Own_Handle() != 0 )
					return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "PumpPriority" );
				return 0;
			}
		}

        [Description("Number of buffers to be prepared before the audio is started.")]
        [Browsable(true)]
        [Editor(typeof( Ixvotix.Design.AudioLab.LocalPropertyEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public uint BuffersAhead
		{
			// The native call takes an int, so the value is cast in an unchecked context.
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.BuffersAhead.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "BuffersAhead", (int) value);
			}
			get
			{
				var TempStorage = __VCL_TMP_Storage__;
				if( TempStorage != null )
					return TempStorage.BuffersAhead.Get();
				if( Get_Own_Handle() != 0 )
					return (uint) Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "BuffersAhead" );
				return 0;
			}
		}

        [Description("The total time of the opened file.")]
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long DurationTime
		{
			get
			{
				// Read-only and never buffered: the handle is passed to the native call even when
				// it is zero.
				return Ixvotix.AudioLab.Native.TALDSAudioPlayer.GetDurationTime(Get_Own_Handle());
			}
		}

        [Description("Current time being played.")]
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long CurrentTime
		{
			// Buffered like the settings, but with a handle it calls SetDSCurrentTime instead of
			// the generic property setter.
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.CurrentTime.Set( value );
				else
					Ixvotix.AudioLab.Native.TALDSAudioPlayer.SetDSCurrentTime(Get_Own_Handle(), value);
			}
			get
			{
				// With storage present this returns the buffered slot rather than the live
				// playback time.
				var TempStorage = __VCL_TMP_Storage__;
				if( TempStorage != null )
					return TempStorage.CurrentTime.Get();
				if( Get_Own_Handle() != 0 )
					return Ixvotix.AudioLab.Native.TALDSAudioPlayer.GetDSCurrentTime(Get_Own_Handle());
				return 0;
			}
		}

        [Description("Returns the total number of audio samples in the file.")]
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long SamplesCount
		{
			get
			{
				// Read-only; always asks the native player through the handle, with no storage
				// fallback.
				return Ixvotix.AudioLab.Native.TALDSAudioPlayer.GetSamplesCount(Get_Own_Handle());
			}
		}

        [Description("Current audio sample being played.")]
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long CurrentSample
		{
			// Same buffering scheme as CurrentTime, using SetCurrentSample and GetCurrentSample
			// for the native side.
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.CurrentSample.Set( value );
				else
					Ixvotix.AudioLab.Native.TALDSAudioPlayer.SetCurrentSample(Get_Own_Handle(), value);
			}
			get
			{
				var TempStorage = __VCL_TMP_Storage__;
				if( TempStorage != null )
					return TempStorage.CurrentSample.Get();
				if( Get_Own_Handle() != 0 )
					return Ixvotix.AudioLab.Native.TALDSAudioPlayer.GetCurrentSample(Get_Own_Handle());
				return 0;
			}
		}

        [Description("Returns the current audio format.")]
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WaveFormatExtensible WaveFormat
		{
			get
			{
				// Read-only native query; there is no buffered or default value.
				return Ixvotix.AudioLab.Native.TALDSAudioPlayer.GetVC_WaveFormat(Get_Own_Handle());
			}
		}

        /// <summary>
        /// The playback commands bypass the temporary storage and call the native player directly
        /// with the current handle.
        /// </summary>
        public void Pause()
        {
			Ixvotix.AudioLab.Native.TALDSAudioPlayer.Pause(Get_Own_Handle());
        }

        public void Resume()
        {
			Ixvotix.AudioLab.Native.TALDSAudioPlayer.Resume(Get_Own_Handle());
        }

        public void Start()
        {
			Ixvotix.AudioLab.Native.TALDSAudioPlayer.Start(Get_Own_Handle());
        }

        public void Stop()
        {
			Ixvotix.AudioLab.Native.TALDSAudioPlayer.Stop(Get_Own_Handle());
        }

        /// <summary>
        /// Like the other commands, passes only the handle to the native side.
        /// </summary>
        public void Pump()
        {
			Ixvotix.AudioLab.Native.TALDSAudioPlayer.Pump(Get_Own_Handle());
        }

        /// <summary>
        /// Open and Close act on the native player right away with the current handle.
        /// </summary>
        public void Open()
        {
			Ixvotix.AudioLab.Native.TALDSAudioPlayer.Open(Get_Own_Handle());
        }

        public void Close()
        {
			Ixvotix.AudioLab.Native.TALDSAudioPlayer.Close(Get_Own_Handle());
        }

        /// <summary>
        /// Runs from every constructor; the order matters because later steps use the native object
        /// and the fields built here.
        /// </summary>
        protected void _VCL_InitializeDefaults( [MarshalAs( UnmanagedType.U1 )] bool FormInitSection )
        {
            // The native library is loaded before OpenVcl creates the "TALDSAudioPlayer" object.
            Ixvotix.AudioLab.Native.TALDSAudioPlayer._LoagVCLLibrary_();
            // The native object is opened only when m_InUpdate is 0.
            if( m_InUpdate == 0 )
                OpenVcl( "TALDSAudioPlayer", FormInitSection );

			// The dispatchers must exist before any handler is added, because the event accessors
			// call AddReff and RemoveReff on them without a null check.
			__m_VCL_OnProgressDispatch = new Ixvotix.AudioLab.Native.ALDSAudioPlayer._ProgressEvent_( this );
			__m_VCL_OnStopDispatch = new Ixvotix.AudioLab.Native.ALDSAudioPlayer._EventHandler_( this );
			__m_VCL_Graph = new DSGraph( this, "Graph" );

			// Each pin is created under its property name and registered at once; these are the
			// same six pins deleted in Dispose.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin" );
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin( this, "FileNamePin" );
			OpenWire.Proxy.Pin.OWPinRegister( FileNamePin );
			__m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin( this, "ProgressPin" );
			OpenWire.Proxy.Pin.OWPinRegister( ProgressPin );
			__m_VCL_PausePin = new OpenWire.Proxy.StatePin( this, "PausePin" );
			OpenWire.Proxy.Pin.OWPinRegister( PausePin );
			__m_VCL_ClockPin = new OpenWire.Proxy.SinkPin( this, "ClockPin" );
			OpenWire.Proxy.Pin.OWPinRegister( ClockPin );

			// The base defaults run last, after all fields of this class are in place.
			base._VCL_InitializeDefaults( FormInitSection );
        }

        /// <summary>
        /// If _VCL_InitializeDefaults throws, the flag stays false and the finally block disposes
        /// the base before the exception continues to the caller.
        /// </summary>
        public DSAudioPlayer( [MarshalAs( UnmanagedType.U1 )] bool FormInitSection) : base( FormInitSection )
        {
            bool InitAlreadyCalled = false;
            try
            {
              _VCL_InitializeDefaults( FormInitSection );
              InitAlreadyCalled = true;
            }
            finally
            {
                if( !InitAlreadyCalled )
                  base.Dispose(true);
            }
        }

        /// <summary>
        /// A non-null root is passed on as FormInitSection = true; otherwise it uses the same
        /// failure handling as the constructor above.
        /// </summary>
        public DSAudioPlayer( IComponent root) : base( root )
        {
            bool InitAlreadyCalled = false;
            try
            {
                _VCL_InitializeDefaults( root != null );
                InitAlreadyCalled = true;
            }
            finally
            {
                if( !InitAlreadyCalled )
                  base.Dispose(true);
            }
        }

        /// <summary>
        /// Initialises with FormInitSection false and uses the same dispose-on-failure guard.
        /// </summary>
        public DSAudioPlayer()
        {
            bool InitAlreadyCalled = false;
            try
            {
                _VCL_InitializeDefaults( false );
                InitAlreadyCalled = true;
            }
            finally
            {
                if( !InitAlreadyCalled )
                  base.Dispose(true);
            }
        }

        /// <summary>
        /// On a managed dispose, cleanup runs inside try so that base.Dispose(true) still runs in
        /// finally if any step throws; a finalizer-path dispose only calls the base.
        /// </summary>
        protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
        {
            if( disposing )
            {
              try
              {
			  	(__VCL_TMP_Storage__ as IDisposable)?.Dispose();
                // Clears the native event references for both events before the pins and graph are
                // released.
                __m_VCL_OnProgressDispatch.ClearReff( Get_Own_Handle(), "OnProgress" );
                __m_VCL_OnStopDispatch.ClearReff( Get_Own_Handle(), "OnStop" );

                // Pins are removed from the OpenWire registry before their proxies are disposed
                // below.
                OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
                OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
                OpenWire.Proxy.Pin.OWPinDeleted( FileNamePin );
                OpenWire.Proxy.Pin.OWPinDeleted( ProgressPin );
                OpenWire.Proxy.Pin.OWPinDeleted( PausePin );
                OpenWire.Proxy.Pin.OWPinDeleted( ClockPin );
                (__m_VCL_Graph as IDisposable)?.Dispose();

                (__m_VCL_OutputPin as IDisposable)?.Dispose();
                (__m_VCL_EnablePin as IDisposable)?.Dispose();
                (__m_VCL_FileNamePin as IDisposable)?.Dispose();
                (__m_VCL_ProgressPin as IDisposable)?.Dispose();
                (__m_VCL_PausePin as IDisposable)?.Dispose();
                (__m_VCL_ClockPin as IDisposable)?.Dispose();
              }
              finally
              {
                // Runs whether or not the cleanup above succeeded.
                base.Dispose( true );
              }
            }
            else
                base.Dispose( false );
        }
    }
}
