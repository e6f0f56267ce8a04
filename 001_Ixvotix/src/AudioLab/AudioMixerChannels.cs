/*
 * Exposes mixer channels as a typed collection of AudioMixerChannelItem over
 * Vcl.VclCollectionProperty. The indexer, Add, Insert, AddRange and Remove pass straight to the
 * base class. The base builds items through the three CreateInstance factories, which map to the
 * item's copy, handle and parameterless constructors. The Editor attribute attaches
 * AudioMixerChannelsCollectionEditor for design-time editing.
 */
namespace Ixvotix.AudioLab
{
[System.ComponentModel.Editor( typeof( Ixvotix.AudioLab.AudioMixerChannelsCollectionEditor ), typeof(System.Drawing.Design.UITypeEditor))]
public class AudioMixerChannels : Vcl.VclCollectionProperty<AudioMixerChannelItem>
{

	public AudioMixerChannelItem this[int index]
	{
		get
		{
			return GetItem(index);
		}
		set
		{
			SetItem(index, value);
		}
	}
//--- TAudioMixerChannels_TVCLCollenctionProperty_CreateClass ---
	protected override AudioMixerChannelItem CreateInstance(Vcl.IVclContainer container, string property_name, AudioMixerChannelItem other)
	{
		// Creates storage on the new item when the container has it, then copies values from other
		// under the item's copy rules.
		AudioMixerChannelItem res = new AudioMixerChannelItem(container, property_name, other);
		return res;
	}
	protected override AudioMixerChannelItem CreateInstance(int CollectionItem)
	{
		// Wraps an existing item handle; such an item gets no storage, so its properties go to
		// that handle.
		AudioMixerChannelItem res = new AudioMixerChannelItem(CollectionItem);
		return res;
	}
	protected override AudioMixerChannelItem CreateInstance()
	{
		// Builds a free item that always starts with storage, so values set on it are buffered.
		AudioMixerChannelItem res = new AudioMixerChannelItem();
		return res;
	}
//------

//--- TAudioMixerChannels_TVCLCollenctionProperty_IntAdd ---
    internal AudioMixerChannelItem IntAdd()
    {
        AudioMixerChannelItem res = base.IntAdd();
        return res;
    }
//------

//--- TAudioMixerChannels_TVCLCollenctionProperty_Insert ---
	public void Insert(int index, AudioMixerChannelItem value)
	{
		base.Insert(index, value);
	}
//------

//--- TAudioMixerChannels_TVCLCollenctionProperty_Add ---
	public void Add( AudioMixerChannelItem value)
	{
		base.Add(value);
	}
	public AudioMixerChannelItem Add()
	{
		AudioMixerChannelItem res = base.Add();
		return res;
	}
//------

//--- TAudioMixerChannels_TVCLCollenctionProperty_Add ---
	public override void Add(int count)
	{
		base.Add(count);
	}
//------

//--- TAudioMixerChannels_TVCLCollenctionProperty_AddRange ---
    public void AddRange( AudioMixerChannelItem[] range )
    {
		base.AddRange(range);
    }
//------

//--- TAudioMixerChannels_TVCLCollenctionProperty_Remove ---
    public void Remove( int index )
    {
		base.Remove(index);
    }
    public void Remove( AudioMixerChannelItem value )
    {
		base.Remove(value);
    }
//------

//--- TAudioMixerChannels_TVCLCollenctionProperty_IndexOf ---
	public int IndexOf( AudioMixerChannelItem value )
	{
		// Looks the item up in the base List directly rather than through GetItem.
		int res = List.IndexOf(value);
		return res;
	}
//------

//--- TAudioMixerChannels_VCLDestroyStorge ---
	public override void VCL_DestroyIntStorge()
	{
		base.VCL_DestroyIntStorge();
	}
	
//------

//--- TAudioMixerChannels_Init ---
	public AudioMixerChannels(int handle) : base(handle)
	{
	}
	/// <summary>
	/// Every constructor only forwards to the base; the mixer uses the container-and-name overloads
	/// with "Channels".
	/// </summary>
	public AudioMixerChannels(Vcl.IVclContainer container, int handle, AudioMixerChannels other) : base(container, handle, other)
	{
	}
	public AudioMixerChannels(Vcl.IVclContainer container, int handle) : base(container, handle)
	{
	}
	public AudioMixerChannels(Vcl.IVclContainer container, string property_name, AudioMixerChannels other) : base(container, property_name, other)
	{
	}
	public AudioMixerChannels(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
	}
	public AudioMixerChannels(Vcl.IVclContainer container) : base(container)
	{
	}
	public AudioMixerChannels() : base()
	{
	}
//------
}
//+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

	internal class AudioMixerChannelsCollectionEditor : Vcl.VCLCustomCollectionEditor<AudioMixerChannels, Ixvotix.AudioLab.AudioMixerChannelItem>
	{
		/// <summary>
		/// Passes the edited type on to the base collection editor.
		/// </summary>
		public AudioMixerChannelsCollectionEditor( System.Type type ) : base( type ) {}
	}

}
