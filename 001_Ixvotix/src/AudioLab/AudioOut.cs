using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Plays the audio that reaches its input pin on an audio output device; the mirror of AudioIn.
	/// </summary>
	[Designer(typeof(Ixvotix.Design.AudioLab.LocalComponentDesigner))]
	[Description("Plays audio on an audio output device.")]
	[ToolboxBitmap(typeof(AudioOut))]
	[ToolboxItem(true)]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class AudioOut : Vcl.VclComponent
	{
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> PumpPriority;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != 0 )
					storage.PumpPriority.Set( this.PumpPriority );
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			if( Get_Own_Handle() != 0 && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( storage.PumpPriority.IsAssigned() ) this.PumpPriority = storage.PumpPriority.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("OpenWire")]
		[Description("The Audio Input Pin of the component.")]
		[Browsable(true)]
		public OpenWire.Proxy.SinkPin InputPin
		{
			set
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister(InputPin);
			}
			get
			{
				return __m_VCL_InputPin;
			}
		}

		private OpenWire.Proxy.StatePin __m_VCL_EnablePin;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("OpenWire")]
		[Description("The enable pin of the component.")]
		[Browsable(true)]
		public OpenWire.Proxy.StatePin EnablePin
		{
			set
			{
				__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin", value );
				OpenWire.Proxy.Pin.OWPinRegister(EnablePin);
			}
			get
			{
				return __m_VCL_EnablePin;
			}
		}

		private AudioOutDevice __m_VCL_Device;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		[Description("Desired audio output device.")]
		[Browsable(true)]
		public AudioOutDevice Device
		{
			set
			{
				Remove_VCL_Child( __m_VCL_Device );
				__m_VCL_Device = new AudioOutDevice( this, "Device", value );
			}
			get
			{
				return __m_VCL_Device;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
		[Description("Specifies the priority of the component as a pump.")]
		[Browsable(true)]
		[DefaultValue(0)]
		public int PumpPriority
		{
			set
			{
				if( ( Get_Own_Handle() == 0 ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.PumpPriority.Set( value );
					return;
				}
				Vcl.Native.Access.VCL_SetIntegerProperty( Get_VCL_Handle(), "PumpPriority", value );
			}
			get
			{
				if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.PumpPriority.Get();
				if( Get_Own_Handle() == 0 ) return 0;
				return Vcl.Native.Access.VCL_GetIntegerProperty( Get_VCL_Handle(), "PumpPriority" );
			}
		}

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(InputPin);
			OpenWire.Proxy.Pin.OWPinRegister(EnablePin);
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(InputPin);
			OpenWire.Proxy.Pin.OWPinDeleted(EnablePin);
			base._VCL_UnRegisterPins();
		}

		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Device.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		public override void MakeVCLInstance( [MarshalAs(UnmanagedType.U1)] bool FromAddRange )
		{
			if( m_InUpdate != 0 ) return;
			_VCL_InitializeDefaults( false, false );
			if( ! FromAddRange ) VCL_DestroyIntStorge();
		}

		protected void _VCL_InitializeDefaults( [MarshalAs(UnmanagedType.U1)] bool FormInitSection, [MarshalAs(UnmanagedType.U1)] bool Opened )
		{
			Native.TALAudioOut._LoagVCLLibrary_();
			if( ! Opened ) OpenVcl( "TALAudioOut", FormInitSection, !( !m_FromDesignMode && ( m_InUpdate != 0 ) ) );
			Remove_VCL_Child( __m_VCL_Device );
			__m_VCL_Device = new AudioOutDevice( this, "Device" );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister(InputPin);
			__m_VCL_EnablePin = new OpenWire.Proxy.StatePin( this, "EnablePin" );
			OpenWire.Proxy.Pin.OWPinRegister(EnablePin);
			base._VCL_InitializeDefaults( FormInitSection, true );
		}

		public AudioOut( System.ComponentModel.IContainer container ) : base( container )
		{
			bool temp = false;
			try
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( container != null, false );
				--m_InUpdate;
				temp = true;
			}
			finally
			{
				if( ! temp ) base.Dispose( true );
			}
		}

		public AudioOut( System.ComponentModel.IComponent root ) : base( root )
		{
			bool temp = false;
			try
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				--m_InUpdate;
				temp = true;
			}
			finally
			{
				if( ! temp ) base.Dispose( true );
			}
		}

		public AudioOut() : base( 100 )
		{
			bool temp = false;
			try
			{
				_VCL_InitializeDefaults( false, false );
				temp = true;
			}
			finally
			{
				if( ! temp ) base.Dispose( true );
			}
		}
	}
}
