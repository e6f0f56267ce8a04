/*
 * Wraps a native mixer meter whose reading is an integer, adding a read-only Value and IsUnsigned
 * to the inherited SystemMixerControl members. On every access, both properties call
 * TALSystemMixerIntegerMeterControl with the handle from Get_Own_Handle, so nothing is cached.
 * Constructors and disposal chain back to the base.
 */
namespace Ixvotix.AudioLab
{
	[ System.ComponentModel.ToolboxItem( false ) ]
	[ System.ComponentModel.Description( "Integer Meter Control that can be created and set by the user." )]
	public class SystemMixerIntegerMeterControl : SystemMixerControl
	{
		/// <summary>
		/// Hidden from the property grid and from designer-generated code, because both values
		/// exist only at run time through the handle.
		/// </summary>
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Browsable(false) ]
		public bool IsUnsigned
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool Result = Ixvotix.AudioLab.Native.TALSystemMixerIntegerMeterControl.GetIsUnsigned( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Current value of the meter mixer control.." )]
		public int Value
		{
			get
			{
				// Returned as a signed int whatever IsUnsigned reports. It is fetched in a
				// separate native call from IsUnsigned, so the two reads are not one snapshot.
				int Result = Ixvotix.AudioLab.Native.TALSystemMixerIntegerMeterControl.GetIntegerValue( Get_Own_Handle());
                return Result;
			}
		}

		
		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

	// public:
		public SystemMixerIntegerMeterControl( int handle ) : base( handle )
		{
		}

		public SystemMixerIntegerMeterControl( Vcl.IVclContainer container, int handle, SystemMixerIntegerMeterControl other ) : base( container, handle, other )
		{
		}

		public SystemMixerIntegerMeterControl( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{			
		}

		public SystemMixerIntegerMeterControl( Vcl.IVclContainer container, string property_name, SystemMixerIntegerMeterControl other ) : base( container, property_name, other )
		{
		}

		public SystemMixerIntegerMeterControl( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{			
		}

		public SystemMixerIntegerMeterControl( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerIntegerMeterControl()
		{
		}

	// private:
		void Cleanup()
		{
		}

	// protected:
		protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Typed)
		{
			// Cleanup runs under try so that base.Dispose(true) still executes from finally if it
			// throws; a false Typed goes straight to the base.
			if( Typed )
			{
				try
				{
					Cleanup();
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
