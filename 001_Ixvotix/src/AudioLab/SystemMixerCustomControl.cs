/*
 * Wraps a mixer control of a kind that has no dedicated value reader, so it offers only the
 * members inherited from SystemMixerControl. Its VCL_DestroyIntStorge override and its
 * constructors pass straight through to the base, and it uses the base class's Dispose unchanged.
 */
namespace Ixvotix.AudioLab
{
	[ System.ComponentModel.ToolboxItem( false ) ]
	[ System.ComponentModel.Description( "Custom Control class for mixer controls available on the system." )]
	public class SystemMixerCustomControl : SystemMixerControl
	{
		
		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

	// public:
		public SystemMixerCustomControl( int handle ) : base( handle )
		{
		}

		public SystemMixerCustomControl( Vcl.IVclContainer container, int handle, SystemMixerCustomControl other ) : base( container, handle, other )
		{
		}

		public SystemMixerCustomControl( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{			
		}

		public SystemMixerCustomControl( Vcl.IVclContainer container, string property_name, SystemMixerCustomControl other ) : base( container, property_name, other )
		{
		}

		public SystemMixerCustomControl( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{			
		}

		public SystemMixerCustomControl( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerCustomControl()
		{
		}
	}
}
