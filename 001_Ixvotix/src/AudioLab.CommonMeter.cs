using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix
{
	namespace AudioLab
	{
		/// <summary>
		/// Abstract base of the audio meters: the audio reaches InputPin, and the level of each of
		/// CountChannels channels leaves on OutputPins and through ValueChange.
		/// </summary>
		[System.ComponentModel.ToolboxItem(false)]
		[System.ComponentModel.Description("Abstract base class for audio meters.")]
		public class CommonMeter : Vcl.VclComponent
		{
			private class __T_VCL_TMP_STORAGE__
			{
				public Vcl.VclTmpStorage<int> CountChannels;
			}

			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}

			public override void VCL_PopulateStorage([MarshalAs(UnmanagedType.U1)]bool InvalidateHandle)
			{
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ l = new __T_VCL_TMP_STORAGE__();
					if( Get_Own_Handle() != 0 )
						l.CountChannels.Set( CountChannels );
					__VCL_TMP_Storage__ = l;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}

			public override void VCL_PopulateFromStorage()
			{
				if( Get_Own_Handle() != 0 )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						__T_VCL_TMP_STORAGE__ l = __VCL_TMP_Storage__;
						__VCL_TMP_Storage__ = null;
						if( l.CountChannels.IsAssigned() )
							CountChannels = l.CountChannels.Get();
					}
					__m_VCL_OnValueChangeDispatch.CheckReff( Get_Own_Handle(), "OnValueChange", __m_VCL_OnValueChange );
				}
				base.VCL_PopulateFromStorage();
			}

			MeterValueChangeEvent __m_VCL_OnValueChange;
			Ixvotix.AudioLab.Native.ALCommonMeter._MeterValueChangeEvent_ __m_VCL_OnValueChangeDispatch;
			[Description("Occurs when the value of a channel changes.")]
			public event MeterValueChangeEvent ValueChange
			{
				add
				{
					__m_VCL_OnValueChange += value;
					__m_VCL_OnValueChangeDispatch.AddReff( Get_Own_Handle(), "OnValueChange", __m_VCL_OnValueChange );
				}
				remove
				{
					__m_VCL_OnValueChange -= value;
					__m_VCL_OnValueChangeDispatch.RemoveReff( Get_Own_Handle(), "OnValueChange", __m_VCL_OnValueChange );
				}
			}

			OpenWire.Proxy.SinkPin __m_VCL_InputPin;
			[Category("OpenWire")]
			[Browsable(true)]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
			[Description("The Audio Input Pin of the meter.")]
			public OpenWire.Proxy.SinkPin InputPin
			{
				get { return __m_VCL_InputPin; }
				set { __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( InputPin ); }
			}

			OpenWire.Proxy.PinList __m_VCL_OutputPins;
			[Category("OpenWire")]
			[Browsable(true)]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
			[Description("The Output Pins of the meter, one per channel.")]
			public OpenWire.Proxy.PinList OutputPins
			{
				get { return __m_VCL_OutputPins; }
				set { __m_VCL_OutputPins = new OpenWire.Proxy.PinList( this, "OutputPins", value ); OpenWire.Proxy.Pin.OWPinRegister( OutputPins ); }
			}

			[Browsable(true)]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
			[Editor(typeof(Ixvotix.Design.AudioLab.LocalPropertyEditor), typeof(UITypeEditor))]
			[Description("The number of channels to measure.")]
			[DefaultValue(2)]
			public int CountChannels
			{
				get
				{
					if( __VCL_TMP_Storage__ != null )
						return __VCL_TMP_Storage__.CountChannels.IsAssigned() ? __VCL_TMP_Storage__.CountChannels.Get() : 2;
					if( Get_Own_Handle() != 0 )
						return Ixvotix.AudioLab.Native.TALCommonMeter.GetCountChannels( Get_Own_Handle() );
					return 2;
				}
				set
				{
					if( Get_Own_Handle() == 0 && __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.CountChannels.Set( value );
					else
						Ixvotix.AudioLab.Native.TALCommonMeter.SetCountChannels( Get_Own_Handle(), value );
				}
			}

			public override void _VCL_RegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinRegister( InputPin );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPins );
				base._VCL_RegisterPins();
			}

			public override void _VCL_UnRegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
				OpenWire.Proxy.Pin.OWPinDeleted( OutputPins );
				base._VCL_UnRegisterPins();
			}

			public override void VCL_DestroyIntStorge()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorge();
			}

			protected void _VCL_InitializeDefaults([MarshalAs(UnmanagedType.U1)]bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool Opened)
			{
				__m_VCL_OnValueChangeDispatch = new Ixvotix.AudioLab.Native.ALCommonMeter._MeterValueChangeEvent_( this );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( InputPin );
				__m_VCL_OutputPins = new OpenWire.Proxy.PinList( this, "OutputPins" );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPins );
				base._VCL_InitializeDefaults( FormInitSection, true );
			}

			public CommonMeter( System.ComponentModel.IComponent root, [MarshalAs(UnmanagedType.U1)]bool FormInitSection, [MarshalAs(UnmanagedType.U1)]bool Opened ) : base( root, FormInitSection, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( root != null, true );
				m_InUpdate--;
			}

			public CommonMeter( [MarshalAs(UnmanagedType.U1)]bool FormInitSection ) : base( FormInitSection )
			{
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			public CommonMeter( System.ComponentModel.IContainer container ) : base( container )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate--;
			}

			public CommonMeter( System.ComponentModel.IComponent root ) : base( root )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate--;
			}

			public CommonMeter( int dummy ) : base( 100 )
			{
				_VCL_InitializeDefaults( false, true );
			}

			protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool t)
			{
				if( t && !m_IsDisposed )
					__m_VCL_OnValueChangeDispatch.ClearReff( Get_Own_Handle(), "OnValueChange" );
				base.Dispose( t );
			}
		}
	}
}
