/*
 * Wraps a native Ogg audio player object as a designer-visible component. Each property reads or
 * writes the native object through its handle, but while no handle exists it keeps values in a
 * private temporary storage object instead. VCL_PopulateStorage snapshots current native values
 * into that storage, and VCL_PopulateFromStorage replays the assigned ones once a handle is
 * available, then disposes the storage. Events keep a managed delegate chain and hand it to a
 * dispatcher registered under a native event name. Every constructor runs _VCL_InitializeDefaults,
 * which creates and registers six pins that ReleaseResources later unregisters and disposes.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using OpenWire.Proxy;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.SignalLab;

namespace Ixvotix
{
namespace AudioLab
{
	/// <summary>
	/// Component that plays an Ogg file through a native player and exposes its audio output,
	/// progress, file name, enable, pause and clock connections as pins.
	/// </summary>
	[Designer(typeof(Design.AudioLab.LocalComponentDesigner))]
	[ToolboxBitmap(typeof(OggPlayer))]
	[ToolboxItem(true)]
	[Description( "Plays audio from Ogg file." )]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class OggPlayer : Vcl.VclComponent
	{
        /// <summary>
        /// Pin fields are replaced by the property setters and by _VCL_InitializeDefaults, not
        /// mutated in place; each new pin is registered right after it is created.
        /// </summary>
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        private OpenWire.Proxy.SinkPin __m_VCL_FileNamePin;
        private OpenWire.Proxy.SourcePin __m_VCL_ProgressPin;
        private OpenWire.Proxy.StatePin __m_VCL_EnablePin;
        private OpenWire.Proxy.StatePin __m_VCL_PausePin;
        private OpenWire.Proxy.SinkPin __m_VCL_ClockPin;
        /// <summary>
        /// Each event keeps two fields: the managed delegate chain and the dispatcher object that
        /// forwards native callbacks for that event.
        /// </summary>
        private AudioProgressEvent __m_VCL_OnProgress;
        private Native.ALOggPlayer._AudioProgressEvent_ __m_VCL_OnProgressDispatch;
        private System.EventHandler __m_VCL_OnStop;
        private Native.ALOggPlayer._EventHandler_ __m_VCL_OnStopDispatch;
        private Ixvotix.SignalLab.ErrorEvent __m_VCL_OnError;
        private Native.ALOggPlayer._ErrorEvent_ __m_VCL_OnErrorDispatch;
        /// <summary>
        /// Non-null means property values are held here rather than on the native object; every
        /// property getter and setter checks this first.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Owned child object; it is recreated by _VCL_InitializeDefaults and the PlaySegment
        /// setter, and disposed in ReleaseResources.
        /// </summary>
        private AudioPlayerSegment __m_VCL_PlaySegment;

        /// <summary>
        /// Teardown in a fixed order: pending storage first, then native event links, then pin
        /// registrations, then the owned segment and the pin objects themselves.
        /// </summary>
        private void ReleaseResources()
        {
            // Makes a repeated Dispose a no-op once the base has marked the component disposed.
            if(m_IsDisposed)
				return;
            if (__VCL_TMP_Storage__ != null)
            {
                if (__VCL_TMP_Storage__ is System.IDisposable)
                    ((System.IDisposable)__VCL_TMP_Storage__).Dispose();
            }
            // The dispatchers are created in _VCL_InitializeDefaults, which every constructor
            // calls, so they are set by the time this runs; each call passes the same event name
            // used when the handler was added.
            __m_VCL_OnProgressDispatch.ClearReff(Get_Own_Handle(), "OnProgress");
            __m_VCL_OnStopDispatch.ClearReff(Get_Own_Handle(), "OnStop");
            __m_VCL_OnErrorDispatch.ClearReff(Get_Own_Handle(), "OnError");
            // Pins are unregistered through their properties before the backing objects are
            // disposed below, so deregistration still sees live pin objects.
            OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
            OpenWire.Proxy.Pin.OWPinDeleted(FileNamePin);
            OpenWire.Proxy.Pin.OWPinDeleted(ProgressPin);
            OpenWire.Proxy.Pin.OWPinDeleted(EnablePin);
            OpenWire.Proxy.Pin.OWPinDeleted(PausePin);
            OpenWire.Proxy.Pin.OWPinDeleted(ClockPin);
            if (__m_VCL_PlaySegment!=null)
                __m_VCL_PlaySegment.Dispose();
            if (__m_VCL_OutputPin is System.IDisposable)
                ((System.IDisposable)__m_VCL_OutputPin).Dispose();
            if (__m_VCL_FileNamePin is System.IDisposable)
                ((System.IDisposable)__m_VCL_FileNamePin).Dispose();
            if (__m_VCL_ProgressPin is System.IDisposable)
                ((System.IDisposable)__m_VCL_ProgressPin).Dispose();
            if (__m_VCL_EnablePin is System.IDisposable)
                ((System.IDisposable)__m_VCL_EnablePin).Dispose();
            if (__m_VCL_PausePin is System.IDisposable)
                ((System.IDisposable)__m_VCL_PausePin).Dispose();
            if (__m_VCL_ClockPin is System.IDisposable)
                ((System.IDisposable)__m_VCL_ClockPin).Dispose();
        }

		/// <summary>
		/// On the disposing path managed resources are released first, and base.Dispose(true) sits
		/// in finally so the base still cleans up if ReleaseResources throws; the finalizer path
		/// touches only the base.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) 
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose( true );
                }
			else
			    base.Dispose( false );
		}
        
		/// <summary>
		/// Reports whether property values are currently parked in temporary storage rather than on
		/// the native object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Get_Has_Storage()
		{
			bool Result = ( __VCL_TMP_Storage__ != null ? true : false );
			return Result;
		}
		
		/// <summary>
		/// Only builds storage when none exists, so a second call keeps the first snapshot instead
		/// of overwriting it.
		/// </summary>
		public override void VCL_PopulateStorage( [MarshalAs(UnmanagedType.U1)] bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ LStorage = new __T_VCL_TMP_STORAGE__();
				// Without a handle the new storage stays empty, with nothing marked assigned, so a
				// later replay changes nothing until setters fill it.
				if( Get_Own_Handle() != 0 )
				{
					// These reads go to the native object because storage is still null here;
					// assigning the field before copying would make the getters read the empty
					// storage instead.
					LStorage.FileName.Set( FileName );
					LStorage.RestartOnNewFile.Set( RestartOnNewFile );
					
					LStorage.PumpPriority.Set( PumpPriority );
					LStorage.Enabled.Set( Enabled );
					LStorage.Paused.Set( Paused );
					LStorage.Loop.Set( Loop );
					LStorage.ClockSource.Set( ClockSource );
					LStorage.Rate.Set( Rate );
					LStorage.BufferSize.Set( BufferSize );
					LStorage.Streaming.Set( Streaming );
				}
				
				__VCL_TMP_Storage__ = LStorage;
			}

			// The base call runs whether or not storage was just created.
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Replays pending values only when a handle exists; without one the storage is left in
		/// place for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != 0 )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__;
					// The field is cleared before replay so each setter below sees no storage and
					// writes to the native object instead of back into the same storage.
					__VCL_TMP_Storage__ = null;
					
					// Only values that were actually set are replayed; unassigned ones keep
					// whatever the native object already has.
					if( LStorage.FileName.IsAssigned() )
						FileName = LStorage.FileName.Get();
					if( LStorage.RestartOnNewFile.IsAssigned() )
						RestartOnNewFile = LStorage.RestartOnNewFile.Get();
					
					if( LStorage.PumpPriority.IsAssigned() )
						PumpPriority = LStorage.PumpPriority.Get();
					if( LStorage.Enabled.IsAssigned() )
						Enabled = LStorage.Enabled.Get();
					if( LStorage.Paused.IsAssigned() )
						Paused = LStorage.Paused.Get();
					if( LStorage.Loop.IsAssigned() )
						Loop = LStorage.Loop.Get();
					if( LStorage.ClockSource.IsAssigned() )
						ClockSource = LStorage.ClockSource.Get();
					if( LStorage.Rate.IsAssigned() )
						Rate = LStorage.Rate.Get();
					if( LStorage.BufferSize.IsAssigned() )
						BufferSize = LStorage.BufferSize.Get();
					if( LStorage.Streaming.IsAssigned() )
						Streaming = LStorage.Streaming.Get();
						
					if( LStorage is System.IDisposable )
						( ( System.IDisposable )LStorage ).Dispose();
						
				}
				// Runs even when no storage was pending, handing each dispatcher the current
				// managed chain under its native event name.
				__m_VCL_OnProgressDispatch.CheckReff(Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress);
				__m_VCL_OnStopDispatch.CheckReff(Get_Own_Handle(), "OnStop", __m_VCL_OnStop);
				__m_VCL_OnErrorDispatch.CheckReff(Get_Own_Handle(), "OnError", __m_VCL_OnError);
			}

			base.VCL_PopulateFromStorage();
		}
		/// <summary>
		/// Holds one slot per stored property; IsAssigned tells a value that was set apart from one
		/// never touched. PlaySegment and the pins are not kept here.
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
			public Vcl.VclTmpStorage<int> Rate;
			public Vcl.VclTmpStorage<int> BufferSize;
			public Vcl.VclTmpStorage<bool> Streaming;
		}
        
        /// <summary>
        /// The add accessor combines the handler into the chain first and then passes the whole
        /// combined chain, not only the new handler, to the dispatcher.
        /// </summary>
        [Description("Player progress notification event.")]
        public event AudioProgressEvent Progress
        {
            add
            {
                __m_VCL_OnProgress = (AudioProgressEvent)Delegate.Combine(__m_VCL_OnProgress, value);
                __m_VCL_OnProgressDispatch.AddReff(Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress);
            }
            remove
            {
                // After the last handler is removed the chain becomes null, and that null is what
                // RemoveReff receives.
                __m_VCL_OnProgress = (AudioProgressEvent)Delegate.Remove(__m_VCL_OnProgress, value);
                __m_VCL_OnProgressDispatch.RemoveReff(Get_Own_Handle(), "OnProgress", __m_VCL_OnProgress);
            }
        }
        
        [Description("Occurs when the playback stops.")]
        public event System.EventHandler Stopped
        {
            add
            {
                // Same pattern as Progress: the full combined chain is passed on each add and
                // remove.
                __m_VCL_OnStop = (System.EventHandler)Delegate.Combine(__m_VCL_OnStop, value);
                __m_VCL_OnStopDispatch.AddReff(Get_Own_Handle(), "OnStop", __m_VCL_OnStop);
            }
            remove
            {
                __m_VCL_OnStop = (System.EventHandler)Delegate.Remove(__m_VCL_OnStop, value);
                __m_VCL_OnStopDispatch.RemoveReff(Get_Own_Handle(), "OnStop", __m_VCL_OnStop);
            }
        }
        
        [Description("Occurs on Ogg file error.")]
        public event Ixvotix.SignalLab.ErrorEvent Error
        {
            add
            {
                // Same pattern as Progress, registered under the "OnError" name.
                __m_VCL_OnError = (Ixvotix.SignalLab.ErrorEvent)Delegate.Combine(__m_VCL_OnError, value);
                __m_VCL_OnErrorDispatch.AddReff(Get_Own_Handle(), "OnError", __m_VCL_OnError);
            }
            remove
            {
                __m_VCL_OnError = (Ixvotix.SignalLab.ErrorEvent)Delegate.Remove(__m_VCL_OnError, value);
                __m_VCL_OnErrorDispatch.RemoveReff(Get_Own_Handle(), "OnError", __m_VCL_OnError);
            }
        }
        
        /// <summary>
        /// The setter never stores the assigned pin itself; it builds a fresh SourcePin from it
        /// under the fixed name "OutputPin" and registers that new object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("OpenWire"), Browsable(true), Description("The Audio Output Pin of the player.")]
		public OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			set
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
			}
		}
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("OpenWire"), Browsable(true), Description("The File Name Pin of the Player.")]
		public OpenWire.Proxy.SinkPin FileNamePin
		{
			get
			{
				return __m_VCL_FileNamePin;
			}
			set
			{
				// As with OutputPin, a new SinkPin is built from the given value and registered.
				__m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin(this, "FileNamePin", value);
				OpenWire.Proxy.Pin.OWPinRegister(FileNamePin);
			}
		}
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("OpenWire"), Browsable(true), Description("The Play Progress Pin of the player.")]
		public OpenWire.Proxy.SourcePin ProgressPin
		{
			get
			{
				return __m_VCL_ProgressPin;
			}
			set
			{
				// Builds a fresh SourcePin under "ProgressPin" from the value and registers it.
				__m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin(this, "ProgressPin", value);
				OpenWire.Proxy.Pin.OWPinRegister(ProgressPin);
			}
		}
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("OpenWire"), Browsable(true), Description("The enable pin of the component.")]
		public OpenWire.Proxy.StatePin EnablePin
		{
			get
			{
				return __m_VCL_EnablePin;
			}
			set
			{
				// Builds a fresh StatePin under "EnablePin" from the value and registers it.
				__m_VCL_EnablePin = new OpenWire.Proxy.StatePin(this, "EnablePin", value);
				OpenWire.Proxy.Pin.OWPinRegister(EnablePin);
			}
		}
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("OpenWire"), Browsable(true), Description("The Pause Pin of the Player.")]
		public OpenWire.Proxy.StatePin PausePin
		{
			get
			{
				return __m_VCL_PausePin;
			}
			set
			{
				// Builds a fresh StatePin under "PausePin" from the value and registers it.
				__m_VCL_PausePin = new OpenWire.Proxy.StatePin(this, "PausePin", value);
				OpenWire.Proxy.Pin.OWPinRegister(PausePin);
			}
		}
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("OpenWire"), Browsable(true), Description("The external clock pin for the player.")]
		public OpenWire.Proxy.SinkPin ClockPin
		{
			get
			{
				return __m_VCL_ClockPin;
			}
			set
			{
				// Builds a fresh SinkPin under "ClockPin" from the value and registers it.
				__m_VCL_ClockPin = new OpenWire.Proxy.SinkPin(this, "ClockPin", value);
				OpenWire.Proxy.Pin.OWPinRegister(ClockPin);
			}
		}
        
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("A segment of the file to be played.")]
		[Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		public AudioPlayerSegment PlaySegment
		{
			get
			{
				return __m_VCL_PlaySegment;
			}
			set
			{
				// The current segment is detached as a child before a new one is built from the
				// assigned value.
				Remove_VCL_Child(__m_VCL_PlaySegment);
				__m_VCL_PlaySegment = new AudioPlayerSegment(this, "PlaySegment", value);
			}
		}
        
        [DefaultValue(""), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Name of the Ogg file to be Played.")]
        [Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		
		public string FileName
		{
			// Lookup order used by every property here: pending storage, then the native object,
			// then a default that matches the DefaultValue attribute (an empty string for this
			// one).
			get
			{
				string Result;
				if( __VCL_TMP_Storage__ != null )
					Result = __VCL_TMP_Storage__.FileName.Get();
				else
					if( Get_Own_Handle() != 0 )
					{
						string LStorageResult = Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "FileName" );
						Result = LStorageResult;
					}
					else
						Result = "";
				return Result;
			}
			set
			{
				// Setter pattern shared by the other properties: with no handle, storage is
				// created on demand; whenever storage exists, even with a handle, the value goes
				// there and reaches the native object only at VCL_PopulateFromStorage.
				if( Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.FileName.Set( value );
				else
					Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "FileName", value );
					;
			}
		}
        
        [DefaultValue(true), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Send Stop/Start notification when switching files.")]
        [Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		
		public bool RestartOnNewFile
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The native side holds booleans as integers; any nonzero value reads as true, and
				// the fallback true matches DefaultValue(true).
				bool Result;
				if( __VCL_TMP_Storage__ != null )
					Result = __VCL_TMP_Storage__.RestartOnNewFile.Get();
				else
					if( Get_Own_Handle() != 0 )
					{
						int LStorageResult = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "RestartOnNewFile" );
						Result = ( LStorageResult != 0 ? true : false );
					}
					else
						Result = true;
				return Result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if( Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.RestartOnNewFile.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "RestartOnNewFile", ( value ? 1 : 0 ) );
					;
			}
		}
        
        /// <summary>
        /// There is no DefaultValue attribute here; the fallback without a handle is 0.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Specifies the priority of the component as a pump.")]
        [Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		
		public int PumpPriority
		{
			get
			{
				int Result;
				if( __VCL_TMP_Storage__ != null )
					Result = __VCL_TMP_Storage__.PumpPriority.Get();
				else
					if( Get_Own_Handle() != 0 )
					{
						// The integer is returned as is, with no range check on the managed side.
						Result = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "PumpPriority" );
					}
					else
						Result = 0;
				return Result;
			}
			set
			{
				if( Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.PumpPriority.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "PumpPriority", value );
					;
			}
		}
        
        [DefaultValue(true), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Enables/Disables the player.")]
        [Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		
		public bool Enabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Nonzero native value means enabled; the fallback true matches
				// DefaultValue(true).
				bool Result;
				if( __VCL_TMP_Storage__ != null )
					Result = __VCL_TMP_Storage__.Enabled.Get();
				else
					if( Get_Own_Handle() != 0 )
					{
						int LStorageResult = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Enabled" );
						Result = ( LStorageResult != 0 ? true : false );
					}
					else
						Result = true;
				return Result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if( Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Enabled", ( value ? 1 : 0 ) );
					;
			}
		}
        
        [DefaultValue(false), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Pauses or resumes the playback.")]
        [Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		
		public bool Paused
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Nonzero native value means paused; the fallback false matches
				// DefaultValue(false).
				bool Result;
				if( __VCL_TMP_Storage__ != null )
					Result = __VCL_TMP_Storage__.Paused.Get();
				else
					if( Get_Own_Handle() != 0 )
					{
						int LStorageResult = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Paused" );
						Result = ( LStorageResult != 0 ? true : false );
					}
					else
						Result = false;
				return Result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if( Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Paused.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Paused", ( value ? 1 : 0 ) );
					;
			}
		}
        
        [DefaultValue(false), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Replayed again after the end.")]
        [Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		
		public bool Loop
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Nonzero native value means looping; the fallback false matches
				// DefaultValue(false).
				bool Result;
				if( __VCL_TMP_Storage__ != null )
					Result = __VCL_TMP_Storage__.Loop.Get();
				else
					if( Get_Own_Handle() != 0 )
					{
						int LStorageResult = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Loop" );
						Result = ( LStorageResult != 0 ? true : false );
					}
					else
						Result = false;
				return Result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if( Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Loop.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Loop", ( value ? 1 : 0 ) );
					;
			}
		}
        
        [DefaultValue(ClockSource.Internal), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Specifies the clock source - internal or external.")]
        [Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		
		public ClockSource ClockSource
		{
			// The enum reaches the native side as its integer
			// value.
			get
			{
				// Read back in the same way as the setter writes: storage first, then the native
				// object, else the DefaultValue.
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.ClockSource.Get();
				if( Get_Own_Handle() != 0 )
					return ( ClockSource )Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "ClockSource" );
				return ClockSource.Internal;
			}
			set
			{
				if( Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ClockSource.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "ClockSource", (int)value );
					;
			}
		}
        
        [DefaultValue(10000), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Specifies the sample rate of the Ogg player.")]
        [Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		
		public int Rate
		{
			get
			{
				// The fallback 10000 matches the DefaultValue(10000) attribute, so an unsaved
				// value reads back as the designer default.
				int Result;
				if( __VCL_TMP_Storage__ != null )
					Result = __VCL_TMP_Storage__.Rate.Get();
				else
					if( Get_Own_Handle() != 0 )
					{
						int LStorageResult = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Rate" );
						Result = LStorageResult;
					}
					else
						Result = 10000;
				return Result;
			}
			set
			{
				if( Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Rate.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Rate", value );
					;
			}
		}

#pragma warning disable 618
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Desired size of the audio buffer.")]
        [Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		public int BufferSize
		{
			get
			{
				int Result;
				if( __VCL_TMP_Storage__ != null )
					Result = __VCL_TMP_Storage__.BufferSize.Get();
				else
					if( Get_Own_Handle() != 0 )
					{
						// Unlike the other properties, this value is read through a dedicated
						// native call using Get_Own_Handle() rather than a named property on
						// Get_VCL_Handle().
						Result = Native.TALOggPlayer.GetBufferSize( Get_Own_Handle() );
					}
					else
						Result = 0;
				return Result;
			}
			set
			{
				if( Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.BufferSize.Set( value );
				else
					Native.TALOggPlayer.SetBufferSize( Get_Own_Handle(), value );
					;
			}
		}
#pragma warning restore 618

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Configure for URL remote streaming.")]
        [Editor(typeof(Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		
		[DefaultValue(false)]
		public bool Streaming
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Nonzero native value means streaming is on; the fallback false matches
				// DefaultValue(false).
				bool Result;
				if( __VCL_TMP_Storage__ != null )
					Result = __VCL_TMP_Storage__.Streaming.Get();
				else
					if( Get_Own_Handle() != 0 )
					{
						int LStorageResult = Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "Streaming" );
						Result = ( LStorageResult != 0 ? true : false );
					}
					else
						Result = false;
				return Result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if( Get_Own_Handle() == 0 )
				{
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Streaming.Set( value );
				else
					Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "Streaming", ( value ? 1 : 0 ) );
					;
			}
		}
        
        /// <summary>
        /// The playback commands below have no storage path; they pass Get_Own_Handle() straight to
        /// the native player, so they act only through the native object.
        /// </summary>
        public void Pump()
        {
            Native.TALOggPlayer.Pump( Get_Own_Handle() );
        }
        
        public void Start()
        {
            Native.TALOggPlayer.Start( Get_Own_Handle() );
        }
        
        public void Stop()
        {
            Native.TALOggPlayer.Stop( Get_Own_Handle() );
        }
        
        public void Pause()
        {
            Native.TALOggPlayer.Pause( Get_Own_Handle() );
        }
        
        public void Resume()
        {
            Native.TALOggPlayer.Resume( Get_Own_Handle() );
        }
		
		/// <summary>
		/// Re-registers the current pin objects, then lets the base register its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
			OpenWire.Proxy.Pin.OWPinRegister(FileNamePin);
			OpenWire.Proxy.Pin.OWPinRegister(ProgressPin);
			OpenWire.Proxy.Pin.OWPinRegister(EnablePin);
			OpenWire.Proxy.Pin.OWPinRegister(PausePin);
			OpenWire.Proxy.Pin.OWPinRegister(ClockPin);
			base._VCL_RegisterPins();
		}
		
		/// <summary>
		/// Mirror of _VCL_RegisterPins: these pins are unregistered first, then the base's.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
			OpenWire.Proxy.Pin.OWPinDeleted(FileNamePin);
			OpenWire.Proxy.Pin.OWPinDeleted(ProgressPin);
			OpenWire.Proxy.Pin.OWPinDeleted(EnablePin);
			OpenWire.Proxy.Pin.OWPinDeleted(PausePin);
			OpenWire.Proxy.Pin.OWPinDeleted(ClockPin);
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// Discards pending values without replaying them, unlike VCL_PopulateFromStorage, and then
		/// clears the segment's own storage before the base's.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__ is System.IDisposable )
					( (System.IDisposable)__VCL_TMP_Storage__ ).Dispose();
				__VCL_TMP_Storage__ = null;
			}
			
			// Assumes the segment exists, which _VCL_InitializeDefaults ensures.
			__m_VCL_PlaySegment.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		
		/// <summary>
		/// Does nothing while m_InUpdate is nonzero, as during the constructors that increment it.
		/// </summary>
		public override void MakeVCLInstance( [MarshalAs(UnmanagedType.U1)] bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				// Opened is false here, so the native object is opened again and the dispatchers,
				// segment and pins are all rebuilt.
				_VCL_InitializeDefaults( false, false );
				// Storage is kept when called from an add-range path, so pending values are not
				// discarded there.
				if( !FromAddRange )
					VCL_DestroyIntStorge();
			}
		}
        
		/// <summary>
		/// Shared setup for every constructor: load the native library, open the native object
		/// unless already opened, then create dispatchers, the segment and pins.
		/// </summary>
		protected void _VCL_InitializeDefaults( [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool Opened )
		{
            Ixvotix.AudioLab.Native.TALOggPlayer._LoagVCLLibrary_();
            if( !Opened )
				OpenVcl( "TALOggPlayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ) );

            __m_VCL_OnProgressDispatch = new Native.ALOggPlayer._AudioProgressEvent_(this);
            
            __m_VCL_OnStopDispatch = new Native.ALOggPlayer._EventHandler_(this);
            
            __m_VCL_OnErrorDispatch = new Native.ALOggPlayer._ErrorEvent_(this);
            
            // Any earlier segment is detached before its replacement is created, so a repeated
            // initialization does not leave two segment children.
            Remove_VCL_Child(__m_VCL_PlaySegment);
            __m_VCL_PlaySegment = new AudioPlayerSegment(this, "PlaySegment");
            // Each pin is registered immediately after it is created, in the same order
            // _VCL_RegisterPins uses.
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
            __m_VCL_FileNamePin = new OpenWire.Proxy.SinkPin(this, "FileNamePin");
            OpenWire.Proxy.Pin.OWPinRegister(FileNamePin);
            __m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin(this, "ProgressPin");
            OpenWire.Proxy.Pin.OWPinRegister(ProgressPin);
            __m_VCL_EnablePin = new OpenWire.Proxy.StatePin(this, "EnablePin");
            OpenWire.Proxy.Pin.OWPinRegister(EnablePin);
            __m_VCL_PausePin = new OpenWire.Proxy.StatePin(this, "PausePin");
            OpenWire.Proxy.Pin.OWPinRegister(PausePin);
            __m_VCL_ClockPin = new OpenWire.Proxy.SinkPin(this, "ClockPin");
            OpenWire.Proxy.Pin.OWPinRegister(ClockPin);

			// Passes Opened as true because this level has already handled opening the native
			// object.
			base._VCL_InitializeDefaults( FormInitSection, true );
        }
        
		/// <summary>
		/// Passes Opened as true, so OpenVcl is skipped and only the managed side is built.
		/// </summary>
		public OggPlayer( IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool Reserved ) :
			base( root, FormInitSection, false )
		{
			bool LBuildDone = false;
			try
			{
				// m_InUpdate stays raised during initialization, which MakeVCLInstance and the
				// OpenVcl argument both check.
				++ m_InUpdate;
				_VCL_InitializeDefaults( root != null, true );
				-- m_InUpdate;
				LBuildDone = true;
			}
			finally
			{
				// If initialization throws, the base is disposed here and the exception still
				// propagates to the caller.
				if( !LBuildDone )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// FormInitSection goes only to the base; initialization itself uses whether a root was
		/// supplied.
		/// </summary>
		public OggPlayer( IComponent root, [MarshalAs(UnmanagedType.U1)] bool FormInitSection ) :
			base( root, FormInitSection, false )
		{
			bool LBuildDone = false;
			try
			{
				++ m_InUpdate;
				_VCL_InitializeDefaults( root != null, false );
				-- m_InUpdate;
				LBuildDone = true;
			}
			finally
			{
				if( !LBuildDone )
					base.Dispose( true );
			}
		}

		/// <summary>
		/// This constructor does not raise m_InUpdate, so OpenVcl receives true for its last
		/// argument.
		/// </summary>
		public OggPlayer([MarshalAs(UnmanagedType.U1)] bool FormInitSection) :
            base( FormInitSection )
        {
			bool LBuildDone = false;
			try
			{
				_VCL_InitializeDefaults( FormInitSection, false );
				LBuildDone = true;
			}
			finally
			{
				if( !LBuildDone )
					base.Dispose( true );
			}
        }
		
		public OggPlayer( IComponent root ) :
			base( root )
		{
			bool LBuildDone = false;
			try
			{
				++ m_InUpdate;
				_VCL_InitializeDefaults( root != null, false );
				-- m_InUpdate;
				LBuildDone = true;
			}
			finally
			{
				if( !LBuildDone )
					base.Dispose( true );
			}
        }
		
		/// <summary>
		/// Uses the base(100) form and marks the object as already opened, skipping OpenVcl.
		/// </summary>
		public OggPlayer(int Reserved) :
			base( 100 )
		{
			bool LBuildDone = false;
			try
			{
				_VCL_InitializeDefaults( false, true );
				LBuildDone = true;
			}
			finally
			{
				if( !LBuildDone )
					base.Dispose( true );
			}
		}
		/// <summary>
		/// Also uses base(100), but opens the native object during initialization.
		/// </summary>
		public OggPlayer() :
			base( 100 )
		{
			bool LBuildDone = false;
			try
			{
				_VCL_InitializeDefaults( false, false );
				LBuildDone = true;
			}
			finally
			{
				if( !LBuildDone )
					base.Dispose( true );
			}
        }
        
        /// <summary>
        /// Initialization treats a non-null container like a root, passing true as FormInitSection.
        /// </summary>
        public OggPlayer(IContainer container)
            : base(container)
		{
			bool LBuildDone = false;
			try
			{
				++ m_InUpdate;
				_VCL_InitializeDefaults( container != null, false );
				-- m_InUpdate;
				LBuildDone = true;
			}
			finally
			{
				if( !LBuildDone )
					base.Dispose( true );
			}
		}
	}
}
}
