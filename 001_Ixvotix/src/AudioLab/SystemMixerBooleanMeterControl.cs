/*
 * Wraps a native mixer control whose reading is a single true/false state, adding a read-only
 * Value to the members inherited from SystemMixerControl. Each read passes the handle from
 * Get_Own_Handle to the native layer, so nothing is cached and results follow the live control.
 * Construction and disposal defer to the base chain.
 */
namespace Ixvotix.AudioLab
{
	[ System.ComponentModel.ToolboxItem( false ) ]
	[ System.ComponentModel.Description( "Boolean Meter Control that can be created and set by the user." )]
	public class SystemMixerBooleanMeterControl : SystemMixerControl
	{
		/// <summary>
		/// Hidden from the property grid and from designer-generated code, since the value exists
		/// only at run time through the handle.
		/// </summary>
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Current value of the meter mixer control." )]
		public bool Value
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// Queried fresh on every access, so two reads in a row may return different
				// states.
				bool Result = Ixvotix.AudioLab.Native.TALSystemMixerBooleanMeterControl.GetBoolValue( Get_Own_Handle());
                return Result;
			}
		}

		
		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

	// public:
		public SystemMixerBooleanMeterControl( int handle ) : base( handle )
		{
		}

		public SystemMixerBooleanMeterControl( Vcl.IVclContainer container, int handle, SystemMixerBooleanMeterControl other ) : base( container, handle, other )
		{
		}

		public SystemMixerBooleanMeterControl( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{			
		}

		public SystemMixerBooleanMeterControl( Vcl.IVclContainer container, string property_name, SystemMixerBooleanMeterControl other ) : base( container, property_name, other )
		{
		}

		public SystemMixerBooleanMeterControl( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{			
		}

		public SystemMixerBooleanMeterControl( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerBooleanMeterControl()
		{
		}

	// private:
		void Cleanup()
		{
		}

	// protected:
		protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Typed)
		{
			// When Typed is true, Cleanup runs inside try so that the finally still calls
			// base.Dispose(true) if it throws; otherwise only the base is called, with false.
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
