namespace Ixvotix.AudioLab.Native
{
	public class TALLowPass
	{
		/// <summary>
		/// Loads the native library and returns its result unchanged.
		/// </summary>
		public static int _LoagVCLLibrary_()
		{
			return global::Module1.VCL_RegisterClasses();
		}
	}
}
