namespace Ixvotix.AudioLab
{
	/// <summary>
	/// One connection of a mixer line. Every property is read from the native side through this
	/// object's own handle on each access, so nothing is cached and two reads may differ.
	/// </summary>
	[ System.ComponentModel.ToolboxItem( false ) ]
	[ System.ComponentModel.Description( "Mixer connection associated with a line." )]
	public class SystemMixerConnection : Vcl.VclProperty
	{
		/// <summary>
		/// Each read wraps the native controls in a new object, as the collection indexers do.
		/// </summary>
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Collection of mixer controls associated with the connection." )]
		public SystemMixerControls Controls
		{
			get
			{
				SystemMixerControls Result = new SystemMixerControls( Ixvotix.AudioLab.Native.TALSystemMixerConnection.GetVC_Controls( Get_Own_Handle()));
                return Result;
			}
		}

		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Description( "Returns the short string that describes the connection." ) ]
		public string ShortName
		{
			get
			{
				string Result = Ixvotix.AudioLab.Native.TALSystemMixerConnection.GetVC_ShortName( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Returns the string that describes the connection." )]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		public string Name
		{
			get
			{
				string Result = Ixvotix.AudioLab.Native.TALSystemMixerConnection.GetVC_Name( Get_Own_Handle());
                return Result;
			}
		}

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		public SystemMixerConnection( int handle ) : base( handle )
		{
		}

		public SystemMixerConnection( Vcl.IVclContainer container, int handle, SystemMixerConnection other ) : base( container, handle, other )
		{
		}

		public SystemMixerConnection( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{
		}

		public SystemMixerConnection( Vcl.IVclContainer container, string property_name, SystemMixerConnection other ) : base( container, property_name, other )
		{
		}

		public SystemMixerConnection( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public SystemMixerConnection( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerConnection()
		{
		}
	}
}
