namespace Ixvotix.AudioLab.Native
{
	public class TALOggLogger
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
