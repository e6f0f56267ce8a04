namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Number item of a system mixer's user-created controls (SystemMixerNumberCollection). It has
	/// only the three constructors that the collection's CreateInstance overrides call.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Number Control that can be created and set by the user." )]
public class SystemMixerNumberCollectionItem : SystemMixerCollectionItem
{
	public SystemMixerNumberCollectionItem( int handle ) : base( handle )
	{
	}

	public SystemMixerNumberCollectionItem( Vcl.IVclContainer container, string property_name, SystemMixerNumberCollectionItem other ) : base( container, property_name, other )
	{
	}

	public SystemMixerNumberCollectionItem()
	{
	}
}
}
