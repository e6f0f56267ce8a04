using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab
{
/// <summary>
/// The system mixer's Device property. SystemMixer creates it under the name "Device" (fresh or
/// copied from an assigned value) and disposes it; the rest comes from VclProperty.
/// </summary>
[Description(@"System mixer device.")]
[ToolboxItem(false)]
public class SystemMixerDevice : Vcl.VclProperty
{
	public SystemMixerDevice(
		IVclContainer container,
		string property_name,
		SystemMixerDevice other) : base(
			container,
			property_name,
			other)
	{}

	public SystemMixerDevice(
		IVclContainer container,
		string property_name) : base(
			container,
			property_name)
	{}
}
}
