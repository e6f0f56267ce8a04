/*
 * Keeps an audio capture device's DeviceName either in a local temporary storage object or in the
 * native object reached through the handle, and owns the AlternativeDevices collection. While the
 * storage object exists, reads and writes of DeviceName go to it; VCL_PopulateStorage and
 * VCL_PopulateFromStorage move the value between storage and the native side. The constructors
 * pick the starting mode from the container or the handle, and the copying overloads take
 * DeviceName and AlternativeDevices from another instance. Dispose releases the storage, then the
 * collection, then the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Vcl;

using Ixvotix.AudioLab.Native;
using Ixvotix.Design.AudioLab;

namespace Ixvotix.AudioLab
{
[Description("Defines audio capture device.")]
public class AudioCaptureDevice : Vcl.VclProperty
{
	/// <summary>
	/// A non-null value means DeviceName is buffered here instead of in the native object;
	/// Get_Has_Storage reports exactly this.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	private AudioCaptureDeviceItems __m_VCL_AlternativeDevices;

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	/// <summary>
	/// Creates the storage only if it is absent, so calling this twice keeps the first buffered
	/// values; with a nonzero own handle the current native DeviceName is copied in first.
	/// </summary>
	override public void VCL_PopulateStorage( [MarshalAs(UnmanagedType.U1)] bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ __VCL_TMP_STORAGE_LOCAL_VAR__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != 0 )
			{
				__VCL_TMP_STORAGE_LOCAL_VAR__.DeviceName.Set( DeviceName );
			}
			 // Assigned only after seeding, so the DeviceName read above still takes the native
			 // path instead of reading the new, empty storage.
			 __VCL_TMP_Storage__ = __VCL_TMP_STORAGE_LOCAL_VAR__;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}
 
	/// <summary>
	/// Does nothing of its own without a nonzero own handle, so buffered values are kept until
	/// there is a native object to receive them.
	/// </summary>
	override public void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != 0 )
		{

			__T_VCL_TMP_STORAGE__ S = __VCL_TMP_Storage__;
			if( S != null )
			{
				// Cleared before the setter runs, so assigning DeviceName below writes to the
				// native object instead of back into this storage.
				__VCL_TMP_Storage__ = null;

				{
					Vcl.VclTmpStorage<string > _temp = S.DeviceName;
					// A value never set while buffering is skipped, leaving the native DeviceName
					// unchanged.
					if( _temp.IsAssigned() )
						 DeviceName = _temp.Get();
				}
					 var disp = S as IDisposable;
				 if( disp != null )
					 disp.Dispose();
									}
		}

		base.VCL_PopulateFromStorage();
	}
 
[Browsable( true )][Description( "Collection(list) of alternative devices." )][DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Content )]


		public  AudioCaptureDeviceItems AlternativeDevices {
		get {
			return __m_VCL_AlternativeDevices;
	}
		set {
		// Builds a new collection owned by this object under the name "AlternativeDevices" from
		// value, instead of keeping value itself.
		__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices", value );
	}
	 }

    [EditorAttribute(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible )]
    [DefaultValue( "" )]
  [Browsable( true )]
		public  string  DeviceName { 
		get {
// Lookup order is storage first, then the native string property when the own handle is nonzero,
// else the empty string.
__T_VCL_TMP_STORAGE__ S = __VCL_TMP_Storage__;
if( S != null )
return S.DeviceName.Get();
			if( Get_Own_Handle() != 0 )
				return Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "DeviceName" );

			return "";
	}
		set {
			// With no own handle, storage is created on first write, so a value set before a
			// native object exists is buffered.
			if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			__T_VCL_TMP_STORAGE__ S = __VCL_TMP_Storage__;
			if( S != null )
				S.DeviceName.Set( value );
			else
				Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "DeviceName", value );
	}
	 }

	/// <summary>
	/// This method and the two after it pass the own handle to the matching TALAudioCaptureDevice
	/// call and return its result unchanged.
	/// </summary>
	public void GetDeviceList( int Values )
	{
		TALAudioCaptureDevice.GetDeviceList( Get_Own_Handle(), Values );
	}
 
	public UInt32 GetDeviceID()
	{
		return TALAudioCaptureDevice.GetDeviceID( Get_Own_Handle() );
	}
 
	[return: MarshalAs(UnmanagedType.U1)]
	public bool ShowDeviceSelctDialog()
	{
		return TALAudioCaptureDevice.ShowDeviceSelctDialog( Get_Own_Handle() );
	}
 
	public AudioCaptureDevice( int handle )
        : base( handle )
	{
		// Stays false if the body throws; the finally block then calls base.Dispose(true) to
		// release the partly built object while the exception still propagates.
		bool __VCL_Completed = false;
                try 
                {
	__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices" );
            __VCL_Completed = true;
                }
                finally 
                {
                   if( ! __VCL_Completed ) 
                      base.Dispose( true );
                }
	}
 
	public AudioCaptureDevice( Vcl.IVclContainer container, int handle, AudioCaptureDevice other )
        : base( container, handle, other )
	{
		bool __VCL_Completed = false;
                try 
                {
	// A child buffers when its container buffers, so both sides later move their values in the
	// same populate pass.
	if ( container.Get_Has_Storage() )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                   // With no source object, only the storage is set up, and AlternativeDevices
                   // stays null.
                   if( other == null ) 
                      { __VCL_Completed = true; return; }
	__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices", other.AlternativeDevices );
	// A buffered source is copied from its storage, and only when DeviceName was assigned there;
	// either way the constructor ends here.
	var Storage = other.__VCL_TMP_Storage__;
	if ( Storage != null )
	{
		if( ! Storage.DeviceName.IsAssigned() )
                      { __VCL_Completed = true; return; }
			DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();
                      { __VCL_Completed = true; return; }
	}

	// A source with neither storage nor a nonzero own handle has no DeviceName to read, so nothing
	// is copied.
	if ( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
                      { __VCL_Completed = true; return; }

				// Reads the source's native value through its getter and writes it by this
				// object's current mode.
				DeviceName = other.DeviceName;
            __VCL_Completed = true;
                }
                finally 
                {
                   if( ! __VCL_Completed ) 
                      base.Dispose( true );
                }
	}
 
	public AudioCaptureDevice( Vcl.IVclContainer container, int handle )
        : base( container, handle )
	{
		bool __VCL_Completed = false;
                try 
                {
	if ( container.Get_Has_Storage() )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

	__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices" );
            __VCL_Completed = true;
                }
                finally 
                {
                   if( ! __VCL_Completed ) 
                      base.Dispose( true );
                }
	}
 
	/// <summary>
	/// Same copy rules as the handle-based overload, with the base bound by property name instead.
	/// </summary>
	public AudioCaptureDevice( Vcl.IVclContainer container, string property_name, AudioCaptureDevice other )
        : base( container, property_name, other )
	{
		bool __VCL_Completed = false;
                try 
                {
	if ( container.Get_Has_Storage() )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                   if( other == null ) 
                      { __VCL_Completed = true; return; }
	__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices", other.AlternativeDevices );
	var Storage = other.__VCL_TMP_Storage__;
	if ( Storage != null )
	{
		if( ! Storage.DeviceName.IsAssigned() )
                      { __VCL_Completed = true; return; }
			DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();
                      { __VCL_Completed = true; return; }
	}

	if ( ( ! other.Get_Has_Storage() ) && ( other.Get_Own_Handle() == 0 ) )
                      { __VCL_Completed = true; return; }

				DeviceName = other.DeviceName;
            __VCL_Completed = true;
                }
                finally 
                {
                   if( ! __VCL_Completed ) 
                      base.Dispose( true );
                }
	}
 
	public AudioCaptureDevice( Vcl.IVclContainer container, string property_name )
        : base( container, property_name )
	{
		bool __VCL_Completed = false;
                try 
                {
	if ( container.Get_Has_Storage() )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

	__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices" );
            __VCL_Completed = true;
                }
                finally 
                {
                   if( ! __VCL_Completed ) 
                      base.Dispose( true );
                }
	}
 
	public AudioCaptureDevice( Vcl.IVclContainer container )
        : base( container )
	{
		bool __VCL_Completed = false;
                try 
                {
	if ( container.Get_Has_Storage() )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

	__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices" );
            __VCL_Completed = true;
                }
                finally 
                {
                   if( ! __VCL_Completed ) 
                      base.Dispose( true );
                }
	}
 
	/// <summary>
	/// Always starts buffered, so every property write is kept locally until
	/// VCL_PopulateFromStorage runs with a native handle.
	/// </summary>
	public AudioCaptureDevice()
        : base()
	{
		bool __VCL_Completed = false;
                try 
                {
	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

	__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices" );
            __VCL_Completed = true;
                }
                finally 
                {
                   if( ! __VCL_Completed ) 
                      base.Dispose( true );
                }
	}
 
		/// <summary>
		/// When disposing, releases the storage and the collection; the finally block still calls
		/// base.Dispose(true) if either throws, and the return keeps base.Dispose(false) from also
		/// running.
		/// </summary>
		protected override void Dispose(bool __VCL_Disposing)
		{
			if( __VCL_Disposing )
			{
				try
				{
				{
					IDisposable disp = __VCL_TMP_Storage__ as IDisposable;
					if( disp != null )
						disp.Dispose();}
				{
				if( __m_VCL_AlternativeDevices != null )
				__m_VCL_AlternativeDevices.Dispose();
				}
				}
				finally
				{
        			base.Dispose( true );
				}
                                return;
			}

			base.Dispose( false );
		}

	/// <summary>
	/// Holds one VclTmpStorage per buffered property, here DeviceName only.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<string > DeviceName; 
	};
}
}
