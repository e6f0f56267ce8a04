namespace Ixvotix.AudioLab
{
	/// <summary>
	/// One mixer line, wrapped around its native handle by the SystemMixerLines indexer, which is
	/// its only caller.
	/// </summary>
	[ System.ComponentModel.ToolboxItem( false ) ]
	[ System.ComponentModel.Description( "Mixer line available on the system." )]
	public class SystemMixerLine : Vcl.VclProperty
	{
		public SystemMixerLine( int handle ) : base( handle )
		{
		}
	}
}
