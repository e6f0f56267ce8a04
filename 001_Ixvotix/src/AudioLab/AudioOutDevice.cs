using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// The audio output device of an AudioOut, chosen by name; the mirror of AudioCaptureDevice.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Audio output device.")]
	public class AudioOutDevice : Vcl.VclProperty
	{
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<String> DeviceName;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ t = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != 0 )
					t.DeviceName.Set( DeviceName );
				__VCL_TMP_Storage__ = t;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ t = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( t.DeviceName.IsAssigned() )
					DeviceName = t.DeviceName.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		[Description("The name of the audio output device.")]
		[DefaultValue("Default")]
		public String DeviceName
		{
			get
			{
				if( __VCL_TMP_Storage__ != null )
					return __VCL_TMP_Storage__.DeviceName.IsAssigned() ? __VCL_TMP_Storage__.DeviceName.Get() : "Default";
				if( Get_Own_Handle() != 0 )
					return Vcl.Native.Access.VCL_GetStringProperty( Get_VCL_Handle(), "DeviceName" );
				return "Default";
			}
			set
			{
				if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.DeviceName.Set( value );
				else
					Vcl.Native.Access.VCL_SetStringProperty( Get_VCL_Handle(), "DeviceName", value );
			}
		}

		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		public AudioOutDevice( IVclContainer container, String property_name, AudioOutDevice other ) : base( container, property_name, other )
		{
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other == null )
				return;
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
					DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();
			}
			else if( other.Get_Own_Handle() != 0 )
				DeviceName = other.DeviceName;
		}

		public AudioOutDevice( IVclContainer container, String property_name ) : this( container, property_name, null )
		{
		}

		public AudioOutDevice()
		{
		}
	}
}
