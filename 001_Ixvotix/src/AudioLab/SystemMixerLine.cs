namespace Ixvotix.AudioLab
{
	/// <summary>
	/// One mixer line. Every property is read from the native side through this object's own
	/// handle on each access, so nothing is cached and two reads may differ.
	/// </summary>
	[ System.ComponentModel.ToolboxItem( false ) ]
	[ System.ComponentModel.Description( "Mixer line available on the system." )]
	public class SystemMixerLine : Vcl.VclProperty
	{
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Returns type name of the line." )]
		public string TypeName
		{
			get
			{
				string Result = Ixvotix.AudioLab.Native.TALSystemMixerLine.GetTypeName( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Returns the type of the line." )]
		public SystemMixerLineType LineType
		{
			get
			{
				SystemMixerLineType Result = Ixvotix.AudioLab.Native.TALSystemMixerLine.GetVC_LineType( Get_Own_Handle());
                return Result;
			}
		}

		/// <summary>
		/// Each read wraps the native connections in a new object, as the collection indexers do.
		/// </summary>
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Collection of mixer connections associated with the line." )]
		public SystemMixerConnections Connections
		{
			get
			{
				SystemMixerConnections Result = new SystemMixerConnections( Ixvotix.AudioLab.Native.TALSystemMixerLine.GetVC_Connections( Get_Own_Handle()));
                return Result;
			}
		}

		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		[ System.ComponentModel.Description( "Returns the short string that describes the audio line." ) ]
		public string ShortName
		{
			get
			{
				string Result = Ixvotix.AudioLab.Native.TALSystemMixerLine.GetVC_ShortName( Get_Own_Handle());
                return Result;
			}
		}

		[ System.ComponentModel.Browsable(false) ]
		[ System.ComponentModel.Description( "Returns the string that describes the audio line." )]
		[ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
		public string Name
		{
			get
			{
				string Result = Ixvotix.AudioLab.Native.TALSystemMixerLine.GetVC_Name( Get_Own_Handle());
                return Result;
			}
		}

		public override void VCL_DestroyIntStorge()
		{
			base.VCL_DestroyIntStorge();
		}

		public SystemMixerLine( int handle ) : base( handle )
		{
		}

		public SystemMixerLine( Vcl.IVclContainer container, int handle, SystemMixerLine other ) : base( container, handle, other )
		{
		}

		public SystemMixerLine( Vcl.IVclContainer container, int handle ) : base( container, handle )
		{
		}

		public SystemMixerLine( Vcl.IVclContainer container, string property_name, SystemMixerLine other ) : base( container, property_name, other )
		{
		}

		public SystemMixerLine( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public SystemMixerLine( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SystemMixerLine()
		{
		}
	}
}
