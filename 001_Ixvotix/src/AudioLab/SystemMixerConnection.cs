namespace Ixvotix.AudioLab
{
	/// <summary>
	/// One connection of a mixer line, wrapped around its native handle by the
	/// SystemMixerConnections indexer, which is its only caller.
	/// </summary>
	[ System.ComponentModel.ToolboxItem( false ) ]
	[ System.ComponentModel.Description( "Mixer connection associated with a line." )]
	public class SystemMixerConnection : Vcl.VclProperty
	{
		public SystemMixerConnection( int handle ) : base( handle )
		{
		}
	}
}
