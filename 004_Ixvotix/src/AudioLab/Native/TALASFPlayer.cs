using Ixvotix.AudioLab.VclStruct;

namespace Ixvotix.AudioLab.Native
{
	public class TALASFPlayer
	{
		/// <summary>
		/// Loads the native library and returns its result unchanged.
		/// </summary>
		public static int _LoagVCLLibrary_()
		{
			return global::Module1.VCL_RegisterClasses();
		}

		/// <summary>
		/// The wave format of the loaded file, read from the native object on each call.
		/// </summary>
		public static WaveFormatExtensible GetWaveFormat(int Instance)
		{
			return Vcl.Native.Engine.Call<WaveFormatExtensible>( Instance, "GetWaveFormat" );
		}
	}
}
