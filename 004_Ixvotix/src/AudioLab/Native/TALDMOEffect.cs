namespace Ixvotix.AudioLab.Native
{
	public class TALDMOEffect
	{
		/// <summary>
		/// Loads the native library and returns its result unchanged.
		/// </summary>
		public static int _LoagVCLLibrary_()
		{
			return global::Module1.VCL_RegisterClasses();
		}

		/// <summary>
		/// ANames must be a live Strings object: its native handle is passed, and the engine fills that list.
		/// </summary>
		public static void GetDmoNames(int Instance, Vcl.Strings ANames)
		{
			Vcl.Native.Engine.Call( Instance, "GetDmoNames", (int)ANames.Get_VCL_Handle() );
		}

		public static bool ShowDmoSelectDialog(int Instance)
		{
			return Vcl.Native.Engine.Call<bool>( Instance, "ShowDmoSelectDialog" );
		}
	}
}
