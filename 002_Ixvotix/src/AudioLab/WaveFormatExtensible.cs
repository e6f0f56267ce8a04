using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// An audio format as the players and the capture report it: the 40 bytes of a
	/// WAVEFORMATEXTENSIBLE, read from the native object as a whole.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 40)]
	public struct WaveFormatExtensible
	{
	}
}
