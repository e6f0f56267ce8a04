using System.ComponentModel;
using System.Drawing.Design;

using Vcl;

namespace Ixvotix.AudioLab
{
/// <summary>
/// A collection of SystemMixerDeviceItem entries. Its only caller is SystemMixer.cs, which names it
/// as the collection type of SystemMixerDeviceItemsCollectionEditor, so it has no members of its own.
/// </summary>
[Editor( typeof(SystemMixerDeviceItemsCollectionEditor), typeof(UITypeEditor) )]
public class SystemMixerDeviceItems : VclCollectionProperty < SystemMixerDeviceItem >
{
}
}
