namespace Ixvotix.AudioLab.Native
{
	public class TALAudioOut
	{
		public static int _LoagVCLLibrary_()
		{
			var result = global::Module1.VCL_RegisterClasses();
			return result;
		}
	}
}
