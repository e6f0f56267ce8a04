/*
 * Carries playback progress from native callbacks to managed event handlers, and exposes a
 * playable segment of an audio file as a property object that can hold its values before or after
 * a native handle exists. The two handler classes keep the managed delegate and register or clear
 * it with the native side under an event name. The segment's properties read and write a temporary
 * storage object when one is present, go to the native handle otherwise, and fall back to defaults
 * when neither exists. VCL_PopulateStorage and VCL_PopulateFromStorage move values between that
 * storage and the native handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix
{
namespace AudioLab
{
	/// <summary>
	/// Immutable event data for playback progress: the range of samples being played and the sample
	/// reached, all set once in the constructor.
	/// </summary>
	public class AudioProgressEventArgs : System.EventArgs
	{
		private long _m_SartSample;
		public long SartSample { get {return _m_SartSample; } }
		
		private long _m_EndSample;
		public long EndSample { get {return _m_EndSample; } }
		
		private long _m_CurrenSample;
		public long CurrenSample { get {return _m_CurrenSample; } }
		
		public AudioProgressEventArgs( long _a_SartSample, long _a_EndSample, long _a_CurrenSample )
		{
			_m_SartSample		= _a_SartSample;
			_m_EndSample		= _a_EndSample;
			_m_CurrenSample		= _a_CurrenSample;
		}
	}
}
}

namespace Ixvotix
{
namespace AudioLab
{
namespace Native
{
	namespace ALCommonPlayer
	{
		/// <summary>
		/// Adapts the native progress callback to the managed AudioProgressEvent delegate held in
		/// mCallBack.
		/// </summary>
		public class _AudioProgressEvent_ : _AudioProgressEventBase_
		{
			protected Ixvotix.AudioLab.AudioProgressEvent	mCallBack;

			public _AudioProgressEvent_( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// P1 is not used; P2, P3 and P4 become start, end and current sample, and the
			/// inherited mOwner is passed as sender. If mCallBack is null, the call throws.
			/// </summary>
			public override void Delegate( int P1, long P2, long P3, long P4 )
			{
				Ixvotix.AudioLab.AudioProgressEventArgs _local = new Ixvotix.AudioLab.AudioProgressEventArgs(P2, P3, P4);
				mCallBack( mOwner, _local );
			}
			/// <summary>
			/// The delegate is stored before AddReffInt registers the event, so a callback that
			/// arrives right after registration already finds a handler.
			/// </summary>
			public void AddReff( int aHandle, string aEventName, Ixvotix.AudioLab.AudioProgressEvent aDelegate )
			{
				mCallBack = aDelegate;
				AddReffInt( aHandle, aEventName );
			}
			/// <summary>
			/// aDelegate is the handler that remains after a removal and replaces the stored one;
			/// the native registration is cleared only when nothing remains (null).
			/// </summary>
			public void RemoveReff( int aHandle, string aEventName, Ixvotix.AudioLab.AudioProgressEvent aDelegate )
			{
				mCallBack = aDelegate;
				if( aDelegate == null )
					ClearReff( aHandle, aEventName );
			}
			/// <summary>
			/// Re-registers only when a non-empty delegate is present: it clears the old
			/// registration first, then adds it again with this delegate, so the registration is
			/// not added twice.
			/// </summary>
			public void CheckReff( int aHandle, string aEventName, Ixvotix.AudioLab.AudioProgressEvent aDelegate )
			{
				if ( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength(0) > 0 ) )
				{
					ClearReff( aHandle, aEventName );
					AddReff( aHandle, aEventName, aDelegate );
				}
			}
		}
		
		/// <summary>
		/// Same pattern as the progress adapter, for callbacks that only carry a single int, which
		/// is ignored; handlers get a fresh empty EventArgs.
		/// </summary>
		public class _EventHandler_ : _EventHandlerBase_
		{
			protected System.EventHandler	mCallBack;

			public _EventHandler_( object aOwner ) : base( aOwner ) {}

			public override void Delegate( int P1 )
			{
				mCallBack( mOwner, new System.EventArgs() );
			}
			public void AddReff( int aHandle, string aEventName, System.EventHandler aDelegate )
			{
				mCallBack = aDelegate;
				AddReffInt( aHandle, aEventName );
			}
			public void RemoveReff( int aHandle, string aEventName, System.EventHandler aDelegate )
			{
				mCallBack = aDelegate;
				if( aDelegate == null )
					ClearReff( aHandle, aEventName );
			}
			public void CheckReff( int aHandle, string aEventName, System.EventHandler aDelegate )
			{
				if ( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength(0) > 0 ) )
				{
					ClearReff( aHandle, aEventName );
					AddReff( aHandle, aEventName, aDelegate );
				}
			}
		}

    }
  }
}
}

namespace Ixvotix
{
namespace AudioLab
{
  [Description( "Segment of the Audio file to be played." )]
  public class AudioPlayerSegment : Vcl.VclProperty
  {
	/// <summary>
	/// Holds segment values while no native handle is in use; each slot records whether it was
	/// assigned, so only values that were set get applied later.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<long> StartSample;
		public VclTmpStorage<long> StopSample;
		public VclTmpStorage<bool> Enabled;
	};

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	
	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }

	/// <summary>
	/// Creates the storage only once. When a handle exists, the current values are copied into it
	/// first; the getters still read the native handle here because the field is not yet assigned.
	/// </summary>
	public override void VCL_PopulateStorage( [MarshalAs(UnmanagedType.U1)] bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != 0 )
			{
				tmpStorage.StartSample.Set( StartSample );
				tmpStorage.StopSample.Set( StopSample );
				tmpStorage.Enabled.Set( Enabled );
			}
			__VCL_TMP_Storage__ = tmpStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	public override void VCL_PopulateFromStorage()
	{
		// Nothing is applied without a handle, and the storage is kept for later.
		if( Get_Own_Handle() != 0 )
		{
			__T_VCL_TMP_STORAGE__ tmpStorage;
			
			__T_VCL_TMP_STORAGE__ tmpStorageHolder = __VCL_TMP_Storage__;
			if( tmpStorageHolder != null )
			{
				tmpStorage = tmpStorageHolder;
				// The field is cleared before the setters below run, so they write through to the
				// native handle instead of back into the storage.
				__VCL_TMP_Storage__ = null;
				// Only assigned slots are applied; unassigned ones leave the native value as it
				// is.
				if( tmpStorage.StartSample.IsAssigned() )
					StartSample = tmpStorage.StartSample.Get();
				if( tmpStorage.StopSample.IsAssigned() )
					StopSample = tmpStorage.StopSample.Get();
				if( tmpStorage.Enabled.IsAssigned() )
					Enabled = tmpStorage.Enabled.Get();
				IDisposable disposableStorage = tmpStorage as IDisposable;
				if( disposableStorage != null )
					disposableStorage.Dispose();
			}
		}
		base.VCL_PopulateFromStorage();
	}
	
    [Description( "Starting sample for the segment." )]
    [Browsable(true)]
    [Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public long StartSample
    {
		// Storage first, then the native handle, then the default 0 when neither is present.
		get
		{
			__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
			if( tmpStorage != null )
				return tmpStorage.StartSample.Get();

			if( Get_Own_Handle() != 0 )
				return Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "StartSample");
			return 0;
		}
		set
		{
			// With no handle and no storage, storage is created so the value is kept until a
			// handle appears.
			if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
			if( tmpStorage != null )
				tmpStorage.StartSample.Set( value );
			else
				Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "StartSample", (int)value);
		}
    }
    
    [Description( "Ending sample for the segment." )]
    [Browsable(true)]
    [Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(100)]
    public long StopSample
    {
		get
		{
			__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
			if( tmpStorage != null )
				return tmpStorage.StopSample.Get();

			if( Get_Own_Handle() != 0 )
				return Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "StopSample");
			// Without storage or a handle, this returns 100, which matches the DefaultValue
			// attribute.
			return 100;
		}
		set
		{
			if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
			if( tmpStorage != null )
				tmpStorage.StopSample.Set( value );
			else
				Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "StopSample", (int)value);
		}
    }
    
    [Description( "Enables the segment to be played." )]
    [Browsable(true)]
    [Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(false)]
    public bool Enabled
    {
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
			if( tmpStorage != null )
				return tmpStorage.Enabled.Get();

			// The native integer is mapped to true for any non-zero value.
			if( Get_Own_Handle() != 0 )
				return ( Vcl.Native.Access.VCL_GetIntegerProperty(Get_VCL_Handle(), "Enabled") != 0);
			return false;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
			if( tmpStorage != null )
				tmpStorage.Enabled.Set( value );
			else
				Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "Enabled", (int)(value ? 1 : 0));
		}
    }

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Browsable(false)]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return fBinaryData;
		}
		// A non-null value is told that this segment owns it; null is stored without that call.
		set
		{
			fBinaryData = value;
			if( value != null )
				value.SetOwner(this);
		}
	}

    public AudioPlayerSegment( int handle ) : base( handle ) {}
    
    /// <summary>
    /// Copy constructor: it takes assigned values from the other segment's storage, or reads its
    /// properties when it has a handle, then shares its binary data.
    /// </summary>
    public AudioPlayerSegment( Vcl.IVclContainer container, int handle, AudioPlayerSegment other ) : base( container, handle, other )
    { 
		bool ok = false;
		try
		{
			// Storage is created only when the container itself is holding values in storage.
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
            if ( other == null )
            {
				ok = true;
                return;
            }
			// With storage on the source, unassigned slots are skipped, so the defaults in this
			// segment stay in place.
			__T_VCL_TMP_STORAGE__ tmpStorage = other.__VCL_TMP_Storage__;
            if( tmpStorage != null )
            {
				if( tmpStorage.StartSample.IsAssigned() )
					StartSample = other.__VCL_TMP_Storage__.StartSample.Get();
				if( other.__VCL_TMP_Storage__.StopSample.IsAssigned() )
					StopSample = other.__VCL_TMP_Storage__.StopSample.Get();
				if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != 0 ) )
			{
				StartSample = other.StartSample;
				StopSample = other.StopSample;
				Enabled = other.Enabled;
			}
			
			InternalData = other.InternalData;
			ok = true;
		}
		finally
		{
			// If anything above threw, the base part is disposed so that a half-built object does
			// not keep native resources.
			if( !ok )
				base.Dispose( true );
		}
	}

    public AudioPlayerSegment( Vcl.IVclContainer container, int handle ) : base( container, handle )
    {
		bool ok = false;
		try
		{
			// If the container has no storage, the segment works straight on the native side and
			// no storage is created.
			if( !container.Get_Has_Storage() )
			{
				ok = true;
				return;
			}
			
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			ok = true;
		}
		finally
		{
			if( !ok )
				base.Dispose( true );
		}
	}

    /// <summary>
    /// Same copy steps as the handle-based constructor, but the native side is found by property
    /// name.
    /// </summary>
    public AudioPlayerSegment( Vcl.IVclContainer container, string property_name, AudioPlayerSegment other ) : base( container, property_name, other )
    { 
		bool ok = false;
		try
		{
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if ( other == null )
            {
				ok = true;
                return;
            }
			__T_VCL_TMP_STORAGE__ tmpStorage = other.__VCL_TMP_Storage__;
            if( tmpStorage != null )
            {
				if( tmpStorage.StartSample.IsAssigned() )
					StartSample = other.__VCL_TMP_Storage__.StartSample.Get();
				if( other.__VCL_TMP_Storage__.StopSample.IsAssigned() )
					StopSample = other.__VCL_TMP_Storage__.StopSample.Get();
				if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != 0 ) )
			{
				StartSample = other.StartSample;
				StopSample = other.StopSample;
				Enabled = other.Enabled;
			}

			InternalData = other.InternalData;
			ok = true;
		}
		finally
		{
			if( !ok )
				base.Dispose( true );
		}
	}

    /// <summary>
    /// Property-name variant: storage is created only when the container holds storage.
    /// </summary>
    public AudioPlayerSegment( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
		bool ok = false;
		try
		{
			if( !container.Get_Has_Storage() )
			{
				ok = true;
				return;
			}
			
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			ok = true;
		}
		finally
		{
			if( !ok )
				base.Dispose( true );
		}
	}

    public AudioPlayerSegment( Vcl.IVclContainer container ) : base( container )
    {
		bool ok = false;
		try
		{
			if( !container.Get_Has_Storage() )
			{
				ok = true;
				return;
			}
			
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			ok = true;
		}
		finally
		{
			if( !ok )
				base.Dispose( true );
		}
	}

    /// <summary>
    /// With no container or handle, storage is always created, so every set value is kept until a
    /// handle is populated.
    /// </summary>
    public AudioPlayerSegment( ) : base( )
    {
		bool ok = false;
		try
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			ok = true;
		}
		finally
		{
			if( !ok )
				base.Dispose( true );
		}
	}

	/// <summary>
	/// Disposes the storage only if it implements IDisposable; the field itself is left as it is.
	/// </summary>
	private void DisposeTmpStorage()
	{
		__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
		if( tmpStorage != null )
		{
			IDisposable disposableStorage = tmpStorage as IDisposable;
			if( disposableStorage != null )
				disposableStorage.Dispose();
		}
	}

	protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
	{
		if( disposing )
		{
			// The finally block makes sure the base cleanup runs even if disposing the storage
			// throws.
			try
			{
				DisposeTmpStorage();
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
}
