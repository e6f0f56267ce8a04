/*
 * Represents one mixer channel as a collection item, with a Coefficient, an Enabled flag and a
 * WaitForDataBefore mode. Each property reads from a private storage when one exists, else from
 * the handle, else yields a default (0, true or WaitNone), and setting a property with no handle
 * creates the storage. Constructors take a handle, a container or a property name, and an item
 * starts with storage when its container reports storage. The copy overloads take only assigned
 * values from another item's storage, or read its live properties, and then take its InternalData,
 * whose setter makes this item the owner.
 */
namespace Ixvotix.AudioLab
{
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Audio mixer channel collection item.")]
public class AudioMixerChannelItem : Vcl.VclCollectionItem
{
	public override void VCLUpdate()
	{
		base.VCLUpdate();
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
    #pragma warning disable 169
    /// <summary>
    /// One slot per property; slots left unset are skipped when storage is applied or copied.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
	{
		public  Vcl.VclTmpStorage<double> Coefficient;
		public  Vcl.VclTmpStorage<bool> Enabled;
		public  Vcl.VclTmpStorage< Ixvotix.SignalLab.MixerChannelWaitType> WaitForDataBefore;
	}
	#pragma warning restore 169

//--- TAudioMixerChannelItem_VCLPopulateStorage ---
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	/// <summary>
	/// When a handle exists, all three properties are read through their getters into a new
	/// storage, after which the setters write to storage instead of the handle; an existing storage
	/// is left untouched.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != 0 )
			{
				tmp_storage.Coefficient.Set( Coefficient );
				tmp_storage.Enabled.Set( Enabled );
				tmp_storage.WaitForDataBefore.Set( WaitForDataBefore );
			}
			
			__VCL_TMP_Storage__ = tmp_storage;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}
//------

//--- TAudioMixerChannelItem_VCLPopulateStorage ---
	public override void VCL_PopulateFromStorage()
	{
		if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
			// Cleared before the assignments so each setter writes to the handle rather than back
			// into storage. Only assigned slots are applied: if just Enabled=false was buffered,
			// Coefficient and WaitForDataBefore on the handle keep their values.
			__VCL_TMP_Storage__ = null;
			if( tmp_storage.Coefficient.IsAssigned() )
			{
				Coefficient = tmp_storage.Coefficient.Get();
			}
			
			if( tmp_storage.Enabled.IsAssigned() )
			{
				Enabled = tmp_storage.Enabled.Get();
			}
			
			if( tmp_storage.WaitForDataBefore.IsAssigned() )
			{
				WaitForDataBefore = tmp_storage.WaitForDataBefore.Get();
			}
			
			System.IDisposable disposable = tmp_storage as System.IDisposable;
			if( disposable != null ) disposable.Dispose();
		}
		base.VCL_PopulateFromStorage();
	}
//------

// TAudioMixerChannelItem_fCoefficient

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Coefficient for multiplying the audio before mixing it with the other channels.")]
	public double Coefficient
	{
		get 
		{
			// Storage first, then the handle's double property, then 0.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Coefficient.Get();
			else if( Get_Own_Handle() != 0 ) 
		        return Vcl.Native.Access.VCL_GetDoubleProperty (Get_VCL_Handle(), "Coefficient");
			else
				return 0; 
		}
		set 
		{
			if(( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Coefficient.Set( value );
			else
		    	Vcl.Native.Access.VCL_SetDoubleProperty(Get_VCL_Handle(), "Coefficient", value);
		
		}
	}


// TAudioMixerChannelItem_fEnabled

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValue( true )]
	[System.ComponentModel.Description("Enables/Disables the channel of the mixer.")]
	public bool Enabled
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get 
		{
			// An unassigned slot falls through to the handle or to true, matching
			// DefaultValue(true); the handle is read through TALAudioMixerChannelItem.GetEnabled
			// with Get_Own_Handle rather than by property name.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
				return __VCL_TMP_Storage__.Enabled.Get();
			else if( Get_Own_Handle() != 0 ) 
		        return Ixvotix.AudioLab.Native.TALAudioMixerChannelItem.GetEnabled(Get_Own_Handle());
			else
				return true; 
		}
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		set 
		{
			// Without a handle the value is buffered; with storage present it stays there even if
			// a handle exists, until VCL_PopulateFromStorage applies it.
			if(( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Enabled.Set( value );
			else
		    	Ixvotix.AudioLab.Native.TALAudioMixerChannelItem.SetEnabled(Get_Own_Handle(), value);
		
		}
	}


// TAudioMixerChannelItem_fWaitForDataBefore

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(System.Drawing.Design.UITypeEditor) )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValue( Ixvotix.SignalLab.MixerChannelWaitType.WaitNone )]
	[System.ComponentModel.Description("The channel needs to obtain data before the mixed starts or not.")]
	public Ixvotix.SignalLab.MixerChannelWaitType WaitForDataBefore
	{
		get
		{
			// Read back in the same way as the setter writes: storage first, then the native
			// object, else the DefaultValue.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.WaitForDataBefore.IsAssigned() )
				return __VCL_TMP_Storage__.WaitForDataBefore.Get();
			if( Get_Own_Handle() != 0 )
				return ( Ixvotix.SignalLab.MixerChannelWaitType )Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "WaitForDataBefore" );
			return Ixvotix.SignalLab.MixerChannelWaitType.WaitNone;
		}
		set 
		{
			if(( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			// The enum travels to the handle as an int property and is cast back in the getter.
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.WaitForDataBefore.Set( value );
			else
		    	Vcl.Native.Access.VCL_SetIntegerProperty(Get_VCL_Handle(), "WaitForDataBefore", (int)value);
		
		}
	}


//--- TAudioMixerChannelItem_fBinaryData ---
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public override Vcl.VclBinaryData InternalData
	{
		get { return fBinaryData; }
		// Assigning a non-null data object also makes this item its owner.
		set
		{ fBinaryData = value; if( fBinaryData != null )fBinaryData.SetOwner( this ); }
	}
//------

//--- TAudioMixerChannelItem_VCLDestroyStorge ---
	public override void VCL_DestroyIntStorge()
	{
		// Disposes and drops the storage, discarding any buffered values, before the base
		// teardown.
		if( __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
			System.IDisposable disposable = tmp_storage as System.IDisposable;
			if( disposable != null ) disposable.Dispose();
			__VCL_TMP_Storage__ = null;
		}
		base.VCL_DestroyIntStorge();
	}
	
//------

//--- TAudioMixerChannelItem_Init ---

	public AudioMixerChannelItem(int handle): base (handle)
	{
	}

	public AudioMixerChannelItem(Vcl.IVclContainer container, int handle, AudioMixerChannelItem other) : base( container, handle, other )
	{
		bool vcl_InitOK = false;
		try
		{
			// Storage is created first when the container has it, so the assignments below are
			// buffered; otherwise they go to the handle when there is one, and without one the
			// first setter creates storage.
			if( container.Get_Has_Storage())
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other == null )
			{
				vcl_InitOK = true;
				return;
			}
			// Only assigned slots are copied from another item's storage: if only Coefficient=0.5
			// is set there, this item gets 0.5, and its other two getters fall back to the handle
			// or to true and WaitNone.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Coefficient.IsAssigned() )
					Coefficient = other.__VCL_TMP_Storage__.Coefficient.Get();
				if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				if( other.__VCL_TMP_Storage__.WaitForDataBefore.IsAssigned() )
					WaitForDataBefore = other.__VCL_TMP_Storage__.WaitForDataBefore.Get();
			}
			else if( (other.Get_Has_Storage()) || ( other.Get_Own_Handle() != 0 ))
			{
				// Here other's getters supply the values, reading from its handle.
				Coefficient = other.Coefficient;
				Enabled = other.Enabled;
				WaitForDataBefore = other.WaitForDataBefore;
			}
			// Runs whenever other is non-null, after the property values have been copied.
			InternalData = other.InternalData;
		vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}

	/// <summary>
	/// With no storage on the container, the item writes straight to its handle from the start.
	/// </summary>
	public AudioMixerChannelItem(Vcl.IVclContainer container,int handle): base (container, handle)
	{
		bool vcl_InitOK = false;
		try
		{
			if( ! container.Get_Has_Storage())
			{	
				vcl_InitOK = true;
				return;
			}
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}

	/// <summary>
	/// Same copy rules as the handle-based overload, with the item identified by property_name on
	/// the container.
	/// </summary>
	public AudioMixerChannelItem(Vcl.IVclContainer container, string property_name, AudioMixerChannelItem other) : base( container, property_name, other)
	{
		bool vcl_InitOK = false;
		try
		{
			if( container.Get_Has_Storage())
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other == null )
			{
				vcl_InitOK = true;
				return;
			}
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Coefficient.IsAssigned() )
					Coefficient = other.__VCL_TMP_Storage__.Coefficient.Get();
				if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				if( other.__VCL_TMP_Storage__.WaitForDataBefore.IsAssigned() )
					WaitForDataBefore = other.__VCL_TMP_Storage__.WaitForDataBefore.Get();
			}
			else if( (other.Get_Has_Storage()) || ( other.Get_Own_Handle() != 0 ))
			{
				Coefficient = other.Coefficient;
				Enabled = other.Enabled;
				WaitForDataBefore = other.WaitForDataBefore;
			}
			InternalData = other.InternalData;
		vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}

	public AudioMixerChannelItem(Vcl.IVclContainer container, string property_name): base (container, property_name)
	{
		bool vcl_InitOK = false;
		try
		{
			if( ! container.Get_Has_Storage())
			{	
				vcl_InitOK = true;
				return;
			}
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}

	/// <summary>
	/// Like the other container overloads, gets storage only when the container has it.
	/// </summary>
	public AudioMixerChannelItem(Vcl.IVclContainer container): base (container)
	{
		bool vcl_InitOK = false;
		try
		{
			if( ! container.Get_Has_Storage())
			{	
				vcl_InitOK = true;
				return;
			}
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}
	/// <summary>
	/// With no container, storage is always created, so values set on this item go to storage.
	/// </summary>
	public AudioMixerChannelItem() :
		base ()
	{
		bool vcl_InitOK = false;
		try
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			vcl_InitOK = true;
		}
		finally
		{
			if(!vcl_InitOK)
				base.Dispose(true);
		}
	}
//------

//--- TAudioMixerChannelItem_FreeInit ---
	private void FreeInit()
	{
		// Only the storage is handled here, and only before m_IsDisposed is set.
		if( m_IsDisposed == false )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
				System.IDisposable disposable = tmp_storage as System.IDisposable;
				if( disposable != null ) disposable.Dispose();
			}
		}
	}

	protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) 
	{
		if( disposing )
		{
			try
			{
				// FreeInit runs inside try so base.Dispose runs even if it throws.
				FreeInit();
			}
			finally
			{
			    base.Dispose(disposing);
			}
		} 
		else
		    base.Dispose(disposing);
	}
//------
}

}
