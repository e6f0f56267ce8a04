using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Integer meter item of a system mixer's user-created controls
	/// (SystemMixerIntegerMeterCollection). It has only the three constructors that the
	/// collection's CreateInstance overrides call.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Integer Meter Control that can be created and set by the user.")]
	public class SystemMixerIntegerMeterCollectionItem : SystemMixerCollectionItem
	{
		public SystemMixerIntegerMeterCollectionItem( int handle ) : base( handle )
		{
		}

		public SystemMixerIntegerMeterCollectionItem( IVclContainer container, string property_name, SystemMixerIntegerMeterCollectionItem other ) : base( container, property_name, other )
		{
		}

		public SystemMixerIntegerMeterCollectionItem()
		{
		}
	}
}
