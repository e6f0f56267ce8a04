using System;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Read-only integer meter: it has no storage and exposes its value through a source pin, not a
	/// state pin.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Integer Meter Control that can be created and set by the user.")]
	public class SystemMixerIntegerMeterCollectionItem : SystemMixerCollectionItem
	{
		/// <summary>
		/// A source pin, since the meter only reports its value and never accepts one.
		/// </summary>
		OpenWire.Proxy.SourcePin __m_VCL_ValuePin;
		public override void VCLUpdate()
		{
			base.VCLUpdate();

			this.__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin" );
			OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description("Integer Progress Source Pin for the value of the control.")]
		public OpenWire.Proxy.SourcePin ValuePin
		{
			get { return __m_VCL_ValuePin; }
			set
			{
				// Assigning the pin wraps the given pin in a new one and registers it again.
				__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin", value );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );
			}
		}

		[System.ComponentModel.Description("Allows access to the value of the mixer item.")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable(false)]
		public int Value
		{
			get
			{
				// With no storage to fall back on, every read goes to the native item, even when
				// the handle is 0.
				int Result = Ixvotix.AudioLab.Native.TALSystemMixerIntegerMeterCollectionItem.GetValue( Get_Own_Handle() );
				return Result;
			}

		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description("Returns the max value of the mixer item.")]
		public int Max
		{
			get
			{
				int Result = Ixvotix.AudioLab.Native.TALSystemMixerIntegerMeterCollectionItem.GetMax( Get_Own_Handle() );
				return Result;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description("Returns the min value of the mixer item.")]
		public int Min
		{
			get
			{
				int Result = Ixvotix.AudioLab.Native.TALSystemMixerIntegerMeterCollectionItem.GetMin( Get_Own_Handle() );
				return Result;
			}
		}


		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( this.ValuePin );
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// The meter has no storage of its own, so there is nothing to release before the base does
		/// its part.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		public SystemMixerIntegerMeterCollectionItem( int handle ) : base( handle )
		{
			// A failed pin setup leaves the flag false, and the finally block disposes the base
			// item.
			bool HasHandle = false;
			try
			{
				this.__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerIntegerMeterCollectionItem( IVclContainer container, int handle, SystemMixerIntegerMeterCollectionItem other ) : base( container, handle, other )
		{
			bool HasHandle = false;
			try
			{
				// With a null source the constructor returns before the pin is created, so
				// ValuePin stays null.
				if( other == null )
				{
					HasHandle = true;
					return;
				}

				// Only the pin is copied from the source; there is no value to carry over.
				this.__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerIntegerMeterCollectionItem( IVclContainer container, int handle ) : base( container, handle )
		{
			bool HasHandle = false;
			try
			{
				this.__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerIntegerMeterCollectionItem( IVclContainer container, string property_name, SystemMixerIntegerMeterCollectionItem other ) : base( container, property_name, other )
		{
			bool HasHandle = false;
			try
			{
				if( other == null )
				{
					HasHandle = true;
					return;
				}

				this.__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerIntegerMeterCollectionItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
			bool HasHandle = false;
			try
			{
				this.__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerIntegerMeterCollectionItem( IVclContainer container ) : base( container )
		{
			bool HasHandle = false;
			try
			{
				this.__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		public SystemMixerIntegerMeterCollectionItem() 
		{
			bool HasHandle = false;
			try
			{
				this.__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( this.ValuePin );

				HasHandle = true;
			}

			finally
			{
				if( ! HasHandle )
					base.Dispose( true );
			}
		}

		void _Dispose_VCL_ValuePin()
		{
			// Skips releasing the pin if the item has already been disposed.
			if( m_IsDisposed )
				return;

			
			// Unregisters the pin from OpenWire before disposing it.
			OpenWire.Proxy.Pin.OWPinDeleted( this.ValuePin );
			if( this.__m_VCL_ValuePin is IDisposable aObject )
				aObject.Dispose();
		}

		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool Param )
		{
			if( Param )
			{
				try
				{
					// The base is disposed in the finally block even if releasing the pin fails.
					_Dispose_VCL_ValuePin();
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
