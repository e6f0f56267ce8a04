using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Slider item of a system mixer's user-created controls (SystemMixerSliderCollection). It has
	/// only the three constructors that the collection's CreateInstance overrides call.
	/// </summary>
	[System.ComponentModel.Description("Slider Control that can be created and set by the user.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class SystemMixerSliderCollectionItem : SystemMixerCollectionItem
	{
		public SystemMixerSliderCollectionItem( int handle ) : base( handle )
		{
		}

		public SystemMixerSliderCollectionItem( IVclContainer container, string property_name, SystemMixerSliderCollectionItem other ) : base( container, property_name, other )
		{
		}

		public SystemMixerSliderCollectionItem()
		{
		}
	}
}
