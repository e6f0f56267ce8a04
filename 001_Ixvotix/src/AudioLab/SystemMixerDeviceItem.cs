using System.ComponentModel;

namespace Ixvotix.AudioLab
{
/// <summary>
/// One entry of SystemMixerDeviceItems. Its only caller is SystemMixer.cs, which names it as the
/// item type of SystemMixerDeviceItemsCollectionEditor, so it has no members of its own.
/// </summary>
[Description(@"System mixer device collection item.")]
[ToolboxItem(false)]
public class SystemMixerDeviceItem : Vcl.VclCollectionItem
{
}
}
